using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLSMSAutoCod 
    /// </summary>
    public class DLSMSAutoCodList<T> : EntityListBase<T>  where T : DLSMSAutoCod, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLSMSAutoCodList(DB Database)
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

             @"SELECT SMSAutoCod.AutoSMSTypeID, SMSAutoCod.Descricao FROM SMSAutoCod", prm);
            // Cleared after the query, so repeat calls replace the codes.
            Clear();
            while (dr.Read())
            {
                // Two values follow _Database: AutoSMSTypeID as Int32 and Descricao as a string.
                // Neither is null-checked, so both columns must be filled.
                Add(new object[]{ _Database,dr.GetInt32(0) , 
dr.GetString(1) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
