/*
 * Loads every ProdEntrada row into this list, replacing its contents. SelectRowAll reads sixteen
 * columns per row and adds them behind _Database in SELECT order. It then closes the reader and
 * after it the connection.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLProdEntradaList<T> : EntityListBase<T> where T : DLProdEntrada, new()
	{
		
		public DLProdEntradaList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT ProdEntrada.[Data], ProdEntrada.DispositivoID, ProdEntrada.DocData, ProdEntrada.DocID, ProdEntrada.DocNum, ProdEntrada.FornecedorID, ProdEntrada.FuncID, ProdEntrada.IvaVal, ProdEntrada.MovID, ProdEntrada.PrecoUnid, ProdEntrada.ProdID, ProdEntrada.Quant, ProdEntrada.QuantAnt, ProdEntrada.QuantReset, ProdEntrada.ReqID, ProdEntrada.ReqTxt FROM ProdEntrada", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// Only DocData is null-checked, and it falls back to 1 January 1800. PrecoUnid is
				// a decimal, while IvaVal and the quantity columns are read as Int32. DocNum and
				// ReqTxt use GetString with no null check, so those columns are expected to hold
				// text.
				Add(new object[] {
					_Database, 
					dataReader.GetDateTime(0), 
					dataReader.GetInt32(1), 
					(dataReader.IsDBNull(2) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(2)), 
					dataReader.GetInt32(3), 
					dataReader.GetString(4), 
					dataReader.GetInt32(5), 
					dataReader.GetInt32(6), 
					dataReader.GetInt32(7), 
					dataReader.GetInt32(8), 
					dataReader.GetDecimal(9), 
					dataReader.GetInt32(10), 
					dataReader.GetInt32(11), 
					dataReader.GetInt32(12), 
					dataReader.GetInt32(13), 
					dataReader.GetInt32(14), 
					dataReader.GetString(15)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}
	}
}
