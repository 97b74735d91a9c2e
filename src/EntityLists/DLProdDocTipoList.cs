/*
 * Loads every ProdDocTipo row into this list after clearing it. Each row adds _Database followed
 * by Deleted, Designacao and DocID, none null-checked. Rows with Deleted set are loaded as well,
 * since the SELECT has no filter.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLProdDocTipoList<T> : EntityListBase<T> where T : DLProdDocTipo, new()
	{
		
		public DLProdDocTipoList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT ProdDocTipo.Deleted, ProdDocTipo.Designacao, ProdDocTipo.DocID FROM ProdDocTipo", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetBoolean(0), 
					dataReader.GetString(1), 
					dataReader.GetInt32(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
