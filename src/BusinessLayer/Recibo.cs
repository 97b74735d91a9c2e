/*
 * Binds the base to Server.Database and reaches the LinhaProdutoList tied to this ReciboID.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class Recibo : DLRecibo
	{
        public Recibo() : base(Server.Database)
        {
        }

        /// <summary>
        /// Builds and fills a new list on every call, so nothing is cached between calls.
        /// </summary>
        public LinhaProdutoList GetLinhas()
        {
            LinhaProdutoList LP = new LinhaProdutoList();
            LP.SelectByRecibo(this.ReciboID);
            return LP;
        }
    }
}
