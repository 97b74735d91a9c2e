/*
 * Gives DLProdutoMaquina a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdutoMaquina : QuabeLor.SIGEv2.Entitys.DLProdutoMaquina
    {
        public ProdutoMaquina()
            : base(Server.Database)
        {
        }
    }
}
