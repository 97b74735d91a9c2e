/*
 * Reloads the list from the ErrorLog table, handing Add one array per row: _Database, then the
 * five columns in SELECT order. The reader and the connection are closed afterwards.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLErrorLogList<T> : EntityListBase<T> where T:ErrorLog,new()
	{
		public DLErrorLogList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT ErrorLog.ErrorDescription, ErrorLog.ErrorNumber, ErrorLog.ErrorSource, ErrorLog.LogTime, ErrorLog.Message FROM ErrorLog",arrParamName);
			Clear();
			while(reader.Read()){
				// Every column is null-guarded. For example, a row with only Message set yields
				// "", 0, "", 1 January 1800 and that message.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":reader.GetString(0), reader.IsDBNull(1)?0:reader.GetInt32(1), reader.IsDBNull(2)?"":reader.GetString(2), reader.IsDBNull(3)?new DateTime(1800, 1, 1):reader.GetDateTime(3), reader.IsDBNull(4)?"":reader.GetString(4)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
