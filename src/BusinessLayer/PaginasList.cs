/*
 * Specializes DLPaginasList to hold Paginas items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PaginasList : QuabeLor.SIGEv2.EntityLists.DLPaginasList<Paginas>
    {
        public PaginasList()
            : base(Server.Database)
        {
        }
    }
}
