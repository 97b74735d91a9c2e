using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRefeicaoPreco 
    /// </summary>
    public class DLRefeicaoPrecoList<T> : EntityListBase<T>  where T : DLRefeicaoPreco, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRefeicaoPrecoList(DB Database)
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
            // Every RefeicaoPreco row is loaded whatever its Activo or Deleted flags, since the
            // query has no WHERE clause.
            IDataReader dr = db.ExecuteReader(

             @"SELECT RefeicaoPreco.Activo, RefeicaoPreco.Deleted, RefeicaoPreco.Ementa, RefeicaoPreco.ID, RefeicaoPreco.MAluno, RefeicaoPreco.MFunc, RefeicaoPreco.Multa, RefeicaoPreco.PAluno, RefeicaoPreco.PeriodoID, RefeicaoPreco.Pfunc, RefeicaoPreco.Preco, RefeicaoPreco.SubsidioID, RefeicaoPreco.Tipo FROM RefeicaoPreco", prm);
            Clear();
            while (dr.Read())
            {
                // Only SubsidioID falls back to 0 on null. Every other column must be non-null,
                // including the six decimal columns. Ementa and Tipo are read with
                // Helper.GetChars.
                Add(new object[]{ _Database,dr.GetBoolean(0) , 
dr.GetBoolean(1) , 
Helper.GetChars(dr,2) , 
dr.GetInt32(3) , 
dr.GetDecimal(4) , 
dr.GetDecimal(5) , 
dr.GetDecimal(6) , 
dr.GetDecimal(7) , 
dr.GetInt32(8) , 
dr.GetDecimal(9) , 
dr.GetDecimal(10) , 
dr.IsDBNull(11) ? 0 : dr.GetInt32(11) , 
Helper.GetChars(dr,12) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
