using System.Text;
using System.Data;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
    /// <summary>
    /// Lista de DLSMSDEFMSG 
    /// </summary>
    public class DLSMSDEFMSGList<T> : EntityListBase<T>  where T : DLSMSDEFMSG, new ()
    {

        // Construtor desta lista recebe a base de dados por parametro
        /// <summary>
        /// Construtor que recebe a base de dados
        /// </summary>
        /// <param name="Database">Base de dados</param>
        public DLSMSDEFMSGList(DB Database)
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

             @"SELECT SMSDEFMSG.Editavel, SMSDEFMSG.MSGId, SMSDEFMSG.MsgTexto, SMSDEFMSG.MsgTitulo, SMSDEFMSG.TipoMsg FROM SMSDEFMSG", prm);
            // Cleared after the query, so a reload replaces the message list instead of appending.
            Clear();
            while (dr.Read())
            {
                // No column has a null default. Editavel must be a boolean, MSGId and TipoMsg
                // Int32, and MsgTexto and MsgTitulo strings, in that order after _Database.
                Add(new object[]{ _Database,dr.GetBoolean(0) , 
dr.GetInt32(1) , 
dr.GetString(2) , 
dr.GetString(3) , 
dr.GetInt32(4) } );
            }
            dr.Close();
            db.CloseConnection();

        }
    }
}
