/*
 * Loads VendasPers rows into this list, either all of them (SelectRowAll) or only those for one
 * UID (SelectRowByUtilizador). Both methods empty the list first, then add for each row an array
 * of _Database followed by ID, LimiteDiario, Preco, ProdutoID, Qtd and Uid.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLVendasPersList<T> : EntityListBase<T> where T : DLVendasPers, new()
	{
		public DLVendasPersList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT VendasPers.ID, VendasPers.LimiteDiario, VendasPers.Preco, VendasPers.ProdutoID, VendasPers.Qtd, VendasPers.Uid FROM VendasPers", Params);
            Clear();
            // Clear has already run at this point, so a null reader from ExecuteReader leaves the
            // list empty.
            if (Reader == null)
                return;
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetDecimal(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function

        public void SelectRowByUtilizador(int uid)
        {
            object[] Params = { };
            // uid is appended as decimal text, e.g. 42 gives "... where UID =42"; Params stays
            // empty.
            IDataReader Reader = db.ExecuteReader("SELECT VendasPers.ID, VendasPers.LimiteDiario, VendasPers.Preco, VendasPers.ProdutoID, VendasPers.Qtd, VendasPers.Uid FROM VendasPers where UID =" + uid.ToString(), Params);
            Clear();
            if (Reader == null)
                return;
            while (Reader.Read())
            {
                // If a row's values fail to read or to be added, that row is skipped silently and
                // the loop moves on to the next row.
                try
                {
                    Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetDecimal(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
                }
                catch
                {
                }
            }
            Reader.Close();
            db.CloseConnection();
        }//function
	}//class

    
}
