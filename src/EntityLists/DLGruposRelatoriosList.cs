/*
 * Reloads the list from the GruposRelatorios table, passing Add _Database, GrupoID and Nome per
 * row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLGruposRelatoriosList<T> : EntityListBase<T> where T:GruposRelatorios,new()
	{
		public DLGruposRelatoriosList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT GruposRelatorios.GrupoID, GruposRelatorios.Nome FROM GruposRelatorios",arrParamName);
			Clear();
			while(reader.Read()){
				// GrupoID must be non-null for GetInt32. Nome goes through Helper.GetChars with no
				// IsDBNull check.
				this.Add(new Object[]{_Database,reader.GetInt32(0),Helper.GetChars(reader, 1)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
