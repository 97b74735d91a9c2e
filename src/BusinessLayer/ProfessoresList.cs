/*
 * Specializes DLProfessoresList to hold Professores items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ProfessoresList : QuabeLor.SIGEv2.EntityLists.DLProfessoresList<Professores>
    {
        public ProfessoresList()
            : base(Server.Database)
        {
        }
    }
}
