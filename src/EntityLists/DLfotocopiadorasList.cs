/*
 * Reloads the list from the fotocopiadoras table, passing Add _Database, Deleted, DispositivoID,
 * Index, PrecoCopia and TipoCopia per row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLfotocopiadorasList<T> : EntityListBase<T> where T:fotocopiadoras,new()
	{
		public DLfotocopiadorasList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            // Index is written as a delimited identifier in brackets.
            reader = db.ExecuteReader("SELECT fotocopiadoras.Deleted, fotocopiadoras.DispositivoID, fotocopiadoras.[Index], fotocopiadoras.PrecoCopia, fotocopiadoras.TipoCopia FROM fotocopiadoras",arrParamName);
			Clear();
			while(reader.Read()){
				// PrecoCopia and TipoCopia are read through Helper.GetChars, not as numbers. No
				// column is null-checked.
				this.Add(new Object[]{_Database,reader.GetBoolean(0),reader.GetInt32(1),reader.GetInt32(2),Helper.GetChars(reader, 3),Helper.GetChars(reader, 4)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
