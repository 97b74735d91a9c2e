/*
 * Reloads the list from the ListagemZ table, passing Add _Database, Data, DispositivoID, LsID and
 * Zid per row.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLListagemZList<T> : EntityListBase<T> where T:DLListagemZ,new()
	{
		public DLListagemZList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            // Data is written as a delimited identifier in brackets.
            reader = db.ExecuteReader("SELECT ListagemZ.[Data], ListagemZ.DispositivoID, ListagemZ.LsID, ListagemZ.Zid FROM ListagemZ",arrParamName);
			Clear();
			while(reader.Read()){
				// All four columns are read unguarded and must hold values.
				this.Add(new Object[]{_Database,reader.GetDateTime(0),reader.GetInt32(1),reader.GetInt32(2),reader.GetInt32(3)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
