/*
 * Loads PermitApp rows into this list and answers whether a user has PermitRedeIP rows.
 * SelectRowAll replaces the list contents with every PermitApp row. CheckExists also clears the
 * list but adds nothing to it.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPermitAppList<T> : EntityListBase<T> where T : DLPermitApp, new()
	{
		
		public DLPermitAppList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT PermitApp.Permit, PermitApp.RefTipoID, PermitApp.RefUid FROM PermitApp", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				Add(new object[] {
					_Database, 
					dataReader.GetBoolean(0), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2)});
			}
			
			dataReader.Close();
			db.CloseConnection();
		}

		public bool CheckExists(Int64 uid)
		{
			
			object[] parameters = new object[0];
			// For uid 42 the query reads "SELECT * from PermitRedeIP  where RefUID= 42". The
			// result is whether Read finds at least one row, and a null reader gives false.
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT * from PermitRedeIP " +
				" where RefUID= " + uid.ToString(), parameters);
			
			Clear();
			
			if (dataReader == null)
				return false;
			
			bool ret = dataReader.Read();
			
			dataReader.Close();
			db.CloseConnection();
			
			return ret;
			
		}
	}
}
