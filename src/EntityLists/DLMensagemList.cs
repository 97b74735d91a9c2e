/*
 * Loads every row of the Mensagem table into this list, replacing whatever it held before.
 * SelectRowAll runs a fixed SELECT and clears the list. It then adds one object array per row,
 * with _Database first and the values in SELECT column order. The reader is closed before the
 * connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLMensagemList<T> : EntityListBase<T> where T : DLMensagem, new()
	{
		
		public DLMensagemList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Mensagem.Assunto, Mensagem.AutorID, Mensagem.DataIns, Mensagem.DataLeitura, Mensagem.DataValidade, Mensagem.ID, Mensagem.Lida, Mensagem.Mensagem, Mensagem.MsgID, Mensagem.Tipo FROM Mensagem", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// A NULL Assunto, ID or Mensagem becomes "" or 0, but AutorID, the three dates,
				// Lida and MsgID are read without a null check. The array positions must stay in
				// step with the column ordinals.
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? "" : dataReader.GetString(0)), 
					dataReader.GetInt32(1), 
					dataReader.GetDateTime(2), 
					dataReader.GetDateTime(3), 
					dataReader.GetDateTime(4), 
					(dataReader.IsDBNull(5) ? 0 : dataReader.GetInt32(5)), 
					dataReader.GetBoolean(6), 
					(dataReader.IsDBNull(7) ? "" : dataReader.GetString(7)), 
					dataReader.GetString(8), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 9)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
