/*
 * Reads all of tblIva in one SELECT. After Clear, it hands each row to the inherited Add as an
 * array of _Database followed by the four columns in the order they were selected. At the end it
 * closes the reader and then the db connection.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLtblIvaList<T> : EntityListBase<T> where T : DLtblIva, new()
	{
		public DLtblIvaList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT tblIva.Deleted, tblIva.Designacao, tblIva.IvaID, tblIva.Valor FROM tblIva", Params);
			Clear();
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.GetString(1), Reader.GetInt32(2), Reader.GetInt32(3) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
