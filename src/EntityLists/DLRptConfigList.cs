using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRptConfig 
    /// </summary>
    public class DLRptConfigList<T> : EntityListBase<T>  where T : DLRptConfig, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRptConfigList(DB Database)
            : base(Database) { }



        // Select de todos os campos na tabela com preenchimento da list
        // usa o conteudo presente na variavel _Database
       /// <summary>
      /// Obtem um DataReader com base na execução da respetiva query e preenche a lista
      /// Usado conteudo da variavel _DataBase
      /// </summary>
        public override void SelectRowAll()
        {
            object[] prm = { };
            // Reads all of RptConfig with no parameters.
            IDataReader dr = db.ExecuteReader(

             @"SELECT RptConfig.ID, RptConfig.ReportFormulas, RptConfig.ReportID FROM RptConfig", prm);
            Clear();
            while (dr.Read())
            {
                // None of ID, ReportFormulas or ReportID has a null default. ReportID is read with
                // GetString, so the column must hold text, not a number.
                Add(new object[]{ _Database,dr.GetInt32(0) , 
dr.GetString(1) , 
dr.GetString(2) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
