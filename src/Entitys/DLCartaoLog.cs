/*
 * Holds a DateTime, a string and an int behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * three fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'CartaoLog'
	/// </summary>
	public class DLCartaoLog : DLEntityBase {

		#region Private Fields

		/// <summary>
		/// DiaHora holds a full DateTime; no code here sets it to the current time.
		/// </summary>
		private System.DateTime _DiaHora;
		private string _Posto;
		private int _UID;

		#endregion

		#region Constructors

		public DLCartaoLog(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Each of the three parameters has a different type, so a misplaced argument fails to
		/// compile unless an implicit conversion exists.
		/// </summary>
		public DLCartaoLog(   DB Database,  System.DateTime DiaHora,  string Posto,  int UID ) {
			CreateDatabase(Database);
			Init(Database, DiaHora,Posto,UID);
		}
		#endregion

		#region Public Properties

		public virtual System.DateTime DiaHora {
			get { return _DiaHora; }
            set { _DiaHora = value; }
		}
		public virtual string Posto {
			get { return _Posto; }
            set { _Posto = value; }
		}
		
		public virtual int UID {
			get { return _UID; }
            set { _UID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Overwrites DiaHora, Posto and UID; a null Posto is kept.
		/// </summary>
		public virtual void Init( DB Database,  System.DateTime DiaHora,  string Posto,  int UID ) {
			CreateDatabase(Database);
			_DiaHora = DiaHora;
			_Posto = Posto;
			_UID = UID;
		}

		#endregion

	}
}
