/*
 * Closes the generic base over RefeicaoPreco and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class RefeicaoPrecoList : DLRefeicaoPrecoList<RefeicaoPreco>
	{
        public RefeicaoPrecoList() : base(Server.Database) { }
    }
}
