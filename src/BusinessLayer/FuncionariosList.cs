/*
 * Specializes DLFuncionariosList to hold Funcionarios items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FuncionariosList : QuabeLor.SIGEv2.EntityLists.DLFuncionariosList<Funcionarios>
    {
        public FuncionariosList()
            : base(Server.Database)
        {
        }
    }
}
