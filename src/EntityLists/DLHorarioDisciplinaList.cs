/*
 * Reloads the list from the HorarioDisciplina table, handing Add _Database and the five columns in
 * SELECT order. It then closes the reader and the connection.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioDisciplinaList<T> : EntityListBase<T> where T:HorarioDisciplina,new()
	{
		public DLHorarioDisciplinaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioDisciplina.BackColor, HorarioDisciplina.Designacao, HorarioDisciplina.DisciplinaID, HorarioDisciplina.ForeColor, HorarioDisciplina.SIGLA FROM HorarioDisciplina",arrParamName);
			Clear();
			while(reader.Read()){
				// BackColor, ForeColor and SIGLA go through Helper.GetChars, while Designacao uses
				// GetString. No column has an IsDBNull check, and DisciplinaID must be non-null.
				this.Add(new Object[]{_Database, Helper.GetChars(reader,0), reader.GetString(1), reader.GetInt32(2), Helper.GetChars(reader,3), Helper.GetChars(reader,4)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
