/*
 * Represents one visitor record as a DLEntityBase entity bound to a DB. It holds a postcode in
 * three string parts, contact and address strings, a birth date, a bool for Sexo, two decimal
 * amounts and two integer ids. Callers either create it with the DB alone and set the virtual
 * properties one by one, or pass all twenty values to the full constructor, which forwards them to
 * Init. Many property names match IUserInfo, but the class does not declare that interface and has
 * no NProcesso.
 */
using System;
using SIGE2DL.DataLayer;

namespace QuabeLor.SIGEv2.Entitys
{
   public class DLVisitantes:DLEntityBase
   {
     #region Constructores

     /// <summary>
     /// Leaves every field at its default: null strings, zero decimals and ints, false for Sexo and
     /// DateTime.MinValue for Data_Nascimento.
     /// </summary>
     public DLVisitantes(DB Database)
     {
       CreateDatabase(Database);
     }
     
     /// <summary>
     /// Runs CreateDatabase and then Init, which runs CreateDatabase with the same DB a second time
     /// before copying the values.
     /// </summary>
     public DLVisitantes(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, decimal Credito, DateTime Data_Nascimento, string Email, string Empresa, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string NIF, string Nome, decimal Saldo, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId, int VisitanteId)      {
       CreateDatabase(Database);
       Init(Database, CodPostal1, CodPostal2, CodPostal3, Credito, Data_Nascimento, Email, Empresa, Localidade, Morada, Nacionalidade, Naturalidade, NIF, Nome, Saldo, Sexo, TelefoneEmprego, TelefoneResidencia, Telemovel, UId, VisitanteId);
     }
     #endregion Constructores

     #region Propriedades
	   /// <summary>
	   /// The postcode is kept as three separate strings that nothing here joins or checks, so any
	   /// part may be null or empty.
	   /// </summary>
	   private string _CodPostal1;
	   public virtual string CodPostal1
	   {
		   get { return _CodPostal1; }
		   set { _CodPostal1 = value; }
	   }
	   private string _CodPostal2;
	   public virtual string CodPostal2
	   {
		   get { return _CodPostal2; }
		   set { _CodPostal2 = value; }
	   }
	   private string _CodPostal3;
	   public virtual string CodPostal3
	   {
		   get { return _CodPostal3; }
		   set { _CodPostal3 = value; }
	   }
	   /// <summary>
	   /// Credito and Saldo are independent fields, and nothing in this class derives one from the
	   /// other.
	   /// </summary>
	   private decimal _Credito;
	   public virtual decimal Credito
	   {
		   get { return _Credito; }
		   set { _Credito = value; }
	   }
	   /// <summary>
	   /// This is a value type, so an unset birth date reads as DateTime.MinValue rather than null,
	   /// and callers must treat that value as missing themselves.
	   /// </summary>
	   private System.DateTime _Data_Nascimento;
	   public virtual System.DateTime Data_Nascimento
	   {
		   get { return _Data_Nascimento; }
		   set { _Data_Nascimento = value; }
	   }
	   private string _Email;
	   public virtual string Email
	   {
		   get { return _Email; }
		   set { _Email = value; }
	   }
	   private string _Empresa;
	   public virtual string Empresa
	   {
		   get { return _Empresa; }
		   set { _Empresa = value; }
	   }
	   private string _Localidade;
	   public virtual string Localidade
	   {
		   get { return _Localidade; }
		   set { _Localidade = value; }
	   }
	   private string _Morada;
	   public virtual string Morada
	   {
		   get { return _Morada; }
		   set { _Morada = value; }
	   }
	   private string _Nacionalidade;
	   public virtual string Nacionalidade
	   {
		   get { return _Nacionalidade; }
		   set { _Nacionalidade = value; }
	   }
	   private string _Naturalidade;
	   public virtual string Naturalidade
	   {
		   get { return _Naturalidade; }
		   set { _Naturalidade = value; }
	   }
	   /// <summary>
	   /// NIF is a string, so leading zeros survive and no numeric check is made.
	   /// </summary>
	   private string _NIF;
	   public virtual string NIF
	   {
		   get { return _NIF; }
		   set { _NIF = value; }
	   }
	   private string _Nome;
	   public virtual string Nome
	   {
		   get { return _Nome; }
		   set { _Nome = value; }
	   }
	   private decimal _Saldo;
	   public virtual decimal Saldo
	   {
		   get { return _Saldo; }
		   set { _Saldo = value; }
	   }
	   private bool _Sexo;
	   public virtual bool Sexo
	   {
		   get { return _Sexo; }
		   set { _Sexo = value; }
	   }
	   private string _TelefoneEmprego;
	   public virtual string TelefoneEmprego
	   {
		   get { return _TelefoneEmprego; }
		   set { _TelefoneEmprego = value; }
	   }
	   private string _TelefoneResidencia;
	   public virtual string TelefoneResidencia
	   {
		   get { return _TelefoneResidencia; }
		   set { _TelefoneResidencia = value; }
	   }
	   private string _Telemovel;
	   public virtual string Telemovel
	   {
		   get { return _Telemovel; }
		   set { _Telemovel = value; }
	   }
	   private int _UId;
	   public virtual int UId
	   {
		   get { return _UId; }
		   set { _UId = value; }
	   }
	   private int _VisitanteId;
	   public virtual int VisitanteId
	   {
		   get { return _VisitanteId; }
		   set { _VisitanteId = value; }
	   }
     #endregion Propriedades

     #region Metodos
           /// <summary>
           /// Copies the arguments into backing fields without validation and bypasses any
           /// overridden setter. Most parameters are strings, so swapping two of them compiles
           /// silently; keep callers in the same order as this signature.
           /// </summary>
           public virtual void Init(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, decimal Credito, DateTime Data_Nascimento, string Email, string Empresa, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string NIF, string Nome, decimal Saldo, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId, int VisitanteId)  
           {    
         CreateDatabase(Database);
   		 _CodPostal1 = CodPostal1;
		 _CodPostal2 = CodPostal2;
		 _CodPostal3 = CodPostal3;
		 _Credito = Credito;
		 _Data_Nascimento = Data_Nascimento;
		 _Email = Email;
		 _Empresa = Empresa;
		 _Localidade = Localidade;
		 _Morada = Morada;
		 _Nacionalidade = Nacionalidade;
		 _Naturalidade = Naturalidade;
		 _NIF = NIF;
		 _Nome = Nome;
		 _Saldo = Saldo;
		 _Sexo = Sexo;
		 _TelefoneEmprego = TelefoneEmprego;
		 _TelefoneResidencia = TelefoneResidencia;
		 _Telemovel = Telemovel;
		 _UId = UId;
		 _VisitanteId = VisitanteId;
		   }
     #endregion Metodos
   }
}
