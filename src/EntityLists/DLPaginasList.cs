/*
 * Loads every Paginas row (Descricao, TituloID) into this list. It writes an entry to the SIGE2
 * event log when db or the first reader is null.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPaginasList<T> : EntityListBase<T> where T : DLPaginas, new()
	{
		
		public DLPaginasList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			
			if (db == null)
				System.Diagnostics.EventLog.WriteEntry("SIGE2", "db is null");
			
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Paginas.Descricao, Paginas.TituloID FROM Paginas", parameters);
			
			// A null reader gets one more attempt with the same query, and whatever that attempt
			// returns is then used.
			if (dataReader == null) {
				
				System.Diagnostics.EventLog.WriteEntry("SIGE2", "dbOut is null");
				dataReader = db.ExecuteReader("SELECT Paginas.Descricao, Paginas.TituloID FROM Paginas", parameters);
				
				System.Diagnostics.EventLog.WriteEntry("SIGE2", "dbOut is null");
			}
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// The unboxing cast on TituloID succeeds only when the provider returns a boxed
				// Int32 for that column.
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? "" : dataReader.GetString(0)), 
					(dataReader.IsDBNull(1) ? 0 : (int)dataReader.GetValue(1))});

			}
			
			dataReader.Close();
		
			db.CloseConnection();

		}
	}
}
