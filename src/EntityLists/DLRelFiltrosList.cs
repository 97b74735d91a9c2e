using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRelFiltros 
    /// </summary>
    public class DLRelFiltrosList<T> : EntityListBase<T>  where T : DLRelFiltros, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRelFiltrosList(DB Database)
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

             @"SELECT RelFiltros.Campo, RelFiltros.Criterio, RelFiltros.Designacao, RelFiltros.FiltroID, RelFiltros.Tabela, RelFiltros.Tipo FROM RelFiltros", prm);
            // Cleared after the query, so repeated calls replace the filter list.
            Clear();
            while (dr.Read())
            {
                // Only Criterio may be null, and it becomes "". Campo, Designacao, FiltroID,
                // Tabela and Tipo must be present. The values follow the SELECT order after
                // _Database.
                Add(new object[]{ _Database,dr.GetString(0) , 
dr.IsDBNull(1) ? "" : dr.GetString(1) , 
dr.GetString(2) , 
dr.GetInt32(3) , 
dr.GetString(4) , 
dr.GetInt32(5) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
