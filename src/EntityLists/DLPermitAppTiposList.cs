/*
 * Loads every PermitAppTipos row into this list after clearing it. Each row adds _Database
 * followed by AppID, Designação and TipoID, in SELECT order.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitAppTiposList<T> : EntityListBase<T> where T : DLPermitAppTipos, new()
	{
		
		public DLPermitAppTiposList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitAppTipos.AppID, PermitAppTipos.Designação, PermitAppTipos.TipoID FROM PermitAppTipos", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Designação goes through Helper.GetChars, and no column is null-checked.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 1), 
					dataReader.GetInt32(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
