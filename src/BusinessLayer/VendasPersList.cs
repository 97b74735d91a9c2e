/*
 * Closes the generic base over VendasPers and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class VendasPersList : DLVendasPersList<VendasPers>
	{
        public VendasPersList()
            : base(Server.Database)
        {
        }
    }
}
