/*
 * Reloads the whole TiposLeitor table into this list, adding for each row an array of _Database,
 * Designacao and TipoLeitorID in SELECT order.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTiposLeitorList<T> : EntityListBase<T> where T : DLTiposLeitor, new()
	{
		public DLTiposLeitorList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TiposLeitor.Designacao, TiposLeitor.TipoLeitorID FROM TiposLeitor", Params);
			Clear();
			while (Reader.Read())
			{
				// Neither column has an IsDBNull check, so Designacao and TipoLeitorID must never
				// be NULL.
				Add(new object[] { _Database, Reader.GetString(0), Reader.GetInt32(1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
