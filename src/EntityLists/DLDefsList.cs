/*
 * Reloads the list from the Defs table. Each row is handed to Add as an array of _Database, Nivel,
 * Tipo, Uid and Valor, and the reader and connection are closed at the end.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLDefsList<T> : EntityListBase<T> where T:Defs,new()
	{
		public DLDefsList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Defs.Nivel, Defs.Tipo, Defs.Uid, Defs.Valor FROM Defs",arrParamName);
			Clear();
			while(reader.Read()){
				// The (byte)0 cast makes a null Nivel a byte, like the GetByte branch. A null Uid
				// becomes decimal 0. Tipo has no null check.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?(byte)0:reader.GetByte(0), Helper.GetChars(reader, 1), reader.IsDBNull(2)?0:reader.GetDecimal(2), reader.IsDBNull(3)?"":reader.GetString(3)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
