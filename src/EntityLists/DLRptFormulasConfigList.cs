using System;
using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRptFormulasConfig 
    /// </summary>
    public class DLRptFormulasConfigList<T> : EntityListBase<T>  where T : DLRptFormulasConfig, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRptFormulasConfigList(DB Database)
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
            IDataReader dr = db.ExecuteReader(

             @"SELECT RptFormulasConfig.FormulaData, RptFormulasConfig.FormulaName, RptFormulasConfig.ID, RptFormulasConfig.Type FROM RptFormulasConfig", prm);
            // Cleared after the query, so reloading replaces the formula list.
            Clear();
            while (dr.Read())
            {
                // FormulaData and FormulaName are read as strings and ID and Type as Int32. None
                // of them is null-checked, so a null in any one throws while filling.
                Add(new object[]{ _Database,dr.GetString(0) , 
dr.GetString(1) , 
dr.GetInt32(2) , 
dr.GetInt32(3) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
