/*
 * Gives the base class a parameterless constructor that binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class UltimoTempo : DLUltimoTempo
	{
        public UltimoTempo()
            : base(Server.Database)
        {
        }
    }
}
