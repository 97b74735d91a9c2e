/*
 * Gives DLFornecedor a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Fornecedor : QuabeLor.SIGEv2.Entitys.DLFornecedor
    {
        public Fornecedor()
            : base(Server.Database)
        {
        }
    }
}
