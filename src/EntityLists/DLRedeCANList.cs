/*
 * Loads every RedeCAN row into the list as DLRedeCAN entities. SelectRowAll queries the table,
 * empties the list, then hands each row to the inherited Add as an object array that starts with
 * the database handle, with some NULL columns replaced by fixed defaults.
 */
using System;
using QuabeLor.SIGEv2.Entitys; 
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLRedeCANList<T>:EntityListBase<T> where T:DLRedeCAN,new() 
	{
		
		public DLRedeCANList(DB Database):base(Database) 
		{
			
		}
	
		public override void SelectRowAll() 
		{
			object[] dataValues=new object[]{ };
			System.Data.IDataReader r=db.ExecuteReader("SELECT RedeCAN.AcessoAlunos, RedeCAN.AcessoFunc, RedeCAN.AcessoProf, RedeCAN.AcessoVisitantes, RedeCAN.Deleted, RedeCAN.Desactivo, RedeCAN.DesignacaoCan, RedeCAN.DispositivoID, RedeCAN.EnderecoCan, RedeCAN.FimAcesso, RedeCAN.InitAcesso, RedeCAN.LockAccess, RedeCAN.LstPostos, RedeCAN.PortalIP, RedeCAN.PortalPort, RedeCAN.PorteiroId, RedeCAN.RefSalaID, RedeCAN.TipoCan FROM RedeCAN",dataValues);
            this.Clear();
			
			while(r.Read()) 
			{
				// The array follows the SELECT column order. DesignacaoCan, EnderecoCan,
				// FimAcesso, InitAcesso, PorteiroId, RefSalaID and TipoCan become "", 0 or 1
				// January 1800 when NULL, and the other columns have no fallback.
				Add(new object[]{ this._Database, r.GetBoolean(0), r.GetBoolean(1), r.GetBoolean(2), r.GetBoolean(3), r.GetBoolean(4), r.GetBoolean(5), r.IsDBNull(6)?"":r.GetString(6), r.GetInt32(7), r.IsDBNull(8)?0:r.GetInt32(8), r.IsDBNull(9)?new DateTime(1800,1,1):r.GetDateTime(9), r.IsDBNull(10)?new DateTime(1800,1,1):r.GetDateTime(10), r.GetBoolean(11), r.GetString(12), r.GetString(13), r.GetString(14), r.IsDBNull(15)?0:r.GetInt32(15), r.IsDBNull(16)?0:r.GetInt32(16), r.IsDBNull(17)?"":r.GetString(17) });
			}	
			r.Close();
			db.CloseConnection();
		}
		
	}
}
