/*
 * Loads every ProdutosRequisição row into this list after clearing it, then closes the reader and
 * after it the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLProdutosRequisiçãoList<T> : EntityListBase<T> where T : DLProdutosRequisição, new()
	{
		
		public DLProdutosRequisiçãoList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}
		
		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT ProdutosRequisição.Designação, ProdutosRequisição.ProdutoID, ProdutosRequisição.Qtd, ProdutosRequisição.QtdEntregue, ProdutosRequisição.RequisiçãoID FROM ProdutosRequisição", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// A NULL Designação becomes "" and a NULL ProdutoID becomes 0, so such a row still
				// loads. Qtd, QtdEntregue and RequisiçãoID are read without a check.
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? "" : dataReader.GetString(0)), 
					(dataReader.IsDBNull(1) ? 0 : dataReader.GetInt32(1)), 
					dataReader.GetInt32(2), 
					dataReader.GetInt32(3), 
					dataReader.GetInt32(4)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
