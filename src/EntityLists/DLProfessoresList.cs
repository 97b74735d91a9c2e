using System;
using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLProfessores 
    /// </summary>
    public class DLProfessoresList<T> : EntityListBase<T>  where T : DLProfessores, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLProfessoresList(DB Database)
            : base(Database) { }



        // Select de todos os campos na tabela com preenchimento da list
        // usa o conteudo presente na variavel _Database
       /// <summary>
      /// Obtem um DataReader com base na execução da respetiva query e preenche a lista
      /// Usado conteudo da variavel _DataBase
      /// </summary>
        public override void SelectRowAll()
        {
            // No parameters are bound, so every Professores row is read with no filter and in
            // whatever order the database returns.
            object[] prm = { };
            IDataReader dr = db.ExecuteReader(

             @"SELECT Professores.CodPostal1, Professores.CodPostal2, Professores.CodPostal3, Professores.Data_Nascimento, Professores.Email, Professores.Localidade, Professores.Morada, Professores.Nacionalidade, Professores.Naturalidade, Professores.Naturalidade2, Professores.Nome, Professores.ProfId, Professores.Sexo, Professores.TelefoneEmprego, Professores.TelefoneResidencia, Professores.Telemovel, Professores.UId FROM Professores", prm);
            // The list is cleared only after the query has run, so a failing ExecuteReader keeps
            // the old rows. A repeat call replaces the rows rather than appending.
            Clear();
            while (dr.Read())
            {
                // After _Database the values follow the SELECT column order, so change both
                // together. Null strings become "", ProfId and UId become 0, Sexo becomes false,
                // and Data_Nascimento becomes midnight 1 Jan 1800.
                Add(new object[]{ _Database,dr.IsDBNull(0) ? "" : dr.GetString(0) , 
dr.IsDBNull(1) ? "" : dr.GetString(1) , 
dr.IsDBNull(2) ? "" : dr.GetString(2) , 
dr.IsDBNull(3) ? new DateTime(1800,1,1,0,0,0) : dr.GetDateTime(3) , 
dr.IsDBNull(4) ? "" : dr.GetString(4) , 
dr.IsDBNull(5) ? "" : dr.GetString(5) , 
dr.IsDBNull(6) ? "" : dr.GetString(6) , 
dr.IsDBNull(7) ? "" : dr.GetString(7) , 
dr.IsDBNull(8) ? "" : dr.GetString(8) , 
dr.IsDBNull(9) ? "" : dr.GetString(9) , 
dr.IsDBNull(10) ? "" : dr.GetString(10) , 
dr.IsDBNull(11) ? 0 : dr.GetInt32(11) , 
dr.IsDBNull(12) ? false : dr.GetBoolean(12) , 
dr.IsDBNull(13) ? "" : dr.GetString(13) , 
dr.IsDBNull(14) ? "" : dr.GetString(14) , 
dr.IsDBNull(15) ? "" : dr.GetString(15) , 
dr.IsDBNull(16) ? 0 : dr.GetInt32(16) } );
            }
            // The reader is closed before the connection it reads from is closed.
            dr.Close();
            db.CloseConnection();

        }
    }
}
