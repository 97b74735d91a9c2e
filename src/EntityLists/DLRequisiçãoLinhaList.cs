using System;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRequisiçãoLinha 
    /// </summary>
    public class DLRequisiçãoLinhaList<T> : EntityListBase<T>  where T : DLRequisiçãoLinha, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRequisiçãoLinhaList(DB Database)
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
            // The table and column names contain non-ASCII letters and must match the database
            // names exactly.
            IDataReader dr = db.ExecuteReader(

             @"SELECT RequisiçãoLinha.DataReq, RequisiçãoLinha.ProdutoID, RequisiçãoLinha.Qtd, RequisiçãoLinha.QtdEntregue, RequisiçãoLinha.ReqPedida, RequisiçãoLinha.RequisiçãoID FROM RequisiçãoLinha", prm);
            Clear();
            while (dr.Read())
            {
                // A null DataReq becomes midnight 1 Jan 1800 and a null ProdutoID becomes 0. Qtd,
                // QtdEntregue, ReqPedida and RequisiçãoID have no default and must be non-null.
                Add(new object[]{ _Database,dr.IsDBNull(0) ? new DateTime(1800,1,1,0,0,0) : dr.GetDateTime(0) , 
dr.IsDBNull(1) ? 0 : dr.GetInt32(1) , 
dr.GetInt32(2) , 
dr.GetInt32(3) , 
dr.GetBoolean(4) , 
dr.GetInt32(5) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
