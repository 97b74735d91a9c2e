/*
 * Gives DLPaginas a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Paginas : QuabeLor.SIGEv2.Entitys.DLPaginas
    {
        public Paginas()
            : base(Server.Database)
        {
        }
    }
}
