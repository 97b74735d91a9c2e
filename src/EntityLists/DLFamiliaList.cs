/*
 * Reloads the list from the Familia table, passing Add _Database, Designação, FamiliaID and
 * ValorIVA for each row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLFamiliaList<T> : EntityListBase<T> where T:Familia,new()
	{
		public DLFamiliaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Familia.Designação, Familia.FamiliaID, Familia.ValorIVA FROM Familia",arrParamName);
			Clear();
			while(reader.Read()){
				// Only Designação is null-guarded, becoming "". FamiliaID and ValorIVA must be
				// non-null or GetInt32 and GetDecimal throw.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":reader.GetString(0), reader.GetInt32(1), reader.GetDecimal(2)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
