/*
 * Adds two loaders that read rows straight from the Recibo table in ascending [Data] order. One
 * reads all rows and the other only rows in the database server's current year. A static factory
 * returns a list already filled by the second loader. Both loaders map reader columns by position,
 * put defaults in place of some nulls, and then close the reader and the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class ReciboList : DLReciboList<Recibo>
	{
        public ReciboList()
            : base(Server.Database)
        {
        }
        public void SelectAllOrderByData()
        {
            // No parameters are bound, because the query text is fixed.
            object[] parameterValues = new object[]{};
            IDataReader rdr = db.ExecuteReader("SELECT Recibo.[Data], Recibo.DispositivoID, Recibo.FuncID, Recibo.ListZ, Recibo.PosID, Recibo.ReciboDev, Recibo.ReciboID, Recibo.Retorno, Recibo.SaldoAnt, Recibo.SaldoAntSubs, Recibo.Tipo, Recibo.UID, Recibo.Valor, Recibo.ValorSubs FROM Recibo ORDER By [Data] ASC", parameterValues);
            // Clear runs after the query returns, so each call replaces the list's contents
            // instead of appending; two calls in a row leave one copy of each row, not two.
            this.Clear();
            while (rdr.Read())
            {
                // The array holds _Database and then ordinals 0–13 in the SELECT's column order,
                // so reordering the columns there means reordering this array. Nulls become
                // DateTime(1800, 1, 1) for Data, 0 for DispositivoID, PosID, SaldoAnt, UID and
                // Valor, and "" for Tipo. The other seven columns have no IsDBNull check. The
                // conditional types a 0 for SaldoAnt or Valor as decimal, so it is boxed as
                // decimal.
                this.Add(new object[]{_Database,rdr.IsDBNull(0) ? new DateTime(1800, 1, 1) : rdr.GetDateTime(0),rdr.IsDBNull(1) ? 0 : rdr.GetInt32(1),rdr.GetInt32(2),rdr.GetBoolean(3),rdr.IsDBNull(4) ? 0 : rdr.GetInt32(4),rdr.GetInt32(5),rdr.GetInt32(6),rdr.GetBoolean(7),rdr.IsDBNull(8) ? 0 : rdr.GetDecimal(8),rdr.GetDecimal(9),rdr.IsDBNull(10) ? "" : rdr.GetString(10),rdr.IsDBNull(11) ? 0 : rdr.GetInt32(11),rdr.IsDBNull(12) ? 0 : rdr.GetDecimal(12),rdr.GetDecimal(13)});
            }
            rdr.Close();
            db.CloseConnection();
        }
        public void SelectAnoAtualOrderByData()
        {
            object[] parameterValues = new object[] { };
            // YEAR(getdate()) uses the database server's clock, not the client's, so near a year
            // boundary the two can disagree about which rows count as current.
            IDataReader rdr = db.ExecuteReader("SELECT Recibo.[Data], Recibo.DispositivoID, Recibo.FuncID, Recibo.ListZ, Recibo.PosID, Recibo.ReciboDev, Recibo.ReciboID, Recibo.Retorno, Recibo.SaldoAnt, Recibo.SaldoAntSubs, Recibo.Tipo, Recibo.UID, Recibo.Valor, Recibo.ValorSubs FROM Recibo  WHERE YEAR(Data)=YEAR(getdate()) ORDER By [Data] ASC"
                , parameterValues);
            this.Clear();
            while (rdr.Read())
            {
                // Uses the same positional mapping and null defaults as SelectAllOrderByData, so
                // the two arrays must change together.
                this.Add(new object[]{_Database,rdr.IsDBNull(0) ? new DateTime(1800, 1, 1) : rdr.GetDateTime(0),rdr.IsDBNull(1) ? 0 : rdr.GetInt32(1),rdr.GetInt32(2),rdr.GetBoolean(3),rdr.IsDBNull(4) ? 0 : rdr.GetInt32(4),rdr.GetInt32(5),rdr.GetInt32(6),rdr.GetBoolean(7),rdr.IsDBNull(8) ? 0 : rdr.GetDecimal(8),rdr.GetDecimal(9),rdr.IsDBNull(10) ? "" : rdr.GetString(10),rdr.IsDBNull(11) ? 0 : rdr.GetInt32(11),rdr.IsDBNull(12) ? 0 : rdr.GetDecimal(12),rdr.GetDecimal(13)});
            }
            rdr.Close();
            db.CloseConnection();
        }

        /// <summary>
        /// Returns a new list that SelectAnoAtualOrderByData has already filled.
        /// </summary>
        static public ReciboList GetAnoAtualOrderByData()
        {
            ReciboList RL = new ReciboList();
            RL.SelectAnoAtualOrderByData();
            return RL;
        }
    }
}
