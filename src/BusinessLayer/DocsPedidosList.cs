/*
 * Specializes DLDocsPedidosList to hold DocsPedidos items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DocsPedidosList : QuabeLor.SIGEv2.EntityLists.DLDocsPedidosList<DocsPedidos>
    {
        public DocsPedidosList()
            : base(Server.Database)
        {
        }
    }
}
