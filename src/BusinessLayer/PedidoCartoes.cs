/*
 * Gives DLPedidoCartoes a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PedidoCartoes : QuabeLor.SIGEv2.Entitys.DLPedidoCartoes
    {
        public PedidoCartoes()
            : base(Server.Database)
        {
        }
    }
}
