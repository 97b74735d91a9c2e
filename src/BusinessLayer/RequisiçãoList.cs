/*
 * Closes the generic base over Requisição and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class RequisiçãoList : DLRequisiçãoList<Requisição>
	{
        public RequisiçãoList()
            : base(Server.Database)
        {
        }
    }
}
