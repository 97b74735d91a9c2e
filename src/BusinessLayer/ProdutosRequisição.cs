/*
 * Gives DLProdutosRequisição a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdutosRequisição : QuabeLor.SIGEv2.Entitys.DLProdutosRequisição
    {
        public ProdutosRequisição()
            : base(Server.Database)
        {
        }
    }
}
