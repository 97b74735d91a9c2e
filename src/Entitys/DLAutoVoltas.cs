/*
 * Holds a string, two int ids, a bool and a DateTime behind virtual properties and binds to a DB
 * through CreateDatabase. The full constructor forwards to Init, which rebinds the DB and
 * overwrites all five fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoVoltas'
	/// </summary>
	public class DLAutoVoltas : DLEntityBase {

		#region Private Fields

		private string _Designacao;
		private int _PercursoID;
		/// <summary>
		/// TipoAcesso is a bool, so only two states exist; the code gives no meaning to either one.
		/// </summary>
		private bool _TipoAcesso;
		private System.DateTime _Updated;
		private int _VoltaID;

		#endregion

		#region Constructors

		public DLAutoVoltas(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The order is Designacao, PercursoID, TipoAcesso, Updated, VoltaID. The two int ids are
		/// not adjacent, but swapping them still compiles.
		/// </summary>
		public DLAutoVoltas(   DB Database,  string Designacao,  int PercursoID,  bool TipoAcesso,  System.DateTime Updated,  int VoltaID ) {
			CreateDatabase(Database);
			Init(Database, Designacao,PercursoID,TipoAcesso,Updated,VoltaID);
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
		
		public virtual bool TipoAcesso {
			get { return _TipoAcesso; }
            set { _TipoAcesso = value; }
		}
		
		public virtual System.DateTime Updated {
			get { return _Updated; }
            set { _Updated = value; }
		}
		
		public virtual int VoltaID {
			get { return _VoltaID; }
            set { _VoltaID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Copies every argument into its field unchecked; Updated is not set to the current time
		/// here.
		/// </summary>
		public virtual void Init( DB Database,  string Designacao,  int PercursoID,  bool TipoAcesso,  System.DateTime Updated,  int VoltaID ) {
			CreateDatabase(Database);
			_Designacao = Designacao;
			_PercursoID = PercursoID;
			_TipoAcesso = TipoAcesso;
			_Updated = Updated;
			_VoltaID = VoltaID;
		}

		#endregion

	}
}
