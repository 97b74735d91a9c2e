/*
 * Loads every PermissoesAcesssoDia row into this list after clearing it. Each row adds _Database
 * followed by DiaSemana, Fim, Inicio and RefPermissoesAcesssoDia.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermissoesAcesssoDiaList<T> : EntityListBase<T> where T : DLPermissoesAcesssoDia, new()
	{
		
		public DLPermissoesAcesssoDiaList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermissoesAcesssoDia.DiaSemana, PermissoesAcesssoDia.Fim, PermissoesAcesssoDia.Inicio, PermissoesAcesssoDia.RefPermissoesAcesssoDia FROM PermissoesAcesssoDia", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Fim comes before Inicio here, matching the SELECT. Neither is null-checked, and
				// both go through Helper.GetChars rather than a typed getter.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 1), 
					QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 2), 
					dataReader.GetInt32(3)});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
		}
	}
}
