/*
 * Binds DLProfessores to Server.Database and satisfies IUserInfo by returning ProfId as its
 * NProcesso value.
 */
using QuabeLor.SIGEv2.Entitys;
using SIGE2DL.BL;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Professores : QuabeLor.SIGEv2.Entitys.DLProfessores, IUserInfo
    {
        public Professores()
            : base(Server.Database)
        {
        }
        public int NProcesso { get { return this.ProfId; } }
    }
}
