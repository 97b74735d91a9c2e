/*
 * Adds IUserInfo to the base, binds it to Server.Database and reports VisitanteId as NProcesso,
 * which Utilizadores.NProcesso then returns for visitors.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;
using SIGE2DL.BL;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class Visitantes : DLVisitantes, IUserInfo
	{
        public Visitantes()
            : base(Server.Database)
        {
        }

        public int NProcesso
        {
            get { return this.VisitanteId; }
        }
    }
}
