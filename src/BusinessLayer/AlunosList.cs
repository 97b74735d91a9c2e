/*
 * Specializes DLAlunosList to hold Alunos items and passes Server.Database to its base.
 */
using QuabeLor.SIGEv2;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AlunosList : QuabeLor.SIGEv2.EntityLists.DLAlunosList<Alunos>
    {
        public AlunosList()
            :base(Server.Database)
        {
        }
    }
}
