/*
 * Closes the generic base over Utilizadores and binds it to Server.Database through a
 * parameterless constructor.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class UtilizadoresList : DLUtilizadoresList<Utilizadores>
	{
        public UtilizadoresList()
            : base(Server.Database)
        {
        }
    }
}
