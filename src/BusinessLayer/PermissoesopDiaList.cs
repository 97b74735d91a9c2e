/*
 * Specializes DLPermissoesopDiaList to hold PermissoesopDia items and passes Server.Database to
 * its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesopDiaList : QuabeLor.SIGEv2.EntityLists.DLPermissoesopDiaList<PermissoesopDia>
    {
        public PermissoesopDiaList()
            : base(Server.Database)
        {
        }
    }
}
