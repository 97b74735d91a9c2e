/*
 * Reloads the list from the HorarioAssociacao table, giving Add _Database, TurmaExterna and
 * TurmaSIGE per row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioAssociacaoList<T> : EntityListBase<T> where T:HorarioAssociacao,new()
	{
		public DLHorarioAssociacaoList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioAssociacao.TurmaExterna, HorarioAssociacao.TurmaSIGE FROM HorarioAssociacao",arrParamName);
			Clear();
			while(reader.Read()){
				// TurmaExterna is text and TurmaSIGE an integer. Neither is null-checked, so both
				// must hold values.
				this.Add(new Object[]{_Database, reader.GetString(0), reader.GetInt32(1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
