/*
 * Reloads the whole Trocos table into this list: each row becomes an array of _Database and the
 * twelve column values in SELECT order, which is passed to Add after the list has been emptied.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTrocosList<T> : EntityListBase<T> where T : DLTrocos, new()
	{
		public DLTrocosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Trocos.[Data], Trocos.DataEntrega, Trocos.DispositivoID, Trocos.Entregue, Trocos.ID, Trocos.RefCReciboID, Trocos.RefDReciboID, Trocos.RefFuncID, Trocos.RefReciboEntrega, Trocos.Uid, Trocos.Validacao, Trocos.Valor FROM Trocos", Params);
			Clear();
			while (Reader.Read())
			{
				// Only DataEntrega (NULL becomes 1 Jan 1800), RefFuncID and RefReciboEntrega (NULL
				// becomes 0) tolerate NULL. For example, a row with a NULL DataEntrega stores the
				// 1800 date in slot 2; the other nine columns must be non-NULL.
				Add(new object[] { _Database, Reader.GetDateTime(0), Reader.IsDBNull(1) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(1), Reader.GetInt32(2), Reader.GetBoolean(3), Reader.GetInt32(4), Reader.GetInt32(5), Reader.GetInt32(6), Reader.IsDBNull(7) ? 0 : Reader.GetInt32(7), Reader.IsDBNull(8) ? 0 : Reader.GetInt32(8), Reader.GetInt32(9), Reader.GetInt32(10), Reader.GetDecimal(11) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
