/*
 * Loads every MotivosDef row into this list after clearing it. Each row becomes an object array of
 * _Database followed by Descricao, Motivo, MotivoID and Tipo, in SELECT order.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLMotivosDefList<T> : EntityListBase<T> where T : DLMotivosDef, new()
	{
		
		public DLMotivosDefList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT MotivosDef.Descricao, MotivosDef.Motivo, MotivosDef.MotivoID, MotivosDef.Tipo FROM MotivosDef", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// No column is null-checked here, and Tipo goes through Helper.GetChars instead of
				// a typed getter.
				Add(new object[] {
					_Database, 
					dataReader.GetString(0), 
					dataReader.GetString(1), 
					dataReader.GetInt32(2), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 3)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
