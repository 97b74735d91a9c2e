/*
 * Fills the list with every Destinatarios row, passing Add an array of _Database, GrupoID, ID and
 * Tipo, then closes the reader and the connection.
 */
using System;
using System.Text;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data;

namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLDestinatariosList<T> : EntityListBase<T> where T:Destinatarios,new()
	{
		public DLDestinatariosList(QuabeLor.SIGEv2.Entitys.DB Database) : base(Database){}

		#region Methods:
		
        public override void SelectRowAll()
        {
            IDataReader reader;
            object[] arrParamName = {};
            reader = db.ExecuteReader("SELECT Destinatarios.GrupoID, Destinatarios.ID, Destinatarios.Tipo FROM Destinatarios",arrParamName);
			Clear();
			while(reader.Read()){
				// No column is checked with IsDBNull, so GrupoID and ID must be non-null; a null
				// makes GetInt32 throw.
				this.Add(new Object[]{_Database,reader.GetInt32(0),reader.GetInt32(1),Helper.GetChars(reader, 2)});
			}
			reader.Close();
			db.CloseConnection();
        }
        
		#endregion
	}
}
