/*
 * Loads every ProdutoMaquina row into this list after clearing it. Each row adds _Database
 * followed by DispositivoID, NumProduto and ProdutoID, with NumProduto read as a string, not a
 * number. No column is null-checked.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLProdutoMaquinaList<T> : EntityListBase<T> where T : DLProdutoMaquina, new()
	{
		
		public DLProdutoMaquinaList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT ProdutoMaquina.DispositivoID, ProdutoMaquina.NumProduto, ProdutoMaquina.ProdutoID FROM ProdutoMaquina", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					dataReader.GetString(1), 
					dataReader.GetInt32(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
