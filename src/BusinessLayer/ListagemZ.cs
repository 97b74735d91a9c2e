/*
 * Gives DLListagemZ a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ListagemZ : QuabeLor.SIGEv2.Entitys.DLListagemZ
    {
        public ListagemZ()
            : base(Server.Database)
        {
        }
    }
}
