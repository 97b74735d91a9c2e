using System;
using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRecibo 
    /// </summary>
    public class DLReciboList<T> : EntityListBase<T>  where T : DLRecibo, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLReciboList(DB Database)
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
            // The whole Recibo table is read with no parameters.
            IDataReader dr = db.ExecuteReader(

             @"SELECT Recibo.[Data], Recibo.DispositivoID, Recibo.FuncID, Recibo.ListZ, Recibo.PosID, Recibo.ReciboDev, Recibo.ReciboID, Recibo.Retorno, Recibo.SaldoAnt, Recibo.SaldoAntSubs, Recibo.Tipo, Recibo.UID, Recibo.Valor, Recibo.ValorSubs FROM Recibo", prm);
            Clear();
            while (dr.Read())
            {
                // Null defaults exist only for Data (1 Jan 1800 00:00), DispositivoID, PosID,
                // Tipo, UID, SaldoAnt and Valor. The conditional converts the 0 default to
                // decimal, so SaldoAnt and Valor box as 0m, not int. FuncID, ListZ, ReciboDev,
                // ReciboID, Retorno, SaldoAntSubs and ValorSubs must be non-null.
                Add(new object[]{ _Database,dr.IsDBNull(0) ? new DateTime(1800,1,1,0,0,0) : dr.GetDateTime(0) , 
dr.IsDBNull(1) ? 0 : dr.GetInt32(1) , 
dr.GetInt32(2) , 
dr.GetBoolean(3) , 
dr.IsDBNull(4) ? 0 : dr.GetInt32(4) , 
dr.GetInt32(5) , 
dr.GetInt32(6) , 
dr.GetBoolean(7) , 
dr.IsDBNull(8) ? 0 : dr.GetDecimal(8) , 
dr.GetDecimal(9) , 
dr.IsDBNull(10) ? "" : dr.GetString(10) , 
dr.IsDBNull(11) ? 0 : dr.GetInt32(11) , 
dr.IsDBNull(12) ? 0 : dr.GetDecimal(12) , 
dr.GetDecimal(13) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
