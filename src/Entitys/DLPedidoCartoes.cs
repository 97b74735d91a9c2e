/*
 * Holds one row of fourteen values, covering dates, ids, name strings, a received flag and a
 * decimal UID, as a serializable DLEntityBase entity tied to a DB handle. Values enter either
 * through the full constructor, which forwards to Init, or one at a time through the virtual
 * properties after the DB-only constructor. Init binds the DB first and then assigns each field in
 * the same alphabetical order as its parameter list. No property validates or links its value to
 * another, so consistency between fields is up to the caller.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPedidoCartoes : DLEntityBase {
		
		private int _Ano;
		/// <summary>
		/// All three DateTime fields default to DateTime.MinValue when not supplied. A reader
		/// cannot tell a missing date from that value without checking it explicitly.
		/// </summary>
		private DateTime _DataNascimento;
		private DateTime _DataPedido;
		/// <summary>
		/// DataRecebido and Recebido are stored independently. Setting Recebido to true does not
		/// fill DataRecebido, and a date can be set while the flag stays false.
		/// </summary>
		private DateTime _DataRecebido;
		private int _FuncID;
		private string _NBI;
		private string _Nome;
		private int _NPedido;
		private int _NProcesso;
		private int _PedidoID;
		private bool _Recebido;
		private string _TipoU;
		private string _Turma;
		/// <summary>
		/// UID is a decimal here, unlike the int Uid and UID fields of sibling entities. Comparing
		/// or assigning between them needs an explicit conversion, for example (int)UID, which
		/// throws OverflowException above int.MaxValue.
		/// </summary>
		private decimal _UID;
		
		public DLPedidoCartoes(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// The parameters follow alphabetical field order. Three DateTimes sit next to each other,
		/// and FuncID, NPedido, NProcesso and PedidoID are all ints, so a misordered positional
		/// call still compiles. Named arguments avoid this.
		/// </summary>
		public DLPedidoCartoes(DB Database, int Ano, DateTime DataNascimento, DateTime DataPedido, DateTime DataRecebido, int FuncID, string NBI, string Nome, int NPedido, int NProcesso, int PedidoID, bool Recebido, string TipoU, string Turma, decimal UID) {
			base.CreateDatabase(Database);
			Init(Database, Ano, DataNascimento, DataPedido, DataRecebido, FuncID, NBI, Nome, NPedido, NProcesso, PedidoID, Recebido, TipoU, Turma, UID);
		}
		
		public virtual int Ano {
			get {
				return this._Ano;
			}
			set {
				this._Ano = value;
			}
		}
		
		public virtual DateTime DataNascimento {
			get {
				return this._DataNascimento;
			}
			set {
				this._DataNascimento = value;
			}
		}
		
		public virtual DateTime DataPedido {
			get {
				return this._DataPedido;
			}
			set {
				this._DataPedido = value;
			}
		}
		
		public virtual DateTime DataRecebido {
			get {
				return this._DataRecebido;
			}
			set {
				this._DataRecebido = value;
			}
		}
		
		public virtual int FuncID {
			get {
				return this._FuncID;
			}
			set {
				this._FuncID = value;
			}
		}
		
		public virtual string NBI {
			get {
				return this._NBI;
			}
			set {
				this._NBI = value;
			}
		}
		
		public virtual string Nome {
			get {
				return this._Nome;
			}
			set {
				this._Nome = value;
			}
		}
		
		public virtual int NPedido {
			get {
				return this._NPedido;
			}
			set {
				this._NPedido = value;
			}
		}
		
		public virtual int NProcesso {
			get {
				return this._NProcesso;
			}
			set {
				this._NProcesso = value;
			}
		}
		
		public virtual int PedidoID {
			get {
				return this._PedidoID;
			}
			set {
				this._PedidoID = value;
			}
		}
		
		public virtual bool Recebido {
			get {
				return this._Recebido;
			}
			set {
				this._Recebido = value;
			}
		}
		
		public virtual string TipoU {
			get {
				return this._TipoU;
			}
			set {
				this._TipoU = value;
			}
		}
		
		public virtual string Turma {
			get {
				return this._Turma;
			}
			set {
				this._Turma = value;
			}
		}
		
		public virtual decimal UID {
			get {
				return this._UID;
			}
			set {
				this._UID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int Ano, DateTime DataNascimento, DateTime DataPedido, DateTime DataRecebido, int FuncID, string NBI, string Nome, int NPedido, int NProcesso, int PedidoID, bool Recebido, string TipoU, string Turma, decimal UID) {
			// Init overwrites all fourteen fields together, so it replaces a loaded record
			// entirely rather than updating part of it.
			base.CreateDatabase(Database);
			this._Ano = Ano;
			this._DataNascimento = DataNascimento;
			this._DataPedido = DataPedido;
			this._DataRecebido = DataRecebido;
			this._FuncID = FuncID;
			this._NBI = NBI;
			this._Nome = Nome;
			this._NPedido = NPedido;
			this._NProcesso = NProcesso;
			this._PedidoID = PedidoID;
			this._Recebido = Recebido;
			this._TipoU = TipoU;
			this._Turma = Turma;
			this._UID = UID;
		}
	}
}
