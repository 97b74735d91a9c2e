/*
 * Loads every RefeicaoMarc row into the list as DLRefeicaoMarc entities, replacing what the list
 * held, then closes the reader and after it the connection.
 */
using System;
using QuabeLor.SIGEv2.Entitys; 
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLRefeicaoMarcList<T>:EntityListBase<T> where T:DLRefeicaoMarc,new() 
	{
		
		public DLRefeicaoMarcList(DB Database):base(Database) 
		{
			
		}
	
		public override void SelectRowAll() 
		{
			object[] dataValues=new object[]{ };
			System.Data.IDataReader r=db.ExecuteReader("SELECT RefeicaoMarc.DataIns, RefeicaoMarc.Dia, RefeicaoMarc.PeriodoID, RefeicaoMarc.Prato, RefeicaoMarc.RefCor, RefeicaoMarc.Sobremesa, RefeicaoMarc.Sopa, RefeicaoMarc.Titulo FROM RefeicaoMarc",dataValues);
            this.Clear();
			
			while(r.Read()) 
			{
                // Only PeriodoID and RefCor have no NULL fallback. NULL dates become 1 January
                // 1800 and NULL strings become "", and Titulo is read through Helper.GetChars.
                Add(new object[] { this._Database, r.IsDBNull(0) ? new DateTime(1800, 1, 1) : r.GetDateTime(0), r.IsDBNull(1) ? new DateTime(1800, 1, 1) : r.GetDateTime(1), r.GetInt32(2), r.IsDBNull(3) ? "" : r.GetString(3), r.GetString(4), r.IsDBNull(5) ? "" : r.GetString(5), r.IsDBNull(6) ? "" : r.GetString(6), r.IsDBNull(7) ? "" : Helper.GetChars(r, 7) });
			}	
			r.Close();
			db.CloseConnection();
		}
		
	}
}
