/*
 * Specializes DLProdutosRequisiçãoList to hold ProdutosRequisição items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdutosRequisiçãoList : QuabeLor.SIGEv2.EntityLists.DLProdutosRequisiçãoList<ProdutosRequisição>
    {
        public ProdutosRequisiçãoList()
            : base(Server.Database)
        {
        }
    }
}
