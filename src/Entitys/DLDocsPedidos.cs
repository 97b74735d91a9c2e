/*
 * Holds one DLDocsPedidos record as virtual properties over private fields: several status flags,
 * several dates, ids and an amount. The constructors bind the DB through CreateDatabase. The full
 * one fills every field through the virtual Init, which binds again before assigning.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLDocsPedidos : DLEntityBase
    {
#region Constructor Methods
		public DLDocsPedidos(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// Takes twelve values besides the DB, in alphabetical order, so the three DateTime
		/// arguments and the four bools must line up exactly.
		/// </summary>
		public DLDocsPedidos(DB Database, bool Anulado, DateTime DataEntrega, DateTime DataPedido, DateTime DataPrevistaEntrega, int DocID, bool Entregue, int FuncId, bool Pago, string PedidoID, bool Pronto, int Uid, decimal Valor)
        {
			this.CreateDatabase(Database);
			Init(Database, Anulado, DataEntrega, DataPedido, DataPrevistaEntrega, DocID, Entregue, FuncId, Pago, PedidoID, Pronto, Uid, Valor);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// Anulado, Entregue, Pago and Pronto are stored independently; nothing here rejects a
		/// combination such as Entregue true with Pronto false.
		/// </summary>
		public virtual bool Anulado
        {
			get { return _Anulado;}
			set { _Anulado = value; }
        }

        private bool _Anulado;
		/// <summary>
		/// DateTime is a value type, so a delivery that has not happened can only be shown by a
		/// sentinel such as the DateTime.MinValue left by the DB-only constructor.
		/// </summary>
		public virtual DateTime DataEntrega
        {
			get { return _DataEntrega;}
			set { _DataEntrega = value; }
        }

        private DateTime _DataEntrega;
		public virtual DateTime DataPedido
        {
			get { return _DataPedido;}
			set { _DataPedido = value; }
        }

        private DateTime _DataPedido;
		public virtual DateTime DataPrevistaEntrega
        {
			get { return _DataPrevistaEntrega;}
			set { _DataPrevistaEntrega = value; }
        }

        private DateTime _DataPrevistaEntrega;
		public virtual int DocID
        {
			get { return _DocID;}
			set { _DocID = value; }
        }

        private int _DocID;
		public virtual bool Entregue
        {
			get { return _Entregue;}
			set { _Entregue = value; }
        }

        private bool _Entregue;
		/// <summary>
		/// Spelled FuncId here, with a lowercase d, unlike FuncID in DLCCSms; code that maps by
		/// name must use each spelling as it stands.
		/// </summary>
		public virtual int FuncId
        {
			get { return _FuncId;}
			set { _FuncId = value; }
        }

        private int _FuncId;
		public virtual bool Pago
        {
			get { return _Pago;}
			set { _Pago = value; }
        }

        private bool _Pago;
		/// <summary>
		/// A string, unlike the int DocID, so it carries whatever text the caller sets, null
		/// included.
		/// </summary>
		public virtual string PedidoID
        {
			get { return _PedidoID;}
			set { _PedidoID = value; }
        }

        private string _PedidoID;
		public virtual bool Pronto
        {
			get { return _Pronto;}
			set { _Pronto = value; }
        }

        private bool _Pronto;
		public virtual int Uid
        {
			get { return _Uid;}
			set { _Uid = value; }
        }

        private int _Uid;
		public virtual decimal Valor
        {
			get { return _Valor;}
			set { _Valor = value; }
        }

        private decimal _Valor;
        
#endregion



		public virtual void Init(DB Database, bool Anulado, DateTime DataEntrega, DateTime DataPedido, DateTime DataPrevistaEntrega, int DocID, bool Entregue, int FuncId, bool Pago, string PedidoID, bool Pronto, int Uid, decimal Valor)
        {
			this.CreateDatabase(Database);
			_Anulado = Anulado;
			_DataEntrega = DataEntrega;
			_DataPedido = DataPedido;
			_DataPrevistaEntrega = DataPrevistaEntrega;
			_DocID = DocID;
			_Entregue = Entregue;
			_FuncId = FuncId;
			_Pago = Pago;
			_PedidoID = PedidoID;
			_Pronto = Pronto;
			_Uid = Uid;
			_Valor = Valor;
        }
    }
}
