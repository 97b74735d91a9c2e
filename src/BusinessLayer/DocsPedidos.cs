/*
 * Gives DLDocsPedidos a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DocsPedidos : QuabeLor.SIGEv2.Entitys.DLDocsPedidos
    {
        public DocsPedidos()
            : base(Server.Database)
        {
        }
    }
}
