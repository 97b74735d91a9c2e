/*
 * Gives DLProdDocTipo a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProdDocTipo : QuabeLor.SIGEv2.Entitys.DLProdDocTipo
    {
        public ProdDocTipo()
            : base(Server.Database)
        {
        }
    }
}
