/*
 * Reloads the list from the GruposMsgs table, passing Add _Database, Designação and GrupoID for
 * each row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLGruposMsgsList<T> : EntityListBase<T> where T:GruposMsgs,new()
	{
		public DLGruposMsgsList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT GruposMsgs.Designação, GruposMsgs.GrupoID FROM GruposMsgs",arrParamName);
			Clear();
			while(reader.Read()){
				// Neither column is null-checked; a null Designação or GrupoID makes its typed
				// getter throw.
				this.Add(new Object[]{_Database, reader.GetString(0), reader.GetInt32(1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
