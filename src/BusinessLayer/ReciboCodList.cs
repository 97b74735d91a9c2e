/*
 * Closes the generic base over ReciboCod and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ReciboCodList : DLReciboCodList<ReciboCod>
    {
        public ReciboCodList() : base(Server.Database) { }
    }
}
