/*
 * Loads every PeriodosRef row into this list after clearing it, then closes the reader before the
 * connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPeriodosRefList<T> : EntityListBase<T> where T : DLPeriodosRef, new()
	{
		
		public DLPeriodosRefList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			// There is no WHERE clause, so rows with deleted set are loaded too. The order
			// deleted, Designação, HoraFim, HoraInicio, PeriodoID fixes the ordinals read below.
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PeriodosRef.deleted, PeriodosRef.Designação, PeriodosRef.HoraFim, PeriodosRef.HoraInicio, PeriodosRef.PeriodoID FROM PeriodosRef", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetBoolean(0), 
					dataReader.GetString(1), 
					dataReader.GetDateTime(2), 
					dataReader.GetDateTime(3), 
					dataReader.GetInt32(4)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
