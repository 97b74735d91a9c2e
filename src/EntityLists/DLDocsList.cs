/*
 * Reloads the list from the Docs table. Each row goes to Add as _Database followed by the seven
 * selected columns in SELECT order, and the reader and connection are closed once every row is
 * read.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLDocsList<T> : EntityListBase<T> where T:Docs,new()
	{
		public DLDocsList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Docs.Activo, Docs.Apagado, Docs.DataLimitePedido, Docs.Designacao, Docs.DiasPrevistos, Docs.DocID, Docs.Valor FROM Docs",arrParamName);
			Clear();
			while(reader.Read()){
				// Only DataLimitePedido is null-checked, and a missing value arrives as 1 January
				// 1800. Every other column is read unguarded, so it must hold a value or its typed
				// getter throws.
				this.Add(new Object[]{_Database, reader.GetBoolean(0), reader.GetBoolean(1), reader.IsDBNull(2)?new DateTime(1800, 1, 1):reader.GetDateTime(2), reader.GetString(3), reader.GetInt32(4), reader.GetInt32(5), reader.GetDecimal(6)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
