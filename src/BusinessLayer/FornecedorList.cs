/*
 * Specializes DLFornecedorList to hold Fornecedor items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FornecedorList : QuabeLor.SIGEv2.EntityLists.DLFornecedorList<Fornecedor>
    {
        public FornecedorList()
            : base(Server.Database)
        {
        }
    }
}
