/*
 * Reloads the list from the LoginPOS table, handing Add _Database and six columns per row, then
 * closing the reader and the connection.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLLoginPOSList<T> : EntityListBase<T> where T:DLLoginPOS,new()
	{
		public DLLoginPOSList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT LoginPOS.Dia, LoginPOS.Hora, LoginPOS.Onde, LoginPOS.Tipo, LoginPOS.TipoAPP, LoginPOS.UID FROM LoginPOS",arrParamName);
			Clear();
			while(reader.Read()){
				// Dia and Hora are both read as DateTime. Tipo becomes "" and TipoAPP 0 when null.
				// Dia, Hora, Onde and UID must be non-null.
				this.Add(new Object[]{_Database, reader.GetDateTime(0), reader.GetDateTime(1), reader.GetString(2), reader.IsDBNull(3)?"":reader.GetString(3), reader.IsDBNull(4)?0:reader.GetInt32(4), reader.GetInt32(5)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
