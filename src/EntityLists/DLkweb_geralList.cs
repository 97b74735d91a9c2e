/*
 * Reloads the list from the kweb_geral table, passing Add _Database, parameter_key and
 * parameter_value for each row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLkweb_geralList<T> : EntityListBase<T> where T:kweb_geral,new()
	{
		public DLkweb_geralList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT kweb_geral.parameter_key, kweb_geral.parameter_value FROM kweb_geral",arrParamName);
			Clear();
			while(reader.Read()){
				// parameter_key must be non-null for GetString, while a null parameter_value
				// becomes "".
				this.Add(new Object[]{_Database, reader.GetString(0), reader.IsDBNull(1)?"":reader.GetString(1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
