/*
 * Reloads the list from the LinhaProduto table, although its items are constrained to
 * DLLinhaProduto. Each row goes to Add as _Database followed by eleven columns in SELECT order.
 * The reader and connection are then closed.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLLinhaProdutoList<T> : EntityListBase<T> where T:DLLinhaProduto,new()
	{
		public DLLinhaProdutoList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT LinhaProduto.Designacao, LinhaProduto.Entregue, LinhaProduto.LinhaID, LinhaProduto.ProdutoID, LinhaProduto.Qtd, LinhaProduto.ReciboID, LinhaProduto.ValorTotal, LinhaProduto.ValorTotalSubs, LinhaProduto.ValorUnitario, LinhaProduto.ValorUnitarioSubs, LinhaProduto.VendaEspecial FROM LinhaProduto",arrParamName);
			Clear();
			while(reader.Read()){
				// Entregue is read with GetInt32, not GetBoolean. ProdutoID, Qtd and ReciboID
				// become 0 on null, and the four value columns become decimal 0. Designacao
				// becomes "". Entregue, LinhaID and VendaEspecial have no guard and must be
				// non-null.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":reader.GetString(0), reader.GetInt32(1), reader.GetInt32(2), reader.IsDBNull(3)?0:reader.GetInt32(3), reader.IsDBNull(4)?0:reader.GetInt32(4), reader.IsDBNull(5)?0:reader.GetInt32(5), reader.IsDBNull(6)?0:reader.GetDecimal(6), reader.IsDBNull(7)?0:reader.GetDecimal(7), reader.IsDBNull(8)?0:reader.GetDecimal(8), reader.IsDBNull(9)?0:reader.GetDecimal(9), reader.GetBoolean(10)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
