/*
 * Closes the generic base over Visitantes and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class VisitantesList : DLVisitantesList<Visitantes>
	{
        public VisitantesList()
            : base(Server.Database)
        {
        }
    }
}
