/*
 * Reloads the whole UltimoTempo table into this list, adding for each row _Database followed by
 * Dia, HoraFim, HoraInicio, Prof and TurmaID.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLUltimoTempoList<T> : EntityListBase<T> where T : DLUltimoTempo, new()
	{
		public DLUltimoTempoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT UltimoTempo.Dia, UltimoTempo.HoraFim, UltimoTempo.HoraInicio, UltimoTempo.Prof, UltimoTempo.TurmaID FROM UltimoTempo", Params);
			Clear();
			while (Reader.Read())
			{
				// Only Prof is checked: a NULL Prof stores "" without calling Helper.GetChars. The
				// three dates and TurmaID must be non-NULL.
				Add(new object[] { _Database, Reader.GetDateTime(0), Reader.GetDateTime(1), Reader.GetDateTime(2), Reader.IsDBNull(3) ? "" : Helper.GetChars(Reader, 3), Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
