/*
 * Reloads the list from the Ligacoes table, passing Add _Database, Caminho, CaminhoID, Login and
 * Password for each row.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLLigacoesList<T> : EntityListBase<T> where T:Ligacoes,new()
	{
		public DLLigacoesList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Ligacoes.Caminho, Ligacoes.CaminhoID, Ligacoes.Login, Ligacoes.Password FROM Ligacoes",arrParamName);
			Clear();
			while(reader.Read()){
				// Login and Password become "" when null. Caminho has no IsDBNull guard, and
				// CaminhoID must be non-null.
				this.Add(new Object[]{_Database, Helper.GetChars(reader,0), reader.GetInt32(1), reader.IsDBNull(2)?"":Helper.GetChars(reader,2), reader.IsDBNull(3)?"":Helper.GetChars(reader,3)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
