/*
 * Closes the generic base over Trocos and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TrocosList : DLTrocosList<Trocos>
	{
        public TrocosList()
            : base(Server.Database)
        {
        }
    }
}
