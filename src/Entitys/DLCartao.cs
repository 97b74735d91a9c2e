/*
 * Holds nine values behind virtual properties: two int ids, three decimals, two DateTimes and two
 * strings. It binds to a DB through CreateDatabase. The full constructor forwards to Init, which
 * rebinds the DB and overwrites every field. No member computes one amount from another, so the
 * three decimals are independent.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'Cartao'
	/// </summary>
	public class DLCartao : DLEntityBase {

		#region Private Fields

		private int _CartaoId;
		private decimal _Credito;
		private decimal _CreditoSubs;
		private System.DateTime _DataEmissao;
		/// <summary>
		/// Nothing here checks that DataValidade falls after DataEmissao.
		/// </summary>
		private System.DateTime _DataValidade;
		/// <summary>
		/// Saldo is not derived from Credito or CreditoSubs. With Credito 10 and CreditoSubs 5,
		/// Saldo still holds whatever value was passed, such as 0.
		/// </summary>
		private decimal _Saldo;
		private string _Serial;
		private string _Tipo;
		private int _UId;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the decimals at 0m, the DateTimes at DateTime.MinValue, Serial and Tipo null, and
		/// the ids at 0.
		/// </summary>
		public DLCartao(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Credito and CreditoSubs are adjacent decimals, DataEmissao and DataValidade adjacent
		/// DateTimes, and Serial and Tipo adjacent strings. A swap within any of these pairs
		/// compiles silently.
		/// </summary>
		public DLCartao(   DB Database,  int CartaoId,  decimal Credito,  decimal CreditoSubs,  System.DateTime DataEmissao,  System.DateTime DataValidade,  decimal Saldo,  string Serial,  string Tipo,  int UId ) {
			CreateDatabase(Database);
			Init(Database, CartaoId,Credito,CreditoSubs,DataEmissao,DataValidade,Saldo,Serial,Tipo,UId);
		}
		#endregion

		#region Public Properties

		public virtual int CartaoId {
			get { return _CartaoId; }
            set { _CartaoId = value; }
		}
		
		public virtual decimal Credito {
			get { return _Credito; }
            set { _Credito = value; }
		}
		
		public virtual decimal CreditoSubs {
			get { return _CreditoSubs; }
            set { _CreditoSubs = value; }
		}
		
		public virtual System.DateTime DataEmissao {
			get { return _DataEmissao; }
            set { _DataEmissao = value; }
		}
		
		public virtual System.DateTime DataValidade {
			get { return _DataValidade; }
            set { _DataValidade = value; }
		}
		
		public virtual decimal Saldo {
			get { return _Saldo; }
            set { _Saldo = value; }
		}
		
		public virtual string Serial {
			get { return _Serial; }
            set { _Serial = value; }
		}
		
		public virtual string Tipo {
			get { return _Tipo; }
            set { _Tipo = value; }
		}
		
		public virtual int UId {
			get { return _UId; }
            set { _UId = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Assigns each field from its argument with no checks; negative amounts are stored as
		/// given.
		/// </summary>
		public virtual void Init( DB Database,  int CartaoId,  decimal Credito,  decimal CreditoSubs,  System.DateTime DataEmissao,  System.DateTime DataValidade,  decimal Saldo,  string Serial,  string Tipo,  int UId ) {
			CreateDatabase(Database);
			_CartaoId = CartaoId;
			_Credito = Credito;
			_CreditoSubs = CreditoSubs;
			_DataEmissao = DataEmissao;
			_DataValidade = DataValidade;
			_Saldo = Saldo;
			_Serial = Serial;
			_Tipo = Tipo;
			_UId = UId;
		}

		#endregion

	}
}
