/*
 * Binds DLFuncionarios to Server.Database and satisfies IUserInfo by returning FuncionarioID as
 * its NProcesso value.
 */
using QuabeLor.SIGEv2.Entitys;
using SIGE2DL.BL;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Funcionarios : QuabeLor.SIGEv2.Entitys.DLFuncionarios, IUserInfo
    {
        public Funcionarios() : base(Server.Database)
        {
        }
        public int NProcesso { get { return this.FuncionarioID; } }
    }
}
