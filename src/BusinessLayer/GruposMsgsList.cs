/*
 * Specializes DLGruposMsgsList to hold GruposMsgs items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class GruposMsgsList : QuabeLor.SIGEv2.EntityLists.DLGruposMsgsList<GruposMsgs>
    {
        public GruposMsgsList()
            : base(Server.Database)
        {
        }
    }
}
