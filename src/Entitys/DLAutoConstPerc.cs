/*
 * Holds four int values and one DateTime behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * five fields. Updated is stored only as given.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoConstPerc'
	/// </summary>
	public class DLAutoConstPerc : DLEntityBase {

		#region Private Fields

		private int _Indice;
		private int _Ordem;
		private int _ParagemID;
		private int _PercursoID;
		/// <summary>
		/// Nothing in this class sets Updated to the current time; it changes only through the
		/// property or Init.
		/// </summary>
		private System.DateTime _Updated;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the four ints at 0 and Updated at DateTime.MinValue.
		/// </summary>
		public DLAutoConstPerc(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The four int parameters come first and sit side by side, so a mix-up among them compiles
		/// without a warning.
		/// </summary>
		public DLAutoConstPerc(   DB Database,  int Indice,  int Ordem,  int ParagemID,  int PercursoID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			Init(Database, Indice,Ordem,ParagemID,PercursoID,Updated);
		}
		#endregion

		#region Public Properties

		public virtual int Indice {
			get { return _Indice; }
            set { _Indice = value; }
		}
		
		public virtual int Ordem {
			get { return _Ordem; }
            set { _Ordem = value; }
		}
		
		public virtual int ParagemID {
			get { return _ParagemID; }
            set { _ParagemID = value; }
		}
		
		public virtual int PercursoID {
			get { return _PercursoID; }
            set { _PercursoID = value; }
		}
		
		public virtual System.DateTime Updated {
			get { return _Updated; }
            set { _Updated = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Copies every argument unchecked, in the same order as the parameter list.
		/// </summary>
		public virtual void Init( DB Database,  int Indice,  int Ordem,  int ParagemID,  int PercursoID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			_Indice = Indice;
			_Ordem = Ordem;
			_ParagemID = ParagemID;
			_PercursoID = PercursoID;
			_Updated = Updated;
		}

		#endregion

	}
}
