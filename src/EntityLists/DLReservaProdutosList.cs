using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLReservaProdutos 
    /// </summary>
    public class DLReservaProdutosList<T> : EntityListBase<T>  where T : DLReservaProdutos, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLReservaProdutosList(DB Database)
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

             @"SELECT ReservaProdutos.[Data], ReservaProdutos.FuncID, ReservaProdutos.PosID, ReservaProdutos.ProdutoID, ReservaProdutos.Quantidade, ReservaProdutos.ReciboReservaID, ReservaProdutos.ReservaID, ReservaProdutos.Uid FROM ReservaProdutos", prm);
            // Cleared only once the query has returned, so a second call replaces rather than
            // duplicates the reservations.
            Clear();
            while (dr.Read())
            {
                // No column is null-checked, so every ReservaProdutos field must be filled. The
                // first null throws after Clear, leaving only the rows added before it. Data is a
                // DateTime and the other seven are Int32.
                Add(new object[]{ _Database,dr.GetDateTime(0) , 
dr.GetInt32(1) , 
dr.GetInt32(2) , 
dr.GetInt32(3) , 
dr.GetInt32(4) , 
dr.GetInt32(5) , 
dr.GetInt32(6) , 
dr.GetInt32(7) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
