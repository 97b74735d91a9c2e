/*
 * Gives DLLinhaProduto a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LinhaProduto : QuabeLor.SIGEv2.Entitys.DLLinhaProduto
    {
        public LinhaProduto()
            : base(Server.Database)
        {
        }
    }
}
