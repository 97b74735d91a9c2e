/*
 * Gives DLMensagemSMS a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MensagemSMS : QuabeLor.SIGEv2.Entitys.DLMensagemSMS
    {
        public MensagemSMS()
            : base(Server.Database)
        {
        }
    }
}
