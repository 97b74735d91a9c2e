/*
 * Closes the generic base over Relatorios and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class RelatoriosList : DLRelatoriosList<Relatorios>
	{
        public RelatoriosList() : base(Server.Database) { }
    }
}
