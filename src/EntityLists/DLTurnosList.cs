/*
 * Reloads the whole Turnos table into this list, one array per row of _Database followed by
 * Deleted, Designação, Fim, Inicio and TurnoID.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTurnosList<T> : EntityListBase<T> where T : DLTurnos, new()
	{
		public DLTurnosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Turnos.Deleted, Turnos.Designação, Turnos.Fim, Turnos.Inicio, Turnos.TurnoID FROM Turnos", Params);
			Clear();
			while (Reader.Read())
			{
				// There are no NULL checks here. Designação goes through Helper.GetChars, and Fim
				// precedes Inicio because the array follows the SELECT's column order.
				Add(new object[] { _Database, Reader.GetBoolean(0), Helper.GetChars(Reader, 1), Reader.GetDateTime(2), Reader.GetDateTime(3), Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
