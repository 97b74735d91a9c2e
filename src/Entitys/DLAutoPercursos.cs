/*
 * Has the same shape as DLAutoParagens, with PercursoID as its id. It holds a string, an int and a
 * DateTime, binds to a DB through CreateDatabase, and fills its fields through Init.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoPercursos'
	/// </summary>
	public class DLAutoPercursos : DLEntityBase {

		#region Private Fields

		private string _Designacao;
		private int _PercursoID;
		private System.DateTime _Updated;

		#endregion

		#region Constructors

		/// <summary>
		/// Designacao stays null, PercursoID 0 and Updated DateTime.MinValue until they are set.
		/// </summary>
		public DLAutoPercursos(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The parameter order is Designacao, PercursoID, Updated, the same as Init's.
		/// </summary>
		public DLAutoPercursos(   DB Database,  string Designacao,  int PercursoID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			Init(Database, Designacao,PercursoID,Updated);
		}
		#endregion

		#region Public Properties

		public virtual string Designacao {
			get { return _Designacao; }
            set { _Designacao = value; }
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
		/// Rebinds the DB, then overwrites the three fields with no checks.
		/// </summary>
		public virtual void Init( DB Database,  string Designacao,  int PercursoID,  System.DateTime Updated ) {
			CreateDatabase(Database);
			_Designacao = Designacao;
			_PercursoID = PercursoID;
			_Updated = Updated;
		}

		#endregion

	}
}
