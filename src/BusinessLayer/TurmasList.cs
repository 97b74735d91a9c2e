/*
 * Closes the generic base over Turmas and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TurmasList : DLTurmasList<Turmas>
	{
        public TurmasList()
            : base(Server.Database)
        {
        }
    }
}
