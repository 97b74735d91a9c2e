/*
 * Closes the generic base over View1, bound to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class View1List : DLView1List<View1>
	{
        public View1List() : base(Server.Database) { }
    }
}
