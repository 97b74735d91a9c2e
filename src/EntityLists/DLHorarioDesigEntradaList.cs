/*
 * Reloads the list from the HorarioDesigEntrada table, passing Add _Database, EntradaID and
 * HorarioID for each row.
 */
using System;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLHorarioDesigEntradaList<T> : EntityListBase<T> where T:HorarioDesigEntrada,new()
	{
		public DLHorarioDesigEntradaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT HorarioDesigEntrada.EntradaID, HorarioDesigEntrada.HorarioID FROM HorarioDesigEntrada",arrParamName);
			Clear();
			while(reader.Read()){
				// Both integers are read without IsDBNull, so neither column may be null.
				this.Add(new Object[]{_Database, reader.GetInt32(0), reader.GetInt32(1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
