/*
 * Reloads every row of View2 into this list, adding for each row an array of _Database and the ten
 * columns from Entregue through ValorUnitarioSubs in SELECT order.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLView2List<T> : EntityListBase<T> where T : DLView2, new()
	{
		public DLView2List(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT View2.Entregue, View2.LinhaID, View2.ProdutoID, View2.Qtd, View2.ReciboID, View2.UID, View2.ValorTotal, View2.ValorTotalSubs, View2.ValorUnitario, View2.ValorUnitarioSubs FROM View2", Params);
			Clear();
			while (Reader.Read())
			{
				// Entregue is read as an Int32 and, like LinhaID, must be non-NULL. For the four
				// value columns the conditional's type is decimal, so a NULL stores a boxed 0m,
				// not an int 0.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetInt32(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4), Reader.IsDBNull(5) ? 0 : Reader.GetInt32(5), Reader.IsDBNull(6) ? 0 : Reader.GetDecimal(6), Reader.IsDBNull(7) ? 0 : Reader.GetDecimal(7), Reader.IsDBNull(8) ? 0 : Reader.GetDecimal(8), Reader.IsDBNull(9) ? 0 : Reader.GetDecimal(9) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
