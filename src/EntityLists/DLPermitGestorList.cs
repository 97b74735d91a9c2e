/*
 * Loads every PermitGestor row into this list after clearing it, and closes the reader before the
 * connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitGestorList<T> : EntityListBase<T> where T : DLPermitGestor, new()
	{
		
		public DLPermitGestorList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitGestor.Area, PermitGestor.ID, PermitGestor.RefUid, PermitGestor.Tipo FROM PermitGestor", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Values follow the SELECT order Area, ID, RefUid, Tipo behind _Database. Area and
				// Tipo are read with GetString, and no column is null-checked.
				Add(new object[] {
					_Database, 
					dataReader.GetString(0), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2), 
					dataReader.GetString(3)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
