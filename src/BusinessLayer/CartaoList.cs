/*
 * Specializes DLCartaoList to hold Cartao items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CartaoList : QuabeLor.SIGEv2.EntityLists.DLCartaoList<Cartao>
    {
        public CartaoList()
            : base(Server.Database)
        {
        }
    }
}
