/*
 * Gives the base class a parameterless constructor that binds it to Server.Database directly.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TRUNCATURA_Ciclos : DLTRUNCATURA_Ciclos
	{
        public TRUNCATURA_Ciclos()
            : base(Server.Database)
        {
        }
    }
}
