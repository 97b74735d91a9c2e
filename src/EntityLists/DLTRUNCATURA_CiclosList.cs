/*
 * Reloads the whole TRUNCATURA_Ciclos table into this list, adding for each row an array of
 * _Database, Ano and IDCiclo.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTRUNCATURA_CiclosList<T> : EntityListBase<T> where T : DLTRUNCATURA_Ciclos, new()
	{
		public DLTRUNCATURA_CiclosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Ciclos.Ano, TRUNCATURA_Ciclos.IDCiclo FROM TRUNCATURA_Ciclos", Params);
			Clear();
			while (Reader.Read())
			{
				// Both columns tolerate NULL: a NULL Ano or IDCiclo is stored as 0, which looks
				// the same as a real 0.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? 0 : Reader.GetInt32(1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
