/*
 * Reloads the list from the FotosSync table, passing Add _Database, Data, MaquinaID and TipoApp
 * for each row.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLFotosSyncList<T> : EntityListBase<T> where T:FotosSync,new()
	{
		public DLFotosSyncList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            // Data is written as a delimited identifier in brackets.
            reader = db.ExecuteReader("SELECT FotosSync.[Data], FotosSync.MaquinaID, FotosSync.TipoApp FROM FotosSync",arrParamName);
			Clear();
			while(reader.Read()){
				// None of the three columns is null-checked, so each must hold a value.
				this.Add(new Object[]{_Database,reader.GetDateTime(0),reader.GetInt32(1),reader.GetInt32(2)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
