/*
 * Reloads the whole SubsituiçãoCartão table into this list: SelectRowAll runs the query, empties
 * the list, then passes Add one array per row holding _Database and the six column values in
 * SELECT order.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLSubsituiçãoCartãoList<T> : EntityListBase<T> where T : DLSubsituiçãoCartão, new()
	{
		public DLSubsituiçãoCartãoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT SubsituiçãoCartão.CartaoID, SubsituiçãoCartão.[Data], SubsituiçãoCartão.Hora, SubsituiçãoCartão.PosID, SubsituiçãoCartão.SubstCartaoID, SubsituiçãoCartão.Uid FROM SubsituiçãoCartão", Params);
			Clear();
			while (Reader.Read())
			{
				// No column is checked for NULL, so all six must be non-NULL; slot n+1 holds
				// ordinal n, e.g. PosID at ordinal 3 sits in slot 4.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetDateTime(1), Reader.GetDateTime(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
