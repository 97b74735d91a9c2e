using System;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLRequisiçõesCompletas 
    /// </summary>
    public class DLRequisiçõesCompletasList<T> : EntityListBase<T>  where T : DLRequisiçõesCompletas, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLRequisiçõesCompletasList(DB Database)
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
            // Reads RequisiçõesCompletas with the same column list as DLRequisiçãoList, and the
            // Add array has the identical layout.
            IDataReader dr = db.ExecuteReader(

             @"SELECT RequisiçõesCompletas.[Data], RequisiçõesCompletas.DataEntrega, RequisiçõesCompletas.DispositivoID, RequisiçõesCompletas.Entregue, RequisiçõesCompletas.PosID, RequisiçõesCompletas.RequisiçãoID, RequisiçõesCompletas.UID FROM RequisiçõesCompletas", prm);
            Clear();
            while (dr.Read())
            {
                // Null dates become midnight 1 Jan 1800 and a null DispositivoID or UID becomes 0.
                // Entregue, PosID and RequisiçãoID must be non-null or the Get call throws.
                Add(new object[]{ _Database,dr.IsDBNull(0) ? new DateTime(1800,1,1,0,0,0) : dr.GetDateTime(0) , 
dr.IsDBNull(1) ? new DateTime(1800,1,1,0,0,0) : dr.GetDateTime(1) , 
dr.IsDBNull(2) ? 0 : dr.GetInt32(2) , 
dr.GetBoolean(3) , 
dr.GetInt32(4) , 
dr.GetInt32(5) , 
dr.IsDBNull(6) ? 0 : dr.GetInt32(6) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
