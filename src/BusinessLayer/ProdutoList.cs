/*
 * Adds a filter that returns the products whose Imagem matches a given name.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdutoList : QuabeLor.SIGEv2.EntityLists.DLProdutoList<Produto>
    {
        public ProdutoList()
            : base(Server.Database)
        {
        }
        public ProdutoList GetListByFotoName(string FotoName)
        {
            ProdutoList _lst = new ProdutoList();
            // Loads this list through SelectRowAllCached before scanning; the match uses exact
            // string equality, so case must agree.
            this.SelectRowAllCached();
            for (int i = 0; i < this.Count; i++)
                if (this[i].Imagem == FotoName) _lst.Add(this[i]);
            return _lst;
        }
    }
}
