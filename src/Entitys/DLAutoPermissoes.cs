/*
 * Holds seven values behind virtual properties: four ints, one bool and two DateTimes. It binds to
 * a DB through CreateDatabase. The full constructor forwards to Init, which rebinds the DB and
 * overwrites every field.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoPermissoes'
	/// </summary>
	public class DLAutoPermissoes : DLEntityBase {

		#region Private Fields

		private int _Paragem;
		private bool _Passe;
		private int _PermissaoID;
		private System.DateTime _Updated;
		private int _UserID;
		/// <summary>
		/// Nothing here compares Validade with Updated or with the current time; both are plain
		/// stored values.
		/// </summary>
		private System.DateTime _Validade;
		private int _Volta;

		#endregion

		#region Constructors

		/// <summary>
		/// Passe starts false, the ints start at 0, and both DateTimes start at DateTime.MinValue.
		/// </summary>
		public DLAutoPermissoes(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Updated and Validade are both DateTime, and Paragem, PermissaoID, UserID and Volta are
		/// all int. Arguments swapped within either group compile silently.
		/// </summary>
		public DLAutoPermissoes(   DB Database,  int Paragem,  bool Passe,  int PermissaoID,  System.DateTime Updated,  int UserID,  System.DateTime Validade,  int Volta ) {
			CreateDatabase(Database);
			Init(Database, Paragem,Passe,PermissaoID,Updated,UserID,Validade,Volta);
		}
		#endregion

		#region Public Properties

		public virtual int Paragem {
			get { return _Paragem; }
            set { _Paragem = value; }
		}
		
		public virtual bool Passe {
			get { return _Passe; }
            set { _Passe = value; }
		}
		
		public virtual int PermissaoID {
			get { return _PermissaoID; }
            set { _PermissaoID = value; }
		}
		
		public virtual System.DateTime Updated {
			get { return _Updated; }
            set { _Updated = value; }
		}
		
		public virtual int UserID {
			get { return _UserID; }
            set { _UserID = value; }
		}
		
		public virtual System.DateTime Validade {
			get { return _Validade; }
            set { _Validade = value; }
		}
		
		public virtual int Volta {
			get { return _Volta; }
            set { _Volta = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Assigns every field from its argument in parameter order, with no checks.
		/// </summary>
		public virtual void Init( DB Database,  int Paragem,  bool Passe,  int PermissaoID,  System.DateTime Updated,  int UserID,  System.DateTime Validade,  int Volta ) {
			CreateDatabase(Database);
			_Paragem = Paragem;
			_Passe = Passe;
			_PermissaoID = PermissaoID;
			_Updated = Updated;
			_UserID = UserID;
			_Validade = Validade;
			_Volta = Volta;
		}

		#endregion

	}
}
