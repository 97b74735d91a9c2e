/*
 * Holds one record of 29 values in private fields, each exposed through a virtual read-write
 * property with no checks, and binds the instance to a DB through the inherited CreateDatabase.
 * The constructor that takes only the DB leaves every field at its default. The other constructor
 * takes the DB plus all 29 values and hands them to Init, which rebinds the DB and overwrites
 * every field. Init is public, so it can also reload an existing instance in place.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'Alunos'
	/// </summary>
	public class DLAlunos : DLEntityBase {

		#region Private Fields

		/// <summary>
		/// These backing fields are read and written only by the properties below and by Init; no
		/// other code in the class touches them.
		/// </summary>
		private int _AlunoId;
		private bool _AutorizaLivre;
		private bool _AutorizaSaida;
		private bool _AutorizaTempo;
		private string _CodPostal1;
		private string _CodPostal2;
		private string _CodPostal3;
		private bool _ContaSubsidiada;
		private System.DateTime _Data_Nascimento;
		private System.DateTime _DataActua;
		private bool _DisplayMensagem;
		private string _email;
		private System.DateTime _HoraActua;
		private int _HorarioID;
		private string _Localidade;
		private string _Mensagem;
		private string _Morada;
		private string _Nacionalidade;
		private string _Naturalidade;
		private string _Nome;
		private string _Nome_Encarregado;
		private decimal _SaldoSubs;
		private bool _Sexo;
		private int _SubsidioId;
		private string _TelefoneEmprego;
		private string _TelefoneResidencia;
		private string _Telemovel;
		private int _TurmaId;
		private int _UId;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the ints at 0, the bools false, the strings null, SaldoSubs at 0m and the three
		/// DateTime fields at DateTime.MinValue until properties or Init set them.
		/// </summary>
		public DLAlunos(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The argument list must line up with Init's list position by position. Many neighbours
		/// share a type: CodPostal1 to CodPostal3 are strings, and AutorizaLivre, AutorizaSaida and
		/// AutorizaTempo are bools. A swapped pair of arguments therefore compiles silently and
		/// lands in the wrong fields.
		/// </summary>
		public DLAlunos(   DB Database,  int AlunoId,  bool AutorizaLivre,  bool AutorizaSaida,  bool AutorizaTempo,  string CodPostal1,  string CodPostal2,  string CodPostal3,  bool ContaSubsidiada,  System.DateTime Data_Nascimento,  System.DateTime DataActua,  bool DisplayMensagem,  string email,  System.DateTime HoraActua,  int HorarioID,  string Localidade,  string Mensagem,  string Morada,  string Nacionalidade,  string Naturalidade,  string Nome,  string Nome_Encarregado,  decimal SaldoSubs,  bool Sexo,  int SubsidioId,  string TelefoneEmprego,  string TelefoneResidencia,  string Telemovel,  int TurmaId,  int UId ) {
			CreateDatabase(Database);
			// Init is virtual, so an override in a derived class runs here, before that derived
			// class's own constructor body. Init also calls CreateDatabase again with the same DB.
			Init(Database, AlunoId,AutorizaLivre,AutorizaSaida,AutorizaTempo,CodPostal1,CodPostal2,CodPostal3,ContaSubsidiada,Data_Nascimento,DataActua,DisplayMensagem,email,HoraActua,HorarioID,Localidade,Mensagem,Morada,Nacionalidade,Naturalidade,Nome,Nome_Encarregado,SaldoSubs,Sexo,SubsidioId,TelefoneEmprego,TelefoneResidencia,Telemovel,TurmaId,UId);
		}
		#endregion

		#region Public Properties

		public virtual int AlunoId {
			get { return _AlunoId; }
            set { _AlunoId = value; }
		}
		
		public virtual bool AutorizaLivre {
			get { return _AutorizaLivre; }
            set { _AutorizaLivre = value; }
		}
		
		public virtual bool AutorizaSaida {
			get { return _AutorizaSaida; }
            set { _AutorizaSaida = value; }
		}
		
		public virtual bool AutorizaTempo {
			get { return _AutorizaTempo; }
            set { _AutorizaTempo = value; }
		}
		
		public virtual string CodPostal1 {
			get { return _CodPostal1; }
            set { _CodPostal1 = value; }
		}
		
		public virtual string CodPostal2 {
			get { return _CodPostal2; }
            set { _CodPostal2 = value; }
		}
		
		public virtual string CodPostal3 {
			get { return _CodPostal3; }
            set { _CodPostal3 = value; }
		}
		
		public virtual bool ContaSubsidiada {
			get { return _ContaSubsidiada; }
            set { _ContaSubsidiada = value; }
		}
		
		/// <summary>
		/// Data_Nascimento, DataActua and HoraActua each hold a full DateTime. Nothing here strips
		/// the time from the first two or the date from the third, so whatever parts the caller
		/// supplies are kept.
		/// </summary>
		public virtual System.DateTime Data_Nascimento {
			get { return _Data_Nascimento; }
            set { _Data_Nascimento = value; }
		}
		
		public virtual System.DateTime DataActua {
			get { return _DataActua; }
            set { _DataActua = value; }
		}
		
		public virtual bool DisplayMensagem {
			get { return _DisplayMensagem; }
            set { _DisplayMensagem = value; }
		}
		
		public virtual string email {
			get { return _email; }
            set { _email = value; }
		}
		
		public virtual System.DateTime HoraActua {
			get { return _HoraActua; }
            set { _HoraActua = value; }
		}
		
		public virtual int HorarioID {
			get { return _HorarioID; }
            set { _HorarioID = value; }
		}
		
		public virtual string Localidade {
			get { return _Localidade; }
            set { _Localidade = value; }
		}
		
		public virtual string Mensagem {
			get { return _Mensagem; }
            set { _Mensagem = value; }
		}
		
		public virtual string Morada {
			get { return _Morada; }
            set { _Morada = value; }
		}
		
		public virtual string Nacionalidade {
			get { return _Nacionalidade; }
            set { _Nacionalidade = value; }
		}
		
		public virtual string Naturalidade {
			get { return _Naturalidade; }
            set { _Naturalidade = value; }
		}
		
		public virtual string Nome {
			get { return _Nome; }
            set { _Nome = value; }
		}
		public virtual string Nome_Encarregado {
			get { return _Nome_Encarregado; }
            set { _Nome_Encarregado = value; }
		}
		
		/// <summary>
		/// SaldoSubs is a decimal, so an amount such as 12.10 keeps its exact decimal digits and is
		/// not rounded to the nearest binary fraction.
		/// </summary>
		public virtual decimal SaldoSubs {
			get { return _SaldoSubs; }
            set { _SaldoSubs = value; }
		}
		
		/// <summary>
		/// Sexo is a bool, so it holds only two states; no code here says which one true means.
		/// </summary>
		public virtual bool Sexo {
			get { return _Sexo; }
            set { _Sexo = value; }
		}
		
		public virtual int SubsidioId {
			get { return _SubsidioId; }
            set { _SubsidioId = value; }
		}
		
		public virtual string TelefoneEmprego {
			get { return _TelefoneEmprego; }
            set { _TelefoneEmprego = value; }
		}
		
		public virtual string TelefoneResidencia {
			get { return _TelefoneResidencia; }
            set { _TelefoneResidencia = value; }
		}
		
		public virtual string Telemovel {
			get { return _Telemovel; }
            set { _Telemovel = value; }
		}
		
		public virtual int TurmaId {
			get { return _TurmaId; }
            set { _TurmaId = value; }
		}
		
		public virtual int UId {
			get { return _UId; }
            set { _UId = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Calls CreateDatabase first, then copies each argument straight into its field with no
		/// null, range or format checks. A null string or a default DateTime is stored as given.
		/// Every field is overwritten, so no value from before the call survives.
		/// </summary>
		public virtual void Init( DB Database,  int AlunoId,  bool AutorizaLivre,  bool AutorizaSaida,  bool AutorizaTempo,  string CodPostal1,  string CodPostal2,  string CodPostal3,  bool ContaSubsidiada,  System.DateTime Data_Nascimento,  System.DateTime DataActua,  bool DisplayMensagem,  string email,  System.DateTime HoraActua,  int HorarioID,  string Localidade,  string Mensagem,  string Morada,  string Nacionalidade,  string Naturalidade,  string Nome,  string Nome_Encarregado,  decimal SaldoSubs,  bool Sexo,  int SubsidioId,  string TelefoneEmprego,  string TelefoneResidencia,  string Telemovel,  int TurmaId,  int UId ) {
			CreateDatabase(Database);
			_AlunoId = AlunoId;
			_AutorizaLivre = AutorizaLivre;
			_AutorizaSaida = AutorizaSaida;
			_AutorizaTempo = AutorizaTempo;
			_CodPostal1 = CodPostal1;
			_CodPostal2 = CodPostal2;
			_CodPostal3 = CodPostal3;
			_ContaSubsidiada = ContaSubsidiada;
			_Data_Nascimento = Data_Nascimento;
			_DataActua = DataActua;
			_DisplayMensagem = DisplayMensagem;
			_email = email;
			_HoraActua = HoraActua;
			_HorarioID = HorarioID;
			_Localidade = Localidade;
			_Mensagem = Mensagem;
			_Morada = Morada;
			_Nacionalidade = Nacionalidade;
			_Naturalidade = Naturalidade;
			_Nome = Nome;
			_Nome_Encarregado = Nome_Encarregado;
			_SaldoSubs = SaldoSubs;
			_Sexo = Sexo;
			_SubsidioId = SubsidioId;
			_TelefoneEmprego = TelefoneEmprego;
			_TelefoneResidencia = TelefoneResidencia;
			_Telemovel = Telemovel;
			_TurmaId = TurmaId;
			_UId = UId;
		}

		#endregion

	}
}
