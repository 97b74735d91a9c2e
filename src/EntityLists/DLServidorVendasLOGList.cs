using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLServidorVendasLOG 
    /// </summary>
    public class DLServidorVendasLOGList<T> : EntityListBase<T>  where T : DLServidorVendasLOG, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLServidorVendasLOGList(DB Database)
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

             @"SELECT ServidorVendasLOG.[Data], ServidorVendasLOG.Descricao, ServidorVendasLOG.Erro, ServidorVendasLOG.IP, ServidorVendasLOG.LogVendasID FROM ServidorVendasLOG", prm);
            Clear();
            while (dr.Read())
            {
                // LogVendasID is read with GetDecimal and boxed as decimal, and Erro as Int32. No
                // column is null-checked, so every log row needs Data, Descricao, Erro, IP and
                // LogVendasID.
                Add(new object[]{ _Database,dr.GetDateTime(0) , 
dr.GetString(1) , 
dr.GetInt32(2) , 
dr.GetString(3) , 
dr.GetDecimal(4) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
