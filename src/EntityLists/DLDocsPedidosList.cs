/*
 * Reloads the list from the DocsPedidos table. Each row is passed to Add as _Database followed by
 * the twelve selected columns in SELECT order. The reader and then the connection are closed after
 * the loop.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLDocsPedidosList<T> : EntityListBase<T> where T:DocsPedidos,new()
	{
		public DLDocsPedidosList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT DocsPedidos.Anulado, DocsPedidos.DataEntrega, DocsPedidos.DataPedido, DocsPedidos.DataPrevistaEntrega, DocsPedidos.DocID, DocsPedidos.Entregue, DocsPedidos.FuncId, DocsPedidos.Pago, DocsPedidos.PedidoID, DocsPedidos.Pronto, DocsPedidos.Uid, DocsPedidos.Valor FROM DocsPedidos",arrParamName);
			Clear();
			while(reader.Read()){
				// DataEntrega and DataPrevistaEntrega map null to 1 January 1800; all other
				// columns, DataPedido included, are read unguarded and must be non-null. PedidoID,
				// at index 8, is read with GetString, while DocID, FuncId and Uid use GetInt32.
				this.Add(new Object[]{_Database, reader.GetBoolean(0), reader.IsDBNull(1)?new DateTime(1800, 1, 1):reader.GetDateTime(1), reader.GetDateTime(2), reader.IsDBNull(3)?new DateTime(1800, 1, 1):reader.GetDateTime(3), reader.GetInt32(4), reader.GetBoolean(5), reader.GetInt32(6), reader.GetBoolean(7), reader.GetString(8), reader.GetBoolean(9), reader.GetInt32(10), reader.GetDecimal(11)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
