/*
 * Specializes DLLigacoesList to hold Ligacoes items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LigacoesList : QuabeLor.SIGEv2.EntityLists.DLLigacoesList<Ligacoes>
    {
        public LigacoesList()
            : base(Server.Database)
        {
        }
    }
}
