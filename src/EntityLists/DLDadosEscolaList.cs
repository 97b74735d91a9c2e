/*
 * Loads every row of the DadosEscola table into this list. SelectRowAll runs one fixed SELECT with
 * no parameters and empties the list. It then passes each row to Add as an object array: _Database
 * first, then the thirteen columns in SELECT order. The reader is closed before the connection it
 * reads from.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLDadosEscolaList<T> : EntityListBase<T> where T:DadosEscola,new()
	{
		public DLDadosEscolaList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT DadosEscola.CodigoEscolar, DadosEscola.CodPostal1, DadosEscola.CodPostal2, DadosEscola.DireccaoReg, DadosEscola.email, DadosEscola.EntidadeDeclaracao, DadosEscola.Fax, DadosEscola.Logo, DadosEscola.Morada, DadosEscola.NIF, DadosEscola.Nome, DadosEscola.Telefone, DadosEscola.web FROM DadosEscola",arrParamName);
			// Clear runs only after ExecuteReader has returned, so a query that throws leaves the
			// earlier contents in place.
			Clear();
			while(reader.Read()){
				// Each array index after _Database matches the SELECT position, so reordering the
				// column list means reordering these reads. Null text becomes "", but a null Logo
				// stays null rather than an empty array.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":reader.GetString(0), reader.IsDBNull(1)?"":Helper.GetChars(reader,1), reader.IsDBNull(2)?"":Helper.GetChars(reader,2), reader.IsDBNull(3)?"":reader.GetString(3), reader.IsDBNull(4)?"":Helper.GetChars(reader,4), reader.IsDBNull(5)?"":reader.GetString(5), reader.IsDBNull(6)?"":Helper.GetChars(reader,6), reader.IsDBNull(7)?null:Helper.GetBytes(reader,7), reader.IsDBNull(8)?"":Helper.GetChars(reader,8), reader.IsDBNull(9)?"":Helper.GetChars(reader,9), reader.IsDBNull(10)?"":Helper.GetChars(reader,10), reader.IsDBNull(11)?"":Helper.GetChars(reader,11), reader.IsDBNull(12)?"":Helper.GetChars(reader,12)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
