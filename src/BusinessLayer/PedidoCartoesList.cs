/*
 * Specializes DLPedidoCartoesList to hold PedidoCartoes items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PedidoCartoesList : QuabeLor.SIGEv2.EntityLists.DLPedidoCartoesList<PedidoCartoes>
    {
        public PedidoCartoesList()
            : base(Server.Database)
        {
        }
    }
}
