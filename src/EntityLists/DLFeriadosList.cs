/*
 * Reloads the list from the Feriados table, giving Add one array per row of _Database and the five
 * columns, then closes the reader and the connection.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLFeriadosList<T> : EntityListBase<T> where T:Feriados,new()
	{
		public DLFeriadosList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Feriados.Descricao, Feriados.DiaFim, Feriados.DiaInit, Feriados.FeriadoID, Feriados.Tipo FROM Feriados",arrParamName);
			Clear();
			while(reader.Read()){
				// Columns follow SELECT order, so DiaFim comes before DiaInit in the array. No
				// column is null-checked.
				this.Add(new Object[]{_Database, reader.GetString(0), reader.GetDateTime(1), reader.GetDateTime(2), reader.GetInt32(3), reader.GetInt32(4)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
