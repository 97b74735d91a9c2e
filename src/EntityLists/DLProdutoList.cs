/*
 * Loads every Produto row into this list, replacing its contents. SelectRowAll reads twenty-two
 * columns per row and places them behind _Database in SELECT order. It closes the reader before
 * the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLProdutoList<T> : EntityListBase<T> where T : DLProduto, new()
	{
		
		public DLProdutoList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			// No WHERE clause is applied, so products are loaded whatever the values of Deleted
			// and Disponivel.
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Produto.Codigo, Produto.ControlaAse, Produto.ControleStock, Produto.DataActua, Produto.Deleted, Produto.Designação, Produto.Disponivel, Produto.FamiliaID, Produto.FornecedorID, Produto.Imagem, Produto.IvaID, Produto.Preço, Produto.PreçoCompra, Produto.PrecoVariavel, Produto.ProdEscolar, Produto.ProdutoID, Produto.Stock, Produto.Subsidiado, Produto.SubsidiadoValor, Produto.SubsValExacto, Produto.TipoProd, Produto.VendaEspecial FROM Produto", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// A NULL DataActua becomes 1 January 1800, a NULL Designação or Imagem becomes "",
				// and a NULL FamiliaID, FornecedorID or Stock becomes 0. Preço, PreçoCompra and
				// SubsidiadoValor are decimals, and the boolean columns have no null check.
				Add(new object[] {
					_Database, 
					dataReader.GetString(0), 
					dataReader.GetBoolean(1), 
					dataReader.GetBoolean(2), 
					(dataReader.IsDBNull(3) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(3)), 
					dataReader.GetBoolean(4), 
					(dataReader.IsDBNull(5) ? "" : dataReader.GetString(5)), 
					dataReader.GetBoolean(6), 
					(dataReader.IsDBNull(7) ? 0 : dataReader.GetInt32(7)), 
					(dataReader.IsDBNull(8) ? 0 : dataReader.GetInt32(8)), 
					(dataReader.IsDBNull(9) ? "" : dataReader.GetString(9)), 
					dataReader.GetInt32(10), 
					dataReader.GetDecimal(11), 
					dataReader.GetDecimal(12), 
					dataReader.GetBoolean(13), 
					dataReader.GetBoolean(14), 
					dataReader.GetInt32(15), 
					(dataReader.IsDBNull(16) ? 0 : dataReader.GetInt32(16)), 
					dataReader.GetBoolean(17), 
					dataReader.GetDecimal(18), 
					dataReader.GetBoolean(19), 
					dataReader.GetInt32(20), 
					dataReader.GetBoolean(21)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
