/*
 * Reloads the list from the HorarioEntrada table. Each row goes to Add as _Database followed by
 * the seven columns in SELECT order, and the reader and connection are closed after the loop.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioEntradaList<T> : EntityListBase<T> where T:HorarioEntrada,new()
	{
		public DLHorarioEntradaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioEntrada.DiaSemana, HorarioEntrada.DisciplinaID, HorarioEntrada.EntradaID, HorarioEntrada.HoraFim, HorarioEntrada.HoraInicio, HorarioEntrada.ProfID, HorarioEntrada.SalaID FROM HorarioEntrada",arrParamName);
			Clear();
			while(reader.Read()){
				// DisciplinaID, ProfID and SalaID become 0 when null, while DiaSemana and
				// EntradaID must be set. HoraFim precedes HoraInicio in the array, and both are
				// read through Helper.GetChars.
				this.Add(new Object[]{_Database, reader.GetInt32(0), reader.IsDBNull(1)?0:reader.GetInt32(1), reader.GetInt32(2), Helper.GetChars(reader,3), Helper.GetChars(reader,4), reader.IsDBNull(5)?0:reader.GetInt32(5), reader.IsDBNull(6)?0:reader.GetInt32(6)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
