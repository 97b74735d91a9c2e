/*
 * Holds three DateTimes, a string and four ints behind virtual properties and binds to a DB
 * through CreateDatabase. The full constructor forwards to Init, which rebinds the DB and
 * overwrites all eight fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutorizaSaida'
	/// </summary>
	public class DLAutorizaSaida : DLEntityBase {

		#region Private Fields

		/// <summary>
		/// Nothing here requires DataInit to come before DataFim or ties DataIns to either one; all
		/// three are stored as given.
		/// </summary>
		private System.DateTime _DataFim;
		private System.DateTime _DataInit;
		private System.DateTime _DataIns;
		private string _Descricao;
		private int _FuncID;
		private int _PostoID;
		private int _SaidaID;
		private int _UID;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves all three DateTimes at DateTime.MinValue, Descricao null and the ints at 0.
		/// </summary>
		public DLAutorizaSaida(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The three DateTimes come first, in the order DataFim, DataInit, DataIns, so the end
		/// value comes before the start value. The four trailing ints FuncID, PostoID, SaidaID and
		/// UID are interchangeable to the compiler, so a wrong order is not caught.
		/// </summary>
		public DLAutorizaSaida(   DB Database,  System.DateTime DataFim,  System.DateTime DataInit,  System.DateTime DataIns,  string Descricao,  int FuncID,  int PostoID,  int SaidaID,  int UID ) {
			CreateDatabase(Database);
			Init(Database, DataFim,DataInit,DataIns,Descricao,FuncID,PostoID,SaidaID,UID);
		}
		#endregion

		#region Public Properties

		public virtual System.DateTime DataFim {
			get { return _DataFim; }
            set { _DataFim = value; }
		}
		
		public virtual System.DateTime DataInit {
			get { return _DataInit; }
            set { _DataInit = value; }
		}
		
		public virtual System.DateTime DataIns {
			get { return _DataIns; }
            set { _DataIns = value; }
		}
		
		public virtual string Descricao {
			get { return _Descricao; }
            set { _Descricao = value; }
		}
		
		public virtual int FuncID {
			get { return _FuncID; }
            set { _FuncID = value; }
		}
		
		public virtual int PostoID {
			get { return _PostoID; }
            set { _PostoID = value; }
		}
		
		public virtual int SaidaID {
			get { return _SaidaID; }
            set { _SaidaID = value; }
		}
		
		public virtual int UID {
			get { return _UID; }
            set { _UID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Rebinds the DB, then overwrites the eight fields in parameter order, with no checks.
		/// </summary>
		public virtual void Init( DB Database,  System.DateTime DataFim,  System.DateTime DataInit,  System.DateTime DataIns,  string Descricao,  int FuncID,  int PostoID,  int SaidaID,  int UID ) {
			CreateDatabase(Database);
			_DataFim = DataFim;
			_DataInit = DataInit;
			_DataIns = DataIns;
			_Descricao = Descricao;
			_FuncID = FuncID;
			_PostoID = PostoID;
			_SaidaID = SaidaID;
			_UID = UID;
		}

		#endregion

	}
}
