/*
 * Reloads the list from the LogImport table. Each row goes to Add as _Database followed by seven
 * columns in SELECT order, then the reader and connection are closed.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLLogImportList<T> : EntityListBase<T> where T:DLLogImport,new()
	{
		public DLLogImportList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT LogImport.[Data], LogImport.DispositivoID, LogImport.FuncID, LogImport.GlobalParcial, LogImport.LogID, LogImport.Success, LogImport.Tipo FROM LogImport",arrParamName);
			Clear();
			while(reader.Read()){
				// A null Data becomes 1 January 1800 and a null Tipo becomes "". The three integer
				// ids and the booleans GlobalParcial and Success must be non-null.
				this.Add(new Object[]{_Database,reader.IsDBNull(0)?new DateTime(1800, 1, 1):reader.GetDateTime(0),reader.GetInt32(1),reader.GetInt32(2),reader.GetBoolean(3),reader.GetInt32(4),reader.GetBoolean(5),reader.IsDBNull(6)?"":reader.GetString(6)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
