/*
 * Loads every PedidoCartoes row into this list, replacing what it held. SelectRowAll runs one
 * fixed SELECT of fourteen columns and clears the list. It adds one object array per row, with the
 * values in column order behind _Database. Finally it closes the reader and then the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPedidoCartoesList<T> : EntityListBase<T> where T : DLPedidoCartoes, new()
	{
		
		public DLPedidoCartoesList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PedidoCartoes.Ano, PedidoCartoes.DataNascimento, PedidoCartoes.DataPedido, PedidoCartoes.DataRecebido, PedidoCartoes.FuncID, PedidoCartoes.NBI, PedidoCartoes.Nome, PedidoCartoes.NPedido, PedidoCartoes.NProcesso, PedidoCartoes.PedidoID, PedidoCartoes.Recebido, PedidoCartoes.TipoU, PedidoCartoes.Turma, PedidoCartoes.UID FROM PedidoCartoes", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Only DataPedido and DataRecebido are null-checked, and each falls back to 1
				// January 1800. UID is read with GetDecimal, so it enters the array as a decimal,
				// not an integer.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetDateTime(1), 
					(dataReader.IsDBNull(2) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(2)), 
					(dataReader.IsDBNull(3) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(3)), 
					dataReader.GetInt32(4), 
					dataReader.GetString(5), 
					dataReader.GetString(6), 
					dataReader.GetInt32(7), 
					dataReader.GetInt32(8), 
					dataReader.GetInt32(9), 
					dataReader.GetBoolean(10), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 11), 
					dataReader.GetString(12), 
					dataReader.GetDecimal(13)});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
		}
	}
}
