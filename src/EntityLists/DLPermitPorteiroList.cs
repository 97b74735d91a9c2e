/*
 * Loads every PermitPorteiro row into this list after clearing it. Each row adds _Database, then
 * ID and RefUid as Int32 and Tipo through GetString, with no null checks. The reader and then the
 * connection are closed afterwards.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitPorteiroList<T> : EntityListBase<T> where T : DLPermitPorteiro, new()
	{
		
		public DLPermitPorteiroList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitPorteiro.ID, PermitPorteiro.RefUid, PermitPorteiro.Tipo FROM PermitPorteiro", parameters);
			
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
