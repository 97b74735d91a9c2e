/*
 * Specializes DLMensagemSMSRecList to hold MensagemSMSRec items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MensagemSMSRecList : QuabeLor.SIGEv2.EntityLists.DLMensagemSMSRecList<MensagemSMSRec>
    {
        public MensagemSMSRecList()
            : base(Server.Database)
        {
        }
    }
}
