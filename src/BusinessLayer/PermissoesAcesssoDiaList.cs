/*
 * Specializes DLPermissoesAcesssoDiaList to hold PermissoesAcesssoDia items and passes
 * Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesAcesssoDiaList : QuabeLor.SIGEv2.EntityLists.DLPermissoesAcesssoDiaList<PermissoesAcesssoDia>
    {
        public PermissoesAcesssoDiaList()
            : base(Server.Database)
        {
        }
    }
}
