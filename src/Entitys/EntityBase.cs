/*
 * Holds a database name string and gives persistence defaults that do nothing: Insert returns 0,
 * Update and Delete return false, and CanDelete returns true.
 */
using System.Data.SqlClient;
using System.Data.Common;
namespace QuabeLor.SIGEv2.Entitys
{
	public class EntityBase
	{
		protected string _Database;
		public string Database
		{
			get
			{
				return _Database;
			}
		}
	
		public EntityBase(string Database)
		{
			_Database = Database;
		}
		
		public virtual long Insert()
		{
			return 0;
		}

		/// <summary>
		/// The transaction overloads take the DbTransaction by ref and also do nothing here; only
		/// an override gives them effect.
		/// </summary>
		public virtual long Insert(ref DbTransaction Transaction)
		{
			return 0;
		}
		
		public virtual bool Update()
		{
			return false;
		}

		public virtual bool Update(ref DbTransaction Transaction)
		{
			return false;
		}
		
		public virtual bool Delete()
		{
			return false;
		}

		public virtual bool Delete(ref DbTransaction Transaction)
		{
			return false;
		}

		public virtual bool CanDelete()
		{
			return true;
		}
	}
}
