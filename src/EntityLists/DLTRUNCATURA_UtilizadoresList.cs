/*
 * Reloads the whole TRUNCATURA_Utilizadores table into this list. SelectRowAll selects 41 columns,
 * empties the list once the query has returned, then passes Add one array per row: _Database
 * followed by the values in SELECT order. Some columns have their NULLs mapped to defaults. The
 * query has no ORDER BY, so rows arrive in whatever order the database returns them.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTRUNCATURA_UtilizadoresList<T> : EntityListBase<T> where T : DLTRUNCATURA_Utilizadores, new()
	{
		public DLTRUNCATURA_UtilizadoresList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Utilizadores.AceitaSMS, TRUNCATURA_Utilizadores.ArquivoBI, TRUNCATURA_Utilizadores.Credito, TRUNCATURA_Utilizadores.CreditoSubs, TRUNCATURA_Utilizadores.Deleted, TRUNCATURA_Utilizadores.dom, TRUNCATURA_Utilizadores.EmissaoBI, TRUNCATURA_Utilizadores.ExtPass, TRUNCATURA_Utilizadores.LimiteDiarioCompras, TRUNCATURA_Utilizadores.LimiteRef, TRUNCATURA_Utilizadores.NBI, TRUNCATURA_Utilizadores.Nivel, TRUNCATURA_Utilizadores.Nm_Cartao, TRUNCATURA_Utilizadores.NMaxRef, TRUNCATURA_Utilizadores.Nome, TRUNCATURA_Utilizadores.Obs, TRUNCATURA_Utilizadores.Operador, TRUNCATURA_Utilizadores.Passe, TRUNCATURA_Utilizadores.Password, TRUNCATURA_Utilizadores.PathFoto, TRUNCATURA_Utilizadores.PodeMarcar, TRUNCATURA_Utilizadores.qua, TRUNCATURA_Utilizadores.qui, TRUNCATURA_Utilizadores.sab, TRUNCATURA_Utilizadores.Saldo, TRUNCATURA_Utilizadores.SaldoSMS, TRUNCATURA_Utilizadores.seg, TRUNCATURA_Utilizadores.sex, TRUNCATURA_Utilizadores.SMSAtrasos, TRUNCATURA_Utilizadores.SMSEscola, TRUNCATURA_Utilizadores.SMSMinAviso, TRUNCATURA_Utilizadores.SMSTurma, TRUNCATURA_Utilizadores.SubsAlternativo, TRUNCATURA_Utilizadores.SubsidioID, TRUNCATURA_Utilizadores.ter, TRUNCATURA_Utilizadores.TipoU, TRUNCATURA_Utilizadores.TR2000, TRUNCATURA_Utilizadores.TurnoAlm, TRUNCATURA_Utilizadores.UId, TRUNCATURA_Utilizadores.ValidadeBI, TRUNCATURA_Utilizadores.ValidadePasse FROM TRUNCATURA_Utilizadores", Params);
			Clear();
			while (Reader.Read())
			{
				// NULL ArquivoBI, NBI, Nm_Cartao, Nome, Obs, Password, PathFoto or TipoU becomes
				// "", a NULL EmissaoBI or ValidadeBI becomes 1 Jan 1800, a NULL SubsAlternativo
				// becomes 0, and a NULL Nivel becomes (byte)0, so the slot holds a byte either
				// way. Every other column, SubsidioID, TurnoAlm and ValidadePasse included, is
				// read without an IsDBNull check and must be non-NULL. Slot n+1 holds ordinal n:
				// Saldo at ordinal 24 goes to slot 25, and UId at ordinal 38 is read as a decimal
				// into slot 39.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.GetBoolean(5), Reader.IsDBNull(6) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(6), Reader.GetString(7), Reader.GetDecimal(8), Reader.GetBoolean(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? (byte)0 : Reader.GetByte(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.GetBoolean(16), Reader.GetBoolean(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetBoolean(22), Reader.GetBoolean(23), Reader.GetDecimal(24), Reader.GetDecimal(25), Reader.GetBoolean(26), Reader.GetBoolean(27), Reader.GetBoolean(28), Reader.GetBoolean(29), Reader.GetDecimal(30), Reader.GetBoolean(31), Reader.IsDBNull(32) ? 0 : Reader.GetInt32(32), Reader.GetInt32(33), Reader.GetBoolean(34), Reader.IsDBNull(35) ? "" : Reader.GetString(35), Reader.GetBoolean(36), Reader.GetInt32(37), Reader.GetDecimal(38), Reader.IsDBNull(39) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(39), Reader.GetDateTime(40) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
