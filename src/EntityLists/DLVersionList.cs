/*
 * Reloads the whole Version table into this list, adding for each row an array of _Database, Data
 * and Version.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLVersionList<T> : EntityListBase<T> where T : DLVersion, new()
	{
		public DLVersionList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Version.[Data], Version.Version FROM Version", Params);
			Clear();
			while (Reader.Read())
			{
				// A NULL Data becomes 1 Jan 1800, and a NULL Version becomes "" without calling
				// Helper.GetChars.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(0), Reader.IsDBNull(1) ? "" : Helper.GetChars(Reader, 1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
