/*
 * Loads every PermitRedeIP row into this list after clearing it. Each row adds _Database followed
 * by RefDispositivoID and RefUid, both Int32 with no null check, so every array holds three items.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitRedeIPList<T> : EntityListBase<T> where T : DLPermitRedeIP, new()
	{
		
		public DLPermitRedeIPList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitRedeIP.RefDispositivoID, PermitRedeIP.RefUid FROM PermitRedeIP", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetInt32(1)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
