/*
 * Specializes DLProdDocTipoList to hold ProdDocTipo items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdDocTipoList : QuabeLor.SIGEv2.EntityLists.DLProdDocTipoList<ProdDocTipo>
    {
        public ProdDocTipoList()
            : base(Server.Database)
        {
        }
    }
}
