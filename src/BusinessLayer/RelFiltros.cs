/*
 * Gives the base a parameterless constructor bound to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RelFiltros : DLRelFiltros
    {
        public RelFiltros() : base(Server.Database) { }
    }
}
