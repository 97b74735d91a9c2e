/*
 * Specializes DLMensagemSMSList to hold MensagemSMS items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MensagemSMSList : QuabeLor.SIGEv2.EntityLists.DLMensagemSMSList<MensagemSMS>
    {
        public MensagemSMSList()
            : base(Server.Database)
        {
        }
    }
}
