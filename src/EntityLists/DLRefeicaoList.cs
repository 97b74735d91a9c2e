/*
 * Loads Refeicao rows into DLRefeicao entities, either the whole table through SelectRowAll or
 * only upcoming, non-annulled rows through GetMarcacoesParaFrente. Both select the same eighteen
 * columns and clear the list after the query. Each adds one object array per row, starting with
 * the database handle, and closes the reader before the connection.
 */
using System;
using QuabeLor.SIGEv2.Entitys; 
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLRefeicaoList<T>:EntityListBase<T> where T:DLRefeicao,new() 
	{
		
		public DLRefeicaoList(DB Database):base(Database) 
		{
			
		}
	
		public override void SelectRowAll() 
		{
			object[] dataValues=new object[]{ };
			System.Data.IDataReader r=db.ExecuteReader("SELECT Refeicao.Anulada, Refeicao.DataConsumo, Refeicao.DataMarc, Refeicao.DesmarcData, Refeicao.DesmarcFuncId, Refeicao.DesmarcPosId, Refeicao.Dia, Refeicao.EscalaoID, Refeicao.Multa, Refeicao.PeriodoID, Refeicao.Preco, Refeicao.ReciboID, Refeicao.Refeicao, Refeicao.RefeicaoId, Refeicao.Servida, Refeicao.Titulo, Refeicao.Uid, Refeicao.ValorMulta FROM Refeicao",dataValues);
            this.Clear();
			
			while(r.Read()) 
			{
				// NULL dates become 1 January 1800, so a stored date of that day reads the same as
				// a missing one. Preco and ValorMulta fall back to decimal 0. Titulo is read
				// through Helper.GetChars here, while GetMarcacoesParaFrente reads it with
				// GetString.
				Add(new object[]{ this._Database, r.IsDBNull(0)?false:r.GetBoolean(0), r.IsDBNull(1)?new DateTime(1800,1,1):r.GetDateTime(1), r.IsDBNull(2)?new DateTime(1800,1,1):r.GetDateTime(2), r.IsDBNull(3)?new DateTime(1800,1,1):r.GetDateTime(3), r.IsDBNull(4)?0:r.GetInt32(4), r.IsDBNull(5)?0:r.GetInt32(5), r.IsDBNull(6)?new DateTime(1800,1,1):r.GetDateTime(6), r.GetInt32(7), r.IsDBNull(8)?false:r.GetBoolean(8), r.GetInt32(9), r.IsDBNull(10)?0:r.GetDecimal(10), r.IsDBNull(11)?0:r.GetInt32(11), r.IsDBNull(12)?false:r.GetBoolean(12), r.GetInt32(13), r.IsDBNull(14)?false:r.GetBoolean(14), r.IsDBNull(15)?"":Helper.GetChars(r,15), r.IsDBNull(16)?0:r.GetInt32(16), r.IsDBNull(17)?0:r.GetDecimal(17) });
			}	
			r.Close();
			db.CloseConnection();
		}
		
		public void GetMarcacoesParaFrente() 
		{
			object[] dataValues=new object[]{ };
			// getdate() is the server's current date and time, so Dia is compared against the full
			// timestamp: a Dia of today at 00:00 is excluded when the query runs at 10:30.
			// Anulada=0 also drops rows whose Anulada is NULL, so every row read here has Anulada
			// false.
			System.Data.IDataReader r=db.ExecuteReader("SELECT Refeicao.Anulada, Refeicao.DataConsumo, Refeicao.DataMarc, Refeicao.DesmarcData, Refeicao.DesmarcFuncId, Refeicao.DesmarcPosId, Refeicao.Dia, Refeicao.EscalaoID, Refeicao.Multa, Refeicao.PeriodoID, Refeicao.Preco, Refeicao.ReciboID, Refeicao.Refeicao, Refeicao.RefeicaoId, Refeicao.Servida, Refeicao.Titulo, Refeicao.Uid, Refeicao.ValorMulta FROM Refeicao\r\n                                                               where Dia>getdate() and Anulada=0 ",dataValues);
            this.Clear();
			
			while(r.Read()) 
			{
                Add(new object[] { this._Database, r.IsDBNull(0) ? false : r.GetBoolean(0), r.IsDBNull(1) ? new DateTime(1800, 1, 1) : r.GetDateTime(1), r.IsDBNull(2) ? new DateTime(1800, 1, 1) : r.GetDateTime(2), r.IsDBNull(3) ? new DateTime(1800, 1, 1) : r.GetDateTime(3), r.IsDBNull(4) ? 0 : r.GetInt32(4), r.IsDBNull(5) ? 0 : r.GetInt32(5), r.IsDBNull(6) ? new DateTime(1800, 1, 1) : r.GetDateTime(6), r.GetInt32(7), r.IsDBNull(8) ? false : r.GetBoolean(8), r.GetInt32(9), r.IsDBNull(10) ? 0 : r.GetDecimal(10), r.IsDBNull(11) ? 0 : r.GetInt32(11), r.IsDBNull(12) ? false : r.GetBoolean(12), r.GetInt32(13), r.IsDBNull(14) ? false : r.GetBoolean(14), r.IsDBNull(15) ? "" : r.GetString(15), r.IsDBNull(16) ? 0 : r.GetInt32(16), r.IsDBNull(17) ? 0 : r.GetDecimal(17) });
			}	
			r.Close();
			db.CloseConnection();
		}
	}
}
