/*
 * Reloads every row of VIEW3 into this list, adding for each row an array of _Database, Ano,
 * Designacao, HorarioID, ProfId and TurmaId in SELECT order.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLVIEW3List<T> : EntityListBase<T> where T : DLVIEW3, new()
	{
		public DLVIEW3List(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT VIEW3.Ano, VIEW3.Designacao, VIEW3.HorarioID, VIEW3.ProfId, VIEW3.TurmaId FROM VIEW3", Params);
			Clear();
			while (Reader.Read())
			{
				// All five columns tolerate NULL: the integers fall back to 0 and Designacao to
				// "", so slot 5 holds either the TurmaId or 0.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
