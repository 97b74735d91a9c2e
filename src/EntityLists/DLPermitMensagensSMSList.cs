/*
 * Loads every PermitMensagensSMS row into this list after clearing it, then closes the reader
 * before the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitMensagensSMSList<T> : EntityListBase<T> where T : DLPermitMensagensSMS, new()
	{
		
		public DLPermitMensagensSMSList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitMensagensSMS.ID, PermitMensagensSMS.RefUid, PermitMensagensSMS.Tipo FROM PermitMensagensSMS", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Each row adds _Database followed by ID, RefUid and Tipo. Tipo goes through
				// Helper.GetChars, and none of the three is null-checked.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetInt32(1), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
			
		}
	}
}
