/*
 * Holds one int id and two strings behind virtual read-write properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * three fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'App'
	/// </summary>
	public class DLApp : DLEntityBase {

		#region Private Fields

		private int _AplicacaoID;
		private string _DesignacaoApp;
		private string _Version;

		#endregion

		#region Constructors

		public DLApp(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Arguments go to Init in the same order, AplicacaoID, DesignacaoApp, Version. The two
		/// strings sit next to each other, so swapping them compiles without complaint.
		/// </summary>
		public DLApp(   DB Database,  int AplicacaoID,  string DesignacaoApp,  string Version ) {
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
		/// Copies the arguments unchecked; a null DesignacaoApp or Version is stored as null.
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
