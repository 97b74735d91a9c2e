/*
 * Closes the generic base over VIEW3, bound to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class VIEW3List : DLVIEW3List<VIEW3>
	{
        public VIEW3List() : base(Server.Database) { }
    }
}
