/*
 * Gives DLMensagemSMSRec a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MensagemSMSRec : QuabeLor.SIGEv2.Entitys.DLMensagemSMSRec
    {
        public MensagemSMSRec()
            : base(Server.Database)
        {
        }
    }
}
