/*
 * Reloads the list from the Fornecedor table. Each row reaches Add as _Database followed by the
 * seven selected columns, and the reader and connection are closed afterwards.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLFornecedorList<T> : EntityListBase<T> where T:Fornecedor,new()
	{
		public DLFornecedorList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Fornecedor.CodPostal1, Fornecedor.Email, Fornecedor.FornecedorID, Fornecedor.Localidade, Fornecedor.Morada, Fornecedor.Nome, Fornecedor.Telefone FROM Fornecedor",arrParamName);
			Clear();
			while(reader.Read()){
				// Text columns go through Helper.GetChars; nulls become "" except Nome at index 5,
				// which has no IsDBNull guard. FornecedorID must be non-null for GetInt32.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":Helper.GetChars(reader,0), reader.IsDBNull(1)?"":Helper.GetChars(reader,1), reader.GetInt32(2), reader.IsDBNull(3)?"":Helper.GetChars(reader,3), reader.IsDBNull(4)?"":Helper.GetChars(reader,4), Helper.GetChars(reader,5), reader.IsDBNull(6)?"":Helper.GetChars(reader,6)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
