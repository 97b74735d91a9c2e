using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRelatorios 
    /// </summary>
    public class DLRelatoriosList<T> : EntityListBase<T>  where T : DLRelatorios, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRelatoriosList(DB Database)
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
            // Loads every Relatorios row with no parameters; the boolean Filtros columns are
            // passed through as read.
            IDataReader dr = db.ExecuteReader(

             @"SELECT Relatorios.Configuracoes, Relatorios.Datas, Relatorios.FiltroPostos, Relatorios.FiltrosFamilias, Relatorios.FiltrosIncGestor, Relatorios.FiltrosIncMaquinasVend, Relatorios.FiltrosKiosk, Relatorios.FiltrosTodosPostos, Relatorios.Formulas, Relatorios.GrupoID, Relatorios.ListPosition, Relatorios.Nome, Relatorios.NomeFicheiro, Relatorios.Opcoes, Relatorios.Ordenacao, Relatorios.ProcessFilter, Relatorios.RelatorioID, Relatorios.Utilizadores FROM Relatorios", prm);
            Clear();
            while (dr.Read())
            {
                // No column has a null default. A null anywhere makes its Get call throw part-way
                // through the loop, after Clear, leaving only the rows read so far. Nome uses
                // Helper.GetChars; Formulas and NomeFicheiro use GetString.
                Add(new object[]{ _Database,dr.GetBoolean(0) , 
dr.GetInt32(1) , 
dr.GetBoolean(2) , 
dr.GetBoolean(3) , 
dr.GetBoolean(4) , 
dr.GetBoolean(5) , 
dr.GetBoolean(6) , 
dr.GetBoolean(7) , 
dr.GetString(8) , 
dr.GetInt32(9) , 
dr.GetInt32(10) , 
Helper.GetChars(dr,11) , 
dr.GetString(12) , 
dr.GetBoolean(13) , 
dr.GetBoolean(14) , 
dr.GetBoolean(15) , 
dr.GetInt32(16) , 
dr.GetBoolean(17) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
