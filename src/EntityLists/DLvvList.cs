/*
 * Loads every row of vv with one SELECT of 29 columns. After Clear, it makes one inherited Add
 * call per row, passing an array of _Database followed by the columns in the order they were
 * selected. At the end it closes the reader and then the db connection.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLvvList<T> : EntityListBase<T> where T : DLvv, new()
	{
		public DLvvList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT vv.AceitaSMS, vv.ArquivoBI, vv.Credito, vv.CreditoSubs, vv.dom, vv.EmissaoBI, vv.LimiteRef, vv.NBI, vv.Nivel, vv.Nome, vv.Password, vv.PathFoto, vv.PodeMarcar, vv.qua, vv.qui, vv.sab, vv.Saldo, vv.SaldoSMS, vv.seg, vv.sex, vv.SMSAtrasos, vv.SMSEscola, vv.SMSMinAviso, vv.SMSTurma, vv.SubsAlternativo, vv.ter, vv.TipoU, vv.UId, vv.ValidadeBI FROM vv", Params);
			Clear();
			while (Reader.Read())
			{
				// The reader indexes follow the SELECT list, so adding or moving a column there
				// means changing the reads here too. NULLs in the checked columns become fixed
				// values: text becomes an empty string, EmissaoBI and ValidadeBI become 1 January
				// 1800, Nivel becomes byte 0 and SubsAlternativo becomes 0. The other columns are
				// read without a null check.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.IsDBNull(5) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(5), Reader.GetBoolean(6), Reader.IsDBNull(7) ? "" : Reader.GetString(7), Reader.IsDBNull(8) ? (byte)0 : Reader.GetByte(8), Reader.IsDBNull(9) ? "" : Reader.GetString(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.GetBoolean(12), Reader.GetBoolean(13), Reader.GetBoolean(14), Reader.GetBoolean(15), Reader.GetDecimal(16), Reader.GetDecimal(17), Reader.GetBoolean(18), Reader.GetBoolean(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetDecimal(22), Reader.GetBoolean(23), Reader.IsDBNull(24) ? 0 : Reader.GetInt32(24), Reader.GetBoolean(25), Reader.IsDBNull(26) ? "" : Reader.GetString(26), Reader.GetDecimal(27), Reader.IsDBNull(28) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(28) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
