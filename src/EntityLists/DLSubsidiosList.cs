using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLSubsidios 
    /// </summary>
    public class DLSubsidiosList<T> : EntityListBase<T>  where T : DLSubsidios, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLSubsidiosList(DB Database)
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
            // Designação contains a non-ASCII letter in the query text and must match the column
            // name exactly.
            IDataReader dr = db.ExecuteReader(

             @"SELECT Subsidios.Designação, Subsidios.IdSubsidio, Subsidios.PorDefeito, Subsidios.TipoU FROM Subsidios", prm);
            Clear();
            while (dr.Read())
            {
                // No null checks: Designação is read with GetString, IdSubsidio as Int32,
                // PorDefeito as boolean, and TipoU through Helper.GetChars.
                Add(new object[]{ _Database,dr.GetString(0) , 
dr.GetInt32(1) , 
dr.GetBoolean(2) , 
Helper.GetChars(dr,3) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
