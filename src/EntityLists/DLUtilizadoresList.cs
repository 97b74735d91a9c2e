/*
 * Reloads the whole Utilizadores table into this list, highest Uid first. SelectRowAll selects 41
 * columns, empties the list once the query returns, and passes Add one array per row: _Database
 * followed by the values in SELECT order, with NULLs in some columns replaced by defaults.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLUtilizadoresList<T> : EntityListBase<T> where T : DLUtilizadores, new()
	{
		public DLUtilizadoresList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			// ORDER BY Uid DESC fixes the list order: rows with Uids 3, 7 and 5 are added as 7, 5,
			// 3.
			IDataReader Reader = db.ExecuteReader("SELECT Utilizadores.AceitaSMS, Utilizadores.ArquivoBI, Utilizadores.Credito, Utilizadores.CreditoSubs, Utilizadores.Deleted, Utilizadores.dom, Utilizadores.EmissaoBI, Utilizadores.ExtPass, Utilizadores.LimiteDiarioCompras, Utilizadores.LimiteRef, Utilizadores.NBI, Utilizadores.Nivel, Utilizadores.Nm_Cartao, Utilizadores.NMaxRef, Utilizadores.Nome, Utilizadores.Obs, Utilizadores.Operador, Utilizadores.Passe, Utilizadores.Password, Utilizadores.PathFoto, Utilizadores.PodeMarcar, Utilizadores.qua, Utilizadores.qui, Utilizadores.sab, Utilizadores.Saldo, Utilizadores.SaldoSMS, Utilizadores.seg, Utilizadores.sex, Utilizadores.SMSAtrasos, Utilizadores.SMSEscola, Utilizadores.SMSMinAviso, Utilizadores.SMSTurma, Utilizadores.SubsAlternativo, Utilizadores.SubsidioID, Utilizadores.ter, Utilizadores.TipoU, Utilizadores.TR2000, Utilizadores.TurnoAlm, Utilizadores.UId, Utilizadores.ValidadeBI, Utilizadores.ValidadePasse FROM Utilizadores ORDER BY Uid DESC", Params);
			Clear();
			while (Reader.Read())
			{
				// NULL text becomes "", a NULL EmissaoBI or ValidadeBI becomes 1 Jan 1800, a NULL
				// SubsAlternativo or TurnoAlm becomes 0, and a NULL Nivel becomes (byte)0, so the
				// slot stays a byte. Every other column, ValidadePasse included, must be non-NULL.
				// UId at ordinal 38 is read as a decimal into slot 39.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.GetBoolean(5), Reader.IsDBNull(6) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(6), Reader.GetString(7), Reader.GetDecimal(8), Reader.GetBoolean(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? (byte)0 : Reader.GetByte(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.GetBoolean(16), Reader.GetBoolean(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetBoolean(22), Reader.GetBoolean(23), Reader.GetDecimal(24), Reader.GetDecimal(25), Reader.GetBoolean(26), Reader.GetBoolean(27), Reader.GetBoolean(28), Reader.GetBoolean(29), Reader.GetDecimal(30), Reader.GetBoolean(31), Reader.IsDBNull(32) ? 0 : Reader.GetInt32(32), Reader.GetInt32(33), Reader.GetBoolean(34), Reader.IsDBNull(35) ? "" : Reader.GetString(35), Reader.GetBoolean(36), Reader.IsDBNull(37) ? 0 : Reader.GetInt32(37), Reader.GetDecimal(38), Reader.IsDBNull(39) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(39), Reader.GetDateTime(40) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
