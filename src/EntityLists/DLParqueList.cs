/*
 * Loads every Parque row into this list after clearing it. Each row adds _Database followed by
 * AntiPassBack, HoraEntrada, HoraSaida, ID and Uid, in SELECT order.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLParqueList<T> : EntityListBase<T> where T : DLParque, new()
	{
		
		public DLParqueList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Parque.AntiPassBack, Parque.HoraEntrada, Parque.HoraSaida, Parque.ID, Parque.Uid FROM Parque", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// None of the five columns is null-checked, so both times are expected to hold
				// values.
				Add(new object[] {
					_Database, 
					dataReader.GetBoolean(0), 
					dataReader.GetDateTime(1), 
					dataReader.GetDateTime(2), 
					dataReader.GetInt32(3), 
					dataReader.GetInt32(4)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
