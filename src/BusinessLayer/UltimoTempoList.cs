/*
 * Closes the generic base over UltimoTempo and binds it to Server.Database with no arguments.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class UltimoTempoList : DLUltimoTempoList<UltimoTempo>
	{
        public UltimoTempoList()
            : base(Server.Database)
        {
        }
    }
}
