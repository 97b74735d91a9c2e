/*
 * Closes the generic base over QryUltimoTempo and binds it to Server.Database with no arguments.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class QryUltimoTempoList : DLQryUltimoTempoList<QryUltimoTempo>
	{
        public QryUltimoTempoList() : base(Server.Database) {}
    }
}
