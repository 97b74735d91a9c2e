/*
 * Reloads the list from the HorarioDesig table, passing Add _Database, Designacao and HorarioID
 * for each row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioDesigList<T> : EntityListBase<T> where T:HorarioDesig,new()
	{
		public DLHorarioDesigList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioDesig.Designacao, HorarioDesig.HorarioID FROM HorarioDesig",arrParamName);
			Clear();
			while(reader.Read()){
				// Both columns are read unguarded and must be non-null.
				this.Add(new Object[]{_Database, reader.GetString(0), reader.GetInt32(1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
