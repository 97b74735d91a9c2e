/*
 * Holds nine values behind virtual properties: five ints, two strings and two DateTimes. It binds
 * to a DB through CreateDatabase. The full constructor forwards to Init, which rebinds the DB and
 * overwrites every field.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'CartaoSubst'
	/// </summary>
	public class DLCartaoSubst : DLEntityBase {

		#region Private Fields

		/// <summary>
		/// CartaoAtribuido and CartaoSubstituido are both int, and nothing here requires them to
		/// differ, so the same number can be stored in both.
		/// </summary>
		private int _CartaoAtribuido;
		private int _CartaoSubstituido;
		private System.DateTime _Data;
		private int _FuncID;
		private string _Motivo;
		private int _PosID;
		private int _RefUid;
		private string _TipoCartao;
		private System.DateTime _Validade;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the ints at 0, Motivo and TipoCartao null, and Data and Validade at
		/// DateTime.MinValue.
		/// </summary>
		public DLCartaoSubst(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// CartaoAtribuido comes before CartaoSubstituido, and both are int, so reversing them
		/// compiles. Data and Validade are both DateTime and are separated by three parameters, but
		/// swapping them is still not caught.
		/// </summary>
		public DLCartaoSubst(   DB Database,  int CartaoAtribuido,  int CartaoSubstituido,  System.DateTime Data,  int FuncID,  string Motivo,  int PosID,  int RefUid,  string TipoCartao,  System.DateTime Validade ) {
			CreateDatabase(Database);
			Init(Database, CartaoAtribuido,CartaoSubstituido,Data,FuncID,Motivo,PosID,RefUid,TipoCartao,Validade);
		}
		#endregion

		#region Public Properties

		public virtual int CartaoAtribuido {
			get { return _CartaoAtribuido; }
            set { _CartaoAtribuido = value; }
		}
		
		public virtual int CartaoSubstituido {
			get { return _CartaoSubstituido; }
            set { _CartaoSubstituido = value; }
		}
		
		public virtual System.DateTime Data {
			get { return _Data; }
            set { _Data = value; }
		}
		
		public virtual int FuncID {
			get { return _FuncID; }
            set { _FuncID = value; }
		}
		
		public virtual string Motivo {
			get { return _Motivo; }
            set { _Motivo = value; }
		}
		
		public virtual int PosID {
			get { return _PosID; }
            set { _PosID = value; }
		}
		
		public virtual int RefUid {
			get { return _RefUid; }
            set { _RefUid = value; }
		}
		
		public virtual string TipoCartao {
			get { return _TipoCartao; }
            set { _TipoCartao = value; }
		}
		
		public virtual System.DateTime Validade {
			get { return _Validade; }
            set { _Validade = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Rebinds the DB, then copies the nine arguments into their fields with no checks.
		/// </summary>
		public virtual void Init( DB Database,  int CartaoAtribuido,  int CartaoSubstituido,  System.DateTime Data,  int FuncID,  string Motivo,  int PosID,  int RefUid,  string TipoCartao,  System.DateTime Validade ) {
			CreateDatabase(Database);
			_CartaoAtribuido = CartaoAtribuido;
			_CartaoSubstituido = CartaoSubstituido;
			_Data = Data;
			_FuncID = FuncID;
			_Motivo = Motivo;
			_PosID = PosID;
			_RefUid = RefUid;
			_TipoCartao = TipoCartao;
			_Validade = Validade;
		}

		#endregion

	}
}
