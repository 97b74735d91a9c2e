/*
 * Loads every MensagemSMS row into this list and replaces earlier contents. SelectRowAll clears
 * the list and reads the reader row by row, adding one object array per row. It then closes the
 * reader and then the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLMensagemSMSList<T> : EntityListBase<T> where T : DLMensagemSMS, new()
	{
		
		public DLMensagemSMSList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			// All seventeen columns are read by ordinal, so their order in this SELECT must match
			// the positions used in the array below.
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT MensagemSMS.Assunto, MensagemSMS.AutorID, MensagemSMS.AutoSMSType, MensagemSMS.DataEnvio, MensagemSMS.DataIns, MensagemSMS.DataLeitura, MensagemSMS.DataValidade, MensagemSMS.Entregue, MensagemSMS.Enviada, MensagemSMS.Estado, MensagemSMS.ID, MensagemSMS.Lida, MensagemSMS.Mensagem, MensagemSMS.MsgID, MensagemSMS.NumDestinatario, MensagemSMS.RefReport, MensagemSMS.Tipo FROM MensagemSMS", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// A NULL DataEnvio becomes 1 January 1800, and a NULL Assunto, ID, Mensagem,
				// NumDestinatario or RefReport becomes "" or 0. DataIns, DataLeitura, DataValidade
				// and the flag and state columns have no such check.
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? "" : dataReader.GetString(0)), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2), 
					(dataReader.IsDBNull(3) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(3)), 
					dataReader.GetDateTime(4), 
					dataReader.GetDateTime(5), 
					dataReader.GetDateTime(6), 
					dataReader.GetInt32(7), 
					dataReader.GetBoolean(8), 
					dataReader.GetInt32(9), 
					(dataReader.IsDBNull(10) ? 0 : dataReader.GetInt32(10)), 
					dataReader.GetBoolean(11), 
					(dataReader.IsDBNull(12) ? "" : dataReader.GetString(12)), 
					dataReader.GetString(13), 
					(dataReader.IsDBNull(14) ? "" : dataReader.GetString(14)), 
					(dataReader.IsDBNull(15) ? 0 : dataReader.GetInt32(15)), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 16)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
