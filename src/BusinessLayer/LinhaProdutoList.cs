/*
 * Adds a query that reads every LinhaProduto row for one ReciboID through a data reader and
 * replaces the list's contents with items built from those columns.
 */
using System.Text;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;
using System.Data;
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LinhaProdutoList : QuabeLor.SIGEv2.EntityLists.DLLinhaProdutoList<LinhaProduto>
    {
        public LinhaProdutoList()
            : base(Server.Database)
        {
        }

        public void SelectByRecibo(long id)
        {
            // Left empty because the receipt id is written into the SQL text instead of being
            // bound.
            object[] parameter = new object[0];
            IDataReader reader = db.ExecuteReader("SELECT LinhaProduto.Designacao, LinhaProduto.Entregue, LinhaProduto.LinhaID, LinhaProduto.ProdutoID, \r\n" +
            "                                                                      LinhaProduto.Qtd, LinhaProduto.ReciboID, LinhaProduto.ValorTotal, LinhaProduto.ValorTotalSubs, \r\n" +
            "                                                                      LinhaProduto.ValorUnitario, LinhaProduto.ValorUnitarioSubs, LinhaProduto.VendaEspecial FROM LinhaProduto where ReciboID = " + id.ToString(), parameter);
            // Cleared first so the list holds only this receipt's lines; with no matching rows it
            // ends empty.
            Clear();
            while (reader.Read())
            {
                // Values follow the SELECT column order after the leading _Database; NULL text
                // becomes "" and NULL numbers 0, while columns 1, 2 and 10 are read without a NULL
                // check.
                Add(new object[]
				{
					_Database,
					reader.IsDBNull(0) ? "" : reader.GetString(0),
					reader.GetInt32(1),
					reader.GetInt32(2),
					reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
					reader.IsDBNull(4) ? 0 : reader.GetInt32(4),
					reader.IsDBNull(5) ? 0 : reader.GetInt32(5),
					reader.IsDBNull(6) ? 0 : reader.GetDecimal(6),
					reader.IsDBNull(7) ? 0 : reader.GetDecimal(7),
					reader.IsDBNull(8) ? 0 : reader.GetDecimal(8),
					reader.IsDBNull(9) ? 0 : reader.GetDecimal(9),
					reader.GetBoolean(10)
				}
                );
            }
            reader.Close();
            this.db.CloseConnection();
        }       
    }
}
