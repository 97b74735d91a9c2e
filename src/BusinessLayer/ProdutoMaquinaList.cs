/*
 * Specializes DLProdutoMaquinaList to hold ProdutoMaquina items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdutoMaquinaList : QuabeLor.SIGEv2.EntityLists.DLProdutoMaquinaList<ProdutoMaquina>
    {
        public ProdutoMaquinaList()
            : base(Server.Database)
        {
        }
    }
}
