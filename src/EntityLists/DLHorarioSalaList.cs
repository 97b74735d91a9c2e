/*
 * Reloads the list from the HorarioSala table, passing Add _Database, Bloco, Designacao, SalaID
 * and Sigla per row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioSalaList<T> : EntityListBase<T> where T:HorarioSala,new()
	{
		public DLHorarioSalaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioSala.Bloco, HorarioSala.Designacao, HorarioSala.SalaID, HorarioSala.Sigla FROM HorarioSala",arrParamName);
			Clear();
			while(reader.Read()){
				// Bloco and Sigla go through Helper.GetChars without an IsDBNull check. Designacao
				// and SalaID must be non-null.
				this.Add(new Object[]{_Database, Helper.GetChars(reader,0), reader.GetString(1), reader.GetInt32(2), Helper.GetChars(reader,3)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
