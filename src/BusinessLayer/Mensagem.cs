/*
 * Gives DLMensagem a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Mensagem : QuabeLor.SIGEv2.Entitys.DLMensagem
    {
        public Mensagem()
            : base(Server.Database)
        {
        }
    }
}
