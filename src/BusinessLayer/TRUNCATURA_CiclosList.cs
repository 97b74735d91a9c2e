/*
 * Closes the generic base over TRUNCATURA_Ciclos and binds it to Server.Database through a
 * parameterless constructor.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TRUNCATURA_CiclosList : DLTRUNCATURA_CiclosList<TRUNCATURA_Ciclos>
	{
        public TRUNCATURA_CiclosList()
            : base(Server.Database)
        {
        }
    }
}
