/*
 * Has the same three fields, constructor shapes and Init order as DLApp but is a separate type.
 * Each instance keeps its own private fields, so values set on one type are never seen through the
 * other.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'App1'
	/// </summary>
	public class DLApp1 : DLEntityBase {

		#region Private Fields

		private int _AplicacaoID;
		private string _DesignacaoApp;
		private string _Version;

		#endregion

		#region Constructors

		public DLApp1(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The DB-only constructor leaves AplicacaoID at 0 and both strings null; this one fills
		/// them through Init.
		/// </summary>
		public DLApp1(   DB Database,  int AplicacaoID,  string DesignacaoApp,  string Version ) {
			CreateDatabase(Database);
			Init(Database, AplicacaoID,DesignacaoApp,Version);
		}
		#endregion

		#region Public Properties

		public virtual int AplicacaoID {
			get { return _AplicacaoID; }
            set { _AplicacaoID = value; }
		}
		
		public virtual string DesignacaoApp {
			get { return _DesignacaoApp; }
            set { _DesignacaoApp = value; }
		}
		
		public virtual string Version {
			get { return _Version; }
            set { _Version = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Rebinds the DB, then overwrites all three fields with the given values, unchecked.
		/// </summary>
		public virtual void Init( DB Database,  int AplicacaoID,  string DesignacaoApp,  string Version ) {
			CreateDatabase(Database);
			_AplicacaoID = AplicacaoID;
			_DesignacaoApp = DesignacaoApp;
			_Version = Version;
		}

		#endregion

	}
}
