/*
 * Gives DLProdEntrada a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdEntrada : QuabeLor.SIGEv2.Entitys.DLProdEntrada
    {
        public ProdEntrada()
            : base(Server.Database)
        {
        }
    }
}
