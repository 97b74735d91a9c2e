/*
 * Loads every Funcionarios row into the list. It runs one SELECT of seventeen columns and clears
 * the list after the query returns. Each row goes to Add as _Database followed by the columns in
 * SELECT order. The reader is closed and then the connection.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLFuncionariosList<T> : EntityListBase<T> where T:Funcionarios,new()
	{
		public DLFuncionariosList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            // Column order here fixes the indexes used below; only CodPostal1 to CodPostal3 are
            // numbered, while Naturalidade and Naturalidade2 are separate columns.
            reader = db.ExecuteReader("SELECT Funcionarios.CodPostal1, Funcionarios.CodPostal2, Funcionarios.CodPostal3, Funcionarios.Data_Nascimento, Funcionarios.Email, Funcionarios.FuncionarioID, Funcionarios.Localidade, Funcionarios.Morada, Funcionarios.Nacionalidade, Funcionarios.Naturalidade, Funcionarios.Naturalidade2, Funcionarios.Nome, Funcionarios.Sexo, Funcionarios.TelefoneEmprego, Funcionarios.TelefoneResidencia, Funcionarios.Telemovel, Funcionarios.UId FROM Funcionarios",arrParamName);
			Clear();
			while(reader.Read()){
				// Every column is guarded. Text becomes "", Data_Nascimento becomes 1 January 1800
				// and Sexo becomes false. FuncionarioID and UId become 0, so a 0 cannot tell a
				// null from a stored zero. An all-null row therefore still yields a full array of
				// seventeen defaults.
				this.Add(new Object[]{_Database, reader.IsDBNull(0)?"":reader.GetString(0), reader.IsDBNull(1)?"":reader.GetString(1), reader.IsDBNull(2)?"":reader.GetString(2), reader.IsDBNull(3)?new DateTime(1800, 1, 1):reader.GetDateTime(3), reader.IsDBNull(4)?"":reader.GetString(4), reader.IsDBNull(5)?0:reader.GetInt32(5), reader.IsDBNull(6)?"":reader.GetString(6), reader.IsDBNull(7)?"":reader.GetString(7), reader.IsDBNull(8)?"":reader.GetString(8), reader.IsDBNull(9)?"":reader.GetString(9), reader.IsDBNull(10)?"":reader.GetString(10), reader.IsDBNull(11)?"":reader.GetString(11), reader.IsDBNull(12)?false:reader.GetBoolean(12), reader.IsDBNull(13)?"":reader.GetString(13), reader.IsDBNull(14)?"":reader.GetString(14), reader.IsDBNull(15)?"":reader.GetString(15), reader.IsDBNull(16)?0:reader.GetInt32(16)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
