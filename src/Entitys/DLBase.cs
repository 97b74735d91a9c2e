/*
 * Keeps a DB together with the MioDatabase that Shared.GetDataBase returns for it; CreateDatabase
 * sets both at once.
 */
using System.Data.SqlClient;
namespace QuabeLor.SIGEv2.Entitys
{
	public abstract class DLBase
	{
		protected MioDatabase db;

		private DB _Database = null;

		public virtual DB Database
		{
			get { return _Database; }
		}

		public virtual void CreateDatabase(DB Database)
		{
			this._Database = Database;
			this.db = Shared.GetDataBase(Database);
		}
	}
}
