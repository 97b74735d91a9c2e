/*
 * Loads every MensagemSMSRec row into this list after clearing it, adding _Database followed by
 * ID, Mensagem and Numero for each row. No column is null-checked, so NULLs are not turned into
 * defaults here.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLMensagemSMSRecList<T> : EntityListBase<T> where T : DLMensagemSMSRec, new()
	{
		
		public DLMensagemSMSRecList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT MensagemSMSRec.ID, MensagemSMSRec.Mensagem, MensagemSMSRec.Numero FROM MensagemSMSRec", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetString(1), 
					dataReader.GetString(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
