/*
 * Specializes DLPermissoesopList to hold Permissoesop items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesopList : QuabeLor.SIGEv2.EntityLists.DLPermissoesopList<Permissoesop>
    {
        public PermissoesopList()
            : base(Server.Database)
        {
        }
    }
}
