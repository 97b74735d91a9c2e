/*
 * Loads every PermitRelatorios row into this list after clearing it, then closes the reader and
 * after it the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitRelatoriosList<T> : EntityListBase<T> where T : DLPermitRelatorios, new()
	{
		
		public DLPermitRelatoriosList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitRelatorios.Acessos, PermitRelatorios.ID, PermitRelatorios.RefUid, PermitRelatorios.Tipo FROM PermitRelatorios", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Values follow the SELECT order Acessos, ID, RefUid, Tipo behind _Database, so
				// Acessos comes first, not ID. Only Tipo is a string.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2), 
					dataReader.GetString(3)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
