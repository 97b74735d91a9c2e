/*
 * Specializes DLMensagemList to hold Mensagem items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MensagemList : QuabeLor.SIGEv2.EntityLists.DLMensagemList<Mensagem>
    {
        public MensagemList()
            : base(Server.Database)
        {
        }
    }
}
