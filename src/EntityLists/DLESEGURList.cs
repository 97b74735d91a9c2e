/*
 * Reloads the list from the ESEGUR table, passing each row to Add as _Database plus EsegurSID,
 * EsegurUser and UID.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLESEGURList<T> : EntityListBase<T> where T:ESEGUR,new()
	{
		public DLESEGURList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT ESEGUR.EsegurSID, ESEGUR.EsegurUser, ESEGUR.UID FROM ESEGUR",arrParamName);
			Clear();
			while(reader.Read()){
				// All three integers are read without a null check, so each column must be
				// non-null.
				this.Add(new Object[]{_Database, reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
