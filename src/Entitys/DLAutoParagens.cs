/*
 * Holds a string, an int id and a DateTime behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * three fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoParagens'
	/// </summary>
	public class DLAutoParagens : DLEntityBase {

		#region Private Fields

		private string _Designacao;
		private int _ParagemID;
		private System.DateTime _Updated;

		#endregion

		#region Constructors

		public DLAutoParagens(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Unlike most of these classes, the string Designacao comes before the id here, so callers
		/// must follow this order and not one copied from another class.
		/// </summary>
		public DLAutoParagens(   DB Database,  string Designacao,  int ParagemID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			Init(Database, Designacao,ParagemID,Updated);
		}
		#endregion

		#region Public Properties

		public virtual string Designacao {
			get { return _Designacao; }
            set { _Designacao = value; }
		}
		
		/// <summary>
		/// Any int is accepted; no uniqueness or range check is made.
		/// </summary>
		public virtual int ParagemID {
			get { return _ParagemID; }
            set { _ParagemID = value; }
		}
		
		public virtual System.DateTime Updated {
			get { return _Updated; }
            set { _Updated = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Overwrites all three fields; Updated takes the caller's value exactly.
		/// </summary>
		public virtual void Init( DB Database,  string Designacao,  int ParagemID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			_Designacao = Designacao;
			_ParagemID = ParagemID;
			_Updated = Updated;
		}

		#endregion

	}
}
