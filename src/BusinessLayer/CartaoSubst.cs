/*
 * Gives DLCartaoSubst a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CartaoSubst : QuabeLor.SIGEv2.Entitys.DLCartaoSubst
    {
        public CartaoSubst()
            : base(Server.Database)
        {
        }
    }
}
