namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPOSList<T> : EntityListBase<T> where T : DLPOS, new()
	{
		
		public DLPOSList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT POS.ID, POS.lblBackColor, POS.lblForecolor, POS.Pagina, POS.PosID, POS.ProdutoID FROM POS", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// NULLs map to "" for the colours and to 0 for Pagina, PosID and ProdutoID. Pagina
				// is read as Int16, so the column must be smallint.
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					(dataReader.IsDBNull(1) ? "" : dataReader.GetString(1)), 
					(dataReader.IsDBNull(2) ? "" : dataReader.GetString(2)), 
					(dataReader.IsDBNull(3) ? ((Int16) 0) : dataReader.GetInt16(3)), 
					(dataReader.IsDBNull(4) ? 0 : dataReader.GetInt32(4)), 
					(dataReader.IsDBNull(5) ? 0 : dataReader.GetInt32(5))});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
		
		/// <summary>
		/// Loads only the rows whose Pagina equals PaginaID; for example, 3 gives "WHERE Pagina =
		/// 3". The two empty literals and the constant 0 in the ID column keep the six-column shape
		/// that SelectRowAll reads, so DISTINCT gives one row per terminal and product.
		/// </summary>
		public void SelectAllDistinct(Int64 PaginaID)
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT DISTINCT " +
				" cast(0 as int) as ID, '', '', " +
				"POS.Pagina, POS.PosID, POS.ProdutoID FROM POS WHERE Pagina = " + PaginaID.ToString(), parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetInt32(0), 
					(dataReader.IsDBNull(1) ? "" : dataReader.GetString(1)), 
					(dataReader.IsDBNull(2) ? "" : dataReader.GetString(2)), 
					(dataReader.IsDBNull(3) ? ((Int16) 0) : dataReader.GetInt16(3)), 
					(dataReader.IsDBNull(4) ? 0 : dataReader.GetInt32(4)), 
					(dataReader.IsDBNull(5) ? 0 : dataReader.GetInt32(5))});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}

	}
	
}
