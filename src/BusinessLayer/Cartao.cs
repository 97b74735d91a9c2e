/*
 * Gives DLCartao a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Cartao : QuabeLor.SIGEv2.Entitys.DLCartao
    {
        public Cartao()
            : base(Server.Database)
        {
        }
    }
}
