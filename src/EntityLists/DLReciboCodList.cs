using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLReciboCod 
    /// </summary>
    public class DLReciboCodList<T> : EntityListBase<T>  where T : DLReciboCod, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLReciboCodList(DB Database)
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

             @"SELECT ReciboCod.Codigo, ReciboCod.Designacao, ReciboCod.DesignacaoOp, ReciboCod.TipoOp FROM ReciboCod", prm);
            // Cleared after the query runs, so a second call replaces the loaded codes instead of
            // appending.
            Clear();
            while (dr.Read())
            {
                // No column has a null check, so every ReciboCod field must be filled. Codigo and
                // TipoOp go through Helper.GetChars and the two designations through GetString.
                Add(new object[]{ _Database,Helper.GetChars(dr,0) , 
dr.GetString(1) , 
dr.GetString(2) , 
Helper.GetChars(dr,3) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
