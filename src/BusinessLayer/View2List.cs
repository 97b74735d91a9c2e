/*
 * Closes the generic base over View2, bound to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class View2List : DLView2List<View2>
	{
        public View2List() : base(Server.Database) { }
    }
}
