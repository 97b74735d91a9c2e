/*
 * Specializes DLCartaoSubstList to hold CartaoSubst items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CartaoSubstList : QuabeLor.SIGEv2.EntityLists.DLCartaoSubstList<CartaoSubst>
    {
        public CartaoSubstList()
            : base(Server.Database)
        {
        }
    }
}
