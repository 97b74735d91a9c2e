/*
 * Closes the generic base over tblIva, bound to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class tblIvaList : DLtblIvaList<tblIva>
	{
        public tblIvaList() : base(Server.Database) { }
    }
}
