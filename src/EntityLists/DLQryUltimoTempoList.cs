using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLQryUltimoTempo 
    /// </summary>
    public class DLQryUltimoTempoList<T> : EntityListBase<T>  where T : DLQryUltimoTempo, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLQryUltimoTempoList(DB Database)
            : base(Database) { }



        // Select de todos os campos na tabela com preenchimento da list
        // usa o conteudo presente na variavel _Database
       /// <summary>
      /// Obtem um DataReader com base na execução da respetiva query e preenche a lista
      /// Usado conteudo da variavel _DataBase
      /// </summary>
        public override void SelectRowAll()
        {
            // Reads all of QryUltimoTempo with no parameters or filter.
            object[] prm = { };
            IDataReader dr = db.ExecuteReader(

             @"SELECT QryUltimoTempo.Ano, QryUltimoTempo.Designacao, QryUltimoTempo.Dia, QryUltimoTempo.HoraFim, QryUltimoTempo.HoraInicio, QryUltimoTempo.Prof, QryUltimoTempo.TurmaID FROM QryUltimoTempo", prm);
            Clear();
            while (dr.Read())
            {
                // Only Ano, Designacao and Prof have null defaults. Dia, HoraFim, HoraInicio and
                // TurmaID must be non-null or their Get call throws. Prof is read through
                // Helper.GetChars, not GetString.
                Add(new object[]{ _Database,dr.IsDBNull(0) ? 0 : dr.GetInt32(0) , 
dr.IsDBNull(1) ? "" : dr.GetString(1) , 
dr.GetDateTime(2) , 
dr.GetDateTime(3) , 
dr.GetDateTime(4) , 
dr.IsDBNull(5) ? "" : Helper.GetChars(dr,5) , 
dr.GetInt32(6) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
