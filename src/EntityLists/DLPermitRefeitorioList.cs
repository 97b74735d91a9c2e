/*
 * Loads every PermitRefeitorio row into this list after clearing it. Each row adds _Database
 * followed by ID, RefUid and Tipo, the last read with GetString, and no column is null-checked.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitRefeitorioList<T> : EntityListBase<T> where T : DLPermitRefeitorio, new()
	{
		
		public DLPermitRefeitorioList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitRefeitorio.ID, PermitRefeitorio.RefUid, PermitRefeitorio.Tipo FROM PermitRefeitorio", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetInt32(1), 
					dataReader.GetString(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
