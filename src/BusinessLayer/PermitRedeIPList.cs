/*
 * Specializes DLPermitRedeIPList to hold PermitRedeIP items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRedeIPList : QuabeLor.SIGEv2.EntityLists.DLPermitRedeIPList<PermitRedeIP>
    {
        public PermitRedeIPList()
            : base(Server.Database)
        {
        }
    }
}
