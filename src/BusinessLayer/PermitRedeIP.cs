/*
 * Gives DLPermitRedeIP a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRedeIP : QuabeLor.SIGEv2.Entitys.DLPermitRedeIP
    {
        public PermitRedeIP()
            : base(Server.Database)
        {
        }
    }
}
