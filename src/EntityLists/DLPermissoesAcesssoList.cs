/*
 * Loads every PermissoesAcessso row into this list after clearing it. Each row becomes _Database
 * followed by PermissoesAcesssoID, SalaID and Uid.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermissoesAcesssoList<T> : EntityListBase<T> where T : DLPermissoesAcessso, new()
	{
		
		public DLPermissoesAcesssoList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermissoesAcessso.PermissoesAcesssoID, PermissoesAcessso.SalaID, PermissoesAcessso.Uid FROM PermissoesAcessso", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// All three integers are read without null checks, so each column is expected to
				// hold a value.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
		}
	}
}
