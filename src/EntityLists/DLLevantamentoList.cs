/*
 * Reloads the list from the Levantamento table. Each row goes to Add as _Database followed by the
 * eight columns in SELECT order, then the reader and connection are closed.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLLevantamentoList<T> : EntityListBase<T> where T:Levantamento,new()
	{
		public DLLevantamentoList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Levantamento.[Data], Levantamento.MovID, Levantamento.PosID, Levantamento.TotalTrocoVendasDirectas, Levantamento.TotalVendasDirectas, Levantamento.UserID, Levantamento.ValorMod, Levantamento.ValorNota FROM Levantamento",arrParamName);
			Clear();
			while(reader.Read()){
				// Only the two direct-sales totals are guarded. Because the other branch is
				// decimal, a null stores decimal 0 rather than int 0. Data, the three ids,
				// ValorMod and ValorNota must all be non-null.
				this.Add(new Object[]{_Database, reader.GetDateTime(0), reader.GetInt32(1), reader.GetInt32(2), reader.IsDBNull(3)?0:reader.GetDecimal(3), reader.IsDBNull(4)?0:reader.GetDecimal(4), reader.GetInt32(5), reader.GetDecimal(6), reader.GetDecimal(7)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
