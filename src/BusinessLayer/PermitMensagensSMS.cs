/*
 * Gives DLPermitMensagensSMS a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitMensagensSMS : QuabeLor.SIGEv2.Entitys.DLPermitMensagensSMS
    {
        public PermitMensagensSMS()
            : base(Server.Database)
        {
        }
    }
}
