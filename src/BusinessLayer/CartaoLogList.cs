/*
 * Specializes DLCartaoLogList to hold CartaoLog items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CartaoLogList : QuabeLor.SIGEv2.EntityLists.DLCartaoLogList<CartaoLog>
    {
        public CartaoLogList()
            : base(Server.Database)
        {
        }
    }
}
