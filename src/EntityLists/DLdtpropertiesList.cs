/*
 * Reloads the list from the dtproperties table. Each row goes to Add as _Database followed by
 * seven columns in SELECT order, then the reader and connection are closed.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLdtpropertiesList<T> : EntityListBase<T> where T:dtproperties,new()
	{
		public DLdtpropertiesList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT dtproperties.id, dtproperties.lvalue, dtproperties.objectid, dtproperties.property, dtproperties.uvalue, dtproperties.[value], dtproperties.version FROM dtproperties",arrParamName);
			Clear();
			while(reader.Read()){
				// A null lvalue stays null rather than an empty byte array. objectid becomes 0,
				// and uvalue and value become "". The id, property and version columns are read
				// unguarded.
				this.Add(new Object[]{_Database, reader.GetInt32(0), reader.IsDBNull(1)?null:Helper.GetBytes(reader,1), reader.IsDBNull(2)?0:reader.GetInt32(2), reader.GetString(3), reader.IsDBNull(4)?"":reader.GetString(4), reader.IsDBNull(5)?"":reader.GetString(5), reader.GetInt32(6)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
