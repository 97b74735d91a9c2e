/*
 * Loads every Nomenc row into this list after clearing it, then closes the reader and after it the
 * connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLNomencList<T> : EntityListBase<T> where T : DLNomenc, new()
	{
		
		public DLNomencList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Nomenc.Descricao, Nomenc.Plural, Nomenc.Singular FROM Nomenc", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// All three text columns are null-checked, so a row with a NULL Plural still
				// loads, with Plural as "".
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? "" : dataReader.GetString(0)), 
					(dataReader.IsDBNull(1) ? "" : dataReader.GetString(1)), 
					(dataReader.IsDBNull(2) ? "" : dataReader.GetString(2))});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
		}
	}
}
