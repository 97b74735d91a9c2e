/*
 * Loads every PermitMensagensSIGE row into this list after clearing it, then closes the reader and
 * after it the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitMensagensSIGEList<T> : EntityListBase<T> where T : DLPermitMensagensSIGE, new()
	{
		
		public DLPermitMensagensSIGEList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitMensagensSIGE.ID, PermitMensagensSIGE.RefUid, PermitMensagensSIGE.Tipo FROM PermitMensagensSIGE", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// ID and RefUid are read as Int32, while Tipo goes through Helper.GetChars rather
				// than GetString. No column is null-checked.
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
