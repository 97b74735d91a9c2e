/*
 * Closes the generic base over Turnos and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TurnosList : DLTurnosList<Turnos>
	{
        public TurnosList()
            : base(Server.Database)
        {
        }
    }
}
