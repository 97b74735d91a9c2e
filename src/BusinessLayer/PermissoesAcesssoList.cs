/*
 * Specializes DLPermissoesAcesssoList to hold PermissoesAcessso items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesAcesssoList : QuabeLor.SIGEv2.EntityLists.DLPermissoesAcesssoList<PermissoesAcessso>
    {
        public PermissoesAcesssoList()
            : base(Server.Database)
        {
        }
    }
}
