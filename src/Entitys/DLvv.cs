/*
 * Holds one user row as a DLEntityBase entity tied to a DB. It carries BI document fields with
 * issue and expiry dates, a name, a Password and a photo path, decimal balances and credits, and a
 * byte Nivel. It also has SMS options and seven bool flags named dom, seg, ter, qua, qui, sex and
 * sab. An instance is filled either through its virtual properties after the one-argument
 * constructor or by the full constructor, which forwards all twenty-nine values to Init. Init also
 * calls CreateDatabase, so on its own it can reinitialise an instance against a DB.
 */
using System;
using SIGE2DL.DataLayer;

namespace QuabeLor.SIGEv2.Entitys
{
   public class DLvv:DLEntityBase
   {
     #region Constructores

     /// <summary>
     /// All fields keep their defaults until set: false flags, zero amounts, null strings and
     /// DateTime.MinValue for both BI dates.
     /// </summary>
     public DLvv(DB Database)
     {
       CreateDatabase(Database);
     }
     
     /// <summary>
     /// Parameters follow case-insensitive alphabetical name order rather than grouping, so the
     /// flags dom, qua, qui, sab, seg, sex and ter are scattered. With thirteen bool parameters, a
     /// positional call that swaps two of them still compiles, so named arguments help keep them
     /// straight.
     /// </summary>
     public DLvv(DB Database, bool AceitaSMS, string ArquivoBI, decimal Credito, decimal CreditoSubs, bool dom, DateTime EmissaoBI, bool LimiteRef, string NBI, byte Nivel, string Nome, string Password, string PathFoto, bool PodeMarcar, bool qua, bool qui, bool sab, decimal Saldo, decimal SaldoSMS, bool seg, bool sex, bool SMSAtrasos, bool SMSEscola, decimal SMSMinAviso, bool SMSTurma, int SubsAlternativo, bool ter, string TipoU, decimal UId, DateTime ValidadeBI)      {
       CreateDatabase(Database);
       Init(Database, AceitaSMS, ArquivoBI, Credito, CreditoSubs, dom, EmissaoBI, LimiteRef, NBI, Nivel, Nome, Password, PathFoto, PodeMarcar, qua, qui, sab, Saldo, SaldoSMS, seg, sex, SMSAtrasos, SMSEscola, SMSMinAviso, SMSTurma, SubsAlternativo, ter, TipoU, UId, ValidadeBI);
     }
     #endregion Constructores

     #region Propriedades
	   private bool _AceitaSMS;
	   public virtual bool AceitaSMS
	   {
		   get { return _AceitaSMS; }
		   set { _AceitaSMS = value; }
	   }
	   private string _ArquivoBI;
	   public virtual string ArquivoBI
	   {
		   get { return _ArquivoBI; }
		   set { _ArquivoBI = value; }
	   }
	   private decimal _Credito;
	   public virtual decimal Credito
	   {
		   get { return _Credito; }
		   set { _Credito = value; }
	   }
	   private decimal _CreditoSubs;
	   public virtual decimal CreditoSubs
	   {
		   get { return _CreditoSubs; }
		   set { _CreditoSubs = value; }
	   }
	   private bool _dom;
	   public virtual bool dom
	   {
		   get { return _dom; }
		   set { _dom = value; }
	   }
	   /// <summary>
	   /// EmissaoBI and ValidadeBI are stored as given, with no check that issue comes before
	   /// expiry. Either one reads as DateTime.MinValue when unset.
	   /// </summary>
	   private System.DateTime _EmissaoBI;
	   public virtual System.DateTime EmissaoBI
	   {
		   get { return _EmissaoBI; }
		   set { _EmissaoBI = value; }
	   }
	   private bool _LimiteRef;
	   public virtual bool LimiteRef
	   {
		   get { return _LimiteRef; }
		   set { _LimiteRef = value; }
	   }
	   private string _NBI;
	   public virtual string NBI
	   {
		   get { return _NBI; }
		   set { _NBI = value; }
	   }
	   /// <summary>
	   /// Nivel is a byte, so it only holds 0 through 255. A larger int has to be cast by the
	   /// caller, and an unchecked cast wraps, so 300 becomes 44.
	   /// </summary>
	   private byte _Nivel;
	   public virtual byte Nivel
	   {
		   get { return _Nivel; }
		   set { _Nivel = value; }
	   }
	   private string _Nome;
	   public virtual string Nome
	   {
		   get { return _Nome; }
		   set { _Nome = value; }
	   }
	   /// <summary>
	   /// Kept as a plain string exactly as passed in, with no transformation in this class.
	   /// </summary>
	   private string _Password;
	   public virtual string Password
	   {
		   get { return _Password; }
		   set { _Password = value; }
	   }
	   private string _PathFoto;
	   public virtual string PathFoto
	   {
		   get { return _PathFoto; }
		   set { _PathFoto = value; }
	   }
	   private bool _PodeMarcar;
	   public virtual bool PodeMarcar
	   {
		   get { return _PodeMarcar; }
		   set { _PodeMarcar = value; }
	   }
	   private bool _qua;
	   public virtual bool qua
	   {
		   get { return _qua; }
		   set { _qua = value; }
	   }
	   private bool _qui;
	   public virtual bool qui
	   {
		   get { return _qui; }
		   set { _qui = value; }
	   }
	   private bool _sab;
	   public virtual bool sab
	   {
		   get { return _sab; }
		   set { _sab = value; }
	   }
	   private decimal _Saldo;
	   public virtual decimal Saldo
	   {
		   get { return _Saldo; }
		   set { _Saldo = value; }
	   }
	   private decimal _SaldoSMS;
	   public virtual decimal SaldoSMS
	   {
		   get { return _SaldoSMS; }
		   set { _SaldoSMS = value; }
	   }
	   private bool _seg;
	   public virtual bool seg
	   {
		   get { return _seg; }
		   set { _seg = value; }
	   }
	   private bool _sex;
	   public virtual bool sex
	   {
		   get { return _sex; }
		   set { _sex = value; }
	   }
	   private bool _SMSAtrasos;
	   public virtual bool SMSAtrasos
	   {
		   get { return _SMSAtrasos; }
		   set { _SMSAtrasos = value; }
	   }
	   private bool _SMSEscola;
	   public virtual bool SMSEscola
	   {
		   get { return _SMSEscola; }
		   set { _SMSEscola = value; }
	   }
	   /// <summary>
	   /// SMSMinAviso is a decimal like SaldoSMS, and this class itself never compares the two.
	   /// </summary>
	   private decimal _SMSMinAviso;
	   public virtual decimal SMSMinAviso
	   {
		   get { return _SMSMinAviso; }
		   set { _SMSMinAviso = value; }
	   }
	   private bool _SMSTurma;
	   public virtual bool SMSTurma
	   {
		   get { return _SMSTurma; }
		   set { _SMSTurma = value; }
	   }
	   private int _SubsAlternativo;
	   public virtual int SubsAlternativo
	   {
		   get { return _SubsAlternativo; }
		   set { _SubsAlternativo = value; }
	   }
	   private bool _ter;
	   public virtual bool ter
	   {
		   get { return _ter; }
		   set { _ter = value; }
	   }
	   private string _TipoU;
	   public virtual string TipoU
	   {
		   get { return _TipoU; }
		   set { _TipoU = value; }
	   }
	   /// <summary>
	   /// UId is decimal here, while DLVisitantes and IUserInfo use int, so moving ids between them
	   /// needs an explicit conversion. A cast to int truncates any fractional part, so 12.7m
	   /// becomes 12.
	   /// </summary>
	   private decimal _UId;
	   public virtual decimal UId
	   {
		   get { return _UId; }
		   set { _UId = value; }
	   }
	   private System.DateTime _ValidadeBI;
	   public virtual System.DateTime ValidadeBI
	   {
		   get { return _ValidadeBI; }
		   set { _ValidadeBI = value; }
	   }
     #endregion Propriedades

     #region Metodos
           /// <summary>
           /// Sets backing fields directly, so any subclass override of a property setter is not
           /// run, and no argument is checked.
           /// </summary>
           public virtual void Init(DB Database, bool AceitaSMS, string ArquivoBI, decimal Credito, decimal CreditoSubs, bool dom, DateTime EmissaoBI, bool LimiteRef, string NBI, byte Nivel, string Nome, string Password, string PathFoto, bool PodeMarcar, bool qua, bool qui, bool sab, decimal Saldo, decimal SaldoSMS, bool seg, bool sex, bool SMSAtrasos, bool SMSEscola, decimal SMSMinAviso, bool SMSTurma, int SubsAlternativo, bool ter, string TipoU, decimal UId, DateTime ValidadeBI)  
           {    
         CreateDatabase(Database);
   		 _AceitaSMS = AceitaSMS;
		 _ArquivoBI = ArquivoBI;
		 _Credito = Credito;
		 _CreditoSubs = CreditoSubs;
		 _dom = dom;
		 _EmissaoBI = EmissaoBI;
		 _LimiteRef = LimiteRef;
		 _NBI = NBI;
		 _Nivel = Nivel;
		 _Nome = Nome;
		 _Password = Password;
		 _PathFoto = PathFoto;
		 _PodeMarcar = PodeMarcar;
		 _qua = qua;
		 _qui = qui;
		 _sab = sab;
		 _Saldo = Saldo;
		 _SaldoSMS = SaldoSMS;
		 _seg = seg;
		 _sex = sex;
		 _SMSAtrasos = SMSAtrasos;
		 _SMSEscola = SMSEscola;
		 _SMSMinAviso = SMSMinAviso;
		 _SMSTurma = SMSTurma;
		 _SubsAlternativo = SubsAlternativo;
		 _ter = ter;
		 _TipoU = TipoU;
		 _UId = UId;
		 _ValidadeBI = ValidadeBI;
		   }
     #endregion Metodos
   }
}
