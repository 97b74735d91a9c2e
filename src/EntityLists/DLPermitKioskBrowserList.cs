/*
 * Loads every PermitKioskBrowser row into this list after clearing it. Each row becomes _Database,
 * ID, RefUid and Tipo, with Tipo read by GetString and no null checks. The reader and then the
 * connection are closed afterwards.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitKioskBrowserList<T> : EntityListBase<T> where T : DLPermitKioskBrowser, new()
	{
		
		public DLPermitKioskBrowserList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitKioskBrowser.ID, PermitKioskBrowser.RefUid, PermitKioskBrowser.Tipo FROM PermitKioskBrowser", parameters);
			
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
