/*
 * Specializes DLListagemZList to hold ListagemZ items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ListagemZList : QuabeLor.SIGEv2.EntityLists.DLListagemZList<ListagemZ>
    {
        public ListagemZList()
            : base(Server.Database)
        {
        }
    }
}
