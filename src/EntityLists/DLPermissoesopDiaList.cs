/*
 * Loads every PermissoesopDia row into this list after clearing it, then closes the reader and
 * after it the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermissoesopDiaList<T> : EntityListBase<T> where T : DLPermissoesopDia, new()
	{
		
		public DLPermissoesopDiaList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermissoesopDia.DiaSemana, PermissoesopDia.Fim, PermissoesopDia.Inicio, PermissoesopDia.RefPermissaoOpId FROM PermissoesopDia", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Values follow the SELECT order DiaSemana, Fim, Inicio, RefPermissaoOpId behind
				// _Database. Fim and Inicio pass through Helper.GetChars, and no column is
				// null-checked.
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
