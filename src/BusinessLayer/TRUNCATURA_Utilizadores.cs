/*
 * Gives the base class a parameterless constructor that binds it to Server.Database with no
 * arguments.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TRUNCATURA_Utilizadores : DLTRUNCATURA_Utilizadores
	{
        public TRUNCATURA_Utilizadores()
            : base(Server.Database)
        {
        }
    }
}
