/*
 * Closes the generic base over TRUNCATURA_Utilizadores and binds it to Server.Database through a
 * parameterless constructor call.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TRUNCATURA_UtilizadoresList : DLTRUNCATURA_UtilizadoresList<TRUNCATURA_Utilizadores>
	{
        public TRUNCATURA_UtilizadoresList()
            : base(Server.Database)
        {
        }
    }
}
