/*
 * Loads every PermitPos row into this list after clearing it. Each row adds _Database followed by
 * ID, RefUid and Tipo, the last read through Helper.GetChars, with no null checks. The reader
 * closes before the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitPosList<T> : EntityListBase<T> where T : DLPermitPos, new()
	{
		
		public DLPermitPosList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitPos.ID, PermitPos.RefUid, PermitPos.Tipo FROM PermitPos", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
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
