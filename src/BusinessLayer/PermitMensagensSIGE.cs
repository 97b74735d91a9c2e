/*
 * Gives DLPermitMensagensSIGE a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitMensagensSIGE : QuabeLor.SIGEv2.Entitys.DLPermitMensagensSIGE
    {
        public PermitMensagensSIGE()
            : base(Server.Database)
        {
        }
    }
}
