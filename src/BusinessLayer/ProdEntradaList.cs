/*
 * Specializes DLProdEntradaList to hold ProdEntrada items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdEntradaList : QuabeLor.SIGEv2.EntityLists.DLProdEntradaList<ProdEntrada>
    {
        public ProdEntradaList()
            : base(Server.Database)
        {
        }
    }
}
