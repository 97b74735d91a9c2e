/*
 * Fills the list with DLRedeIP entities from the RedeIP table, either every row through
 * SelectRowAll or one device's rows through SelectByID. Both run the same column list and clear
 * the list once the query returns. Each adds one object array per row, starting with the database
 * handle, then closes the reader and after it the connection.
 */
using QuabeLor.SIGEv2.Entitys; 
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLRedeIPList<T>:EntityListBase<T> where T:DLRedeIP,new() 
	{
		
		public DLRedeIPList(DB Database):base(Database) 
		{
			
		}
	
		public override void SelectRowAll() 
		{
			object[] dataValues=new object[]{ };
			System.Data.IDataReader r=db.ExecuteReader("SELECT RedeIP.Activo, RedeIP.AlteraPrecos, RedeIP.AplicacaoID, RedeIP.Chave, RedeIP.CheckInUsers, RedeIP.ControlaStock, RedeIP.Deleted, RedeIP.DesactivaVenda, RedeIP.DesignacaoIP, RedeIP.DispositivoID, RedeIP.EnderecoIP, RedeIP.HoraFVDirectas, RedeIP.HoraIVDirectas, RedeIP.Imprime, RedeIP.MostraRefs, RedeIP.NomeReg, RedeIP.PermiteMinimizar, RedeIP.PermiteVendas, RedeIP.PinControl, RedeIP.Refeicoes, RedeIP.RetornoCartao, RedeIP.Subsidiadas, RedeIP.TCPIP, RedeIP.TCPPort, RedeIP.TimeOut, RedeIP.TipoLeitor, RedeIP.VariasOperacoes, RedeIP.vendaspers FROM RedeIP",dataValues);
            // Clearing here means the list holds only this query's rows. If ExecuteReader throws,
            // the earlier contents stay.
            this.Clear();
			
			while(r.Read()) 
			{
				// Values must stay in the SELECT column order. AplicacaoID, Chave, DesignacaoIP,
				// EnderecoIP, NomeReg, Refeicoes and Subsidiadas get 0, "" or false when NULL.
				// TCPIP goes through Helper.GetChars, and the remaining columns have no NULL
				// fallback.
				Add(new object[]{ this._Database, r.GetBoolean(0), r.GetBoolean(1), r.IsDBNull(2)?0:r.GetInt32(2), r.IsDBNull(3)?"":r.GetString(3), r.GetInt32(4), r.GetBoolean(5), r.GetBoolean(6), r.GetBoolean(7), r.IsDBNull(8)?"":r.GetString(8), r.GetInt32(9), r.IsDBNull(10)?"":r.GetString(10), r.GetDateTime(11), r.GetDateTime(12), r.GetBoolean(13), r.GetBoolean(14), r.IsDBNull(15)?"":r.GetString(15), r.GetBoolean(16), r.GetBoolean(17), r.GetBoolean(18), r.IsDBNull(19)?false:r.GetBoolean(19), r.GetBoolean(20), r.IsDBNull(21)?false:r.GetBoolean(21), Helper.GetChars(r,22), r.GetInt32(23), r.GetInt32(24), r.GetInt32(25), r.GetBoolean(26), r.GetBoolean(27) });
			}	
			r.Close();
			db.CloseConnection();
		}
		
		public void SelectByID(int id) 
		{
			object[] dataValues=new object[]{ };
			// Filters on DispositivoID with the integer appended to the SQL text, so id 7 gives
			// where DispositivoID=7. If no row matches, the list is left empty.
			System.Data.IDataReader r=db.ExecuteReader("SELECT RedeIP.Activo, RedeIP.AlteraPrecos, RedeIP.AplicacaoID, RedeIP.Chave, RedeIP.CheckInUsers, RedeIP.ControlaStock, RedeIP.Deleted, RedeIP.DesactivaVenda, RedeIP.DesignacaoIP, RedeIP.DispositivoID, RedeIP.EnderecoIP, RedeIP.HoraFVDirectas, RedeIP.HoraIVDirectas, RedeIP.Imprime, RedeIP.MostraRefs, RedeIP.NomeReg, RedeIP.PermiteMinimizar, RedeIP.PermiteVendas, RedeIP.PinControl, RedeIP.Refeicoes, RedeIP.RetornoCartao, RedeIP.Subsidiadas, RedeIP.TCPIP, RedeIP.TCPPort, RedeIP.TimeOut, RedeIP.TipoLeitor, RedeIP.VariasOperacoes, RedeIP.vendaspers FROM RedeIP where DispositivoID="+id.ToString(),dataValues);
            this.Clear();
			
			while(r.Read()) 
			{
				// This uses the same mapping as SelectRowAll, so a column change has to be made in
				// both methods.
				Add(new object[]{ this._Database, r.GetBoolean(0), r.GetBoolean(1), r.IsDBNull(2)?0:r.GetInt32(2), r.IsDBNull(3)?"":r.GetString(3), r.GetInt32(4), r.GetBoolean(5), r.GetBoolean(6), r.GetBoolean(7), r.IsDBNull(8)?"":r.GetString(8), r.GetInt32(9), r.IsDBNull(10)?"":r.GetString(10), r.GetDateTime(11), r.GetDateTime(12), r.GetBoolean(13), r.GetBoolean(14), r.IsDBNull(15)?"":r.GetString(15), r.GetBoolean(16), r.GetBoolean(17), r.GetBoolean(18), r.IsDBNull(19)?false:r.GetBoolean(19), r.GetBoolean(20), r.IsDBNull(21)?false:r.GetBoolean(21), Helper.GetChars(r,22), r.GetInt32(23), r.GetInt32(24), r.GetInt32(25), r.GetBoolean(26), r.GetBoolean(27) });
			}	
			r.Close();
			db.CloseConnection();
		}
	}
}
