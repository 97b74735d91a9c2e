/*
 * Closes the generic base over RequisiçãoLinha and binds it to Server.Database with no arguments.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class RequisiçãoLinhaList : DLRequisiçãoLinhaList<RequisiçãoLinha>
	{
        public RequisiçãoLinhaList()
            : base(Server.Database)
        {
        }
    }
}
