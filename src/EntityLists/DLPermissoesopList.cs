/*
 * Loads every Permissoesop row into this list after clearing it. Each row adds _Database followed
 * by DispositivoID, PermissaoopID and Uid, all read as Int32 with no null check. The reader and
 * then the connection are closed afterwards.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermissoesopList<T> : EntityListBase<T> where T : DLPermissoesop, new()
	{
		
		public DLPermissoesopList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Permissoesop.DispositivoID, Permissoesop.PermissaoopID, Permissoesop.Uid FROM Permissoesop", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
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
