/*
 * Reloads the list from the Horario table. Each row reaches Add as _Database followed by thirteen
 * columns in SELECT order: a flag, a weekday, eight start and end times, two ids and an update
 * time. The reader and connection are closed after the loop.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioList<T> : EntityListBase<T> where T:Horario,new()
	{
		public DLHorarioList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            // The time columns are listed alphabetically, so each Fim column comes before its
            // Inicio column. The array keeps that order too.
            reader = db.ExecuteReader("SELECT Horario.ControloEspecial, Horario.DiaDaSemana, Horario.HoraFimEspecial, Horario.HoraFimManha, Horario.HoraFimRefeicao, Horario.HoraFimTarde, Horario.HoraInicioEspecial, Horario.HoraInicioManha, Horario.HoraInicioRefeicao, Horario.HoraInicioTarde, Horario.HorarioId, Horario.TurmaId, Horario.Updated FROM Horario",arrParamName);
			Clear();
			while(reader.Read()){
				// All eight time columns map null to 1 January 1800, and DiaDaSemana and TurmaId
				// map null to 0. ControloEspecial, HorarioId and Updated are unguarded and must be
				// non-null.
				this.Add(new Object[]{_Database, reader.GetBoolean(0), reader.IsDBNull(1)?0:reader.GetInt32(1), reader.IsDBNull(2)?new DateTime(1800, 1, 1):reader.GetDateTime(2), reader.IsDBNull(3)?new DateTime(1800, 1, 1):reader.GetDateTime(3), reader.IsDBNull(4)?new DateTime(1800, 1, 1):reader.GetDateTime(4), reader.IsDBNull(5)?new DateTime(1800, 1, 1):reader.GetDateTime(5), reader.IsDBNull(6)?new DateTime(1800, 1, 1):reader.GetDateTime(6), reader.IsDBNull(7)?new DateTime(1800, 1, 1):reader.GetDateTime(7), reader.IsDBNull(8)?new DateTime(1800, 1, 1):reader.GetDateTime(8), reader.IsDBNull(9)?new DateTime(1800, 1, 1):reader.GetDateTime(9), reader.GetInt32(10), reader.IsDBNull(11)?0:reader.GetInt32(11), reader.GetDateTime(12)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
