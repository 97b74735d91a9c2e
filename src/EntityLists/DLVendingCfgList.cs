/*
 * Reloads the whole VendingCfg table into this list, adding for each row an array of _Database,
 * DispositivoID, NumProduto and ProdutoID.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLVendingCfgList<T> : EntityListBase<T> where T : DLVendingCfg, new()
	{
		public DLVendingCfgList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT VendingCfg.DispositivoID, VendingCfg.NumProduto, VendingCfg.ProdutoID FROM VendingCfg", Params);
			Clear();
			while (Reader.Read())
			{
				// NumProduto is read as a string, not a number, and none of the three columns is
				// checked for NULL.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetString(1), Reader.GetInt32(2) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
