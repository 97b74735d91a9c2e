/*
 * Keeps one DLDocs record as virtual properties over private fields. Binding to the DB goes
 * through CreateDatabase in both constructors. The full constructor copies its values through
 * Init, which binds the DB again first.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLDocs : DLEntityBase
    {
#region Constructor Methods
		public DLDocs(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLDocs(DB Database, bool Activo, bool Apagado, DateTime DataLimitePedido, string Designacao, int DiasPrevistos, int DocID, decimal Valor)
        {
			this.CreateDatabase(Database);
			Init(Database, Activo, Apagado, DataLimitePedido, Designacao, DiasPrevistos, DocID, Valor);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// Activo and Apagado are independent flags; any combination, including both true, is
		/// accepted.
		/// </summary>
		public virtual bool Activo
        {
			get { return _Activo;}
			set { _Activo = value; }
        }

        private bool _Activo;
		public virtual bool Apagado
        {
			get { return _Apagado;}
			set { _Apagado = value; }
        }

        private bool _Apagado;
		/// <summary>
		/// Non-nullable, so an unset limit can only show up as DateTime.MinValue, which is what the
		/// DB-only constructor leaves here.
		/// </summary>
		public virtual DateTime DataLimitePedido
        {
			get { return _DataLimitePedido;}
			set { _DataLimitePedido = value; }
        }

        private DateTime _DataLimitePedido;
		public virtual string Designacao
        {
			get { return _Designacao;}
			set { _Designacao = value; }
        }

        private string _Designacao;
		public virtual int DiasPrevistos
        {
			get { return _DiasPrevistos;}
			set { _DiasPrevistos = value; }
        }

        private int _DiasPrevistos;
		public virtual int DocID
        {
			get { return _DocID;}
			set { _DocID = value; }
        }

        private int _DocID;
		public virtual decimal Valor
        {
			get { return _Valor;}
			set { _Valor = value; }
        }

        private decimal _Valor;
        
#endregion



		/// <summary>
		/// Parameters follow alphabetical order, not the order the properties are grouped in
		/// elsewhere. DiasPrevistos and DocID are adjacent ints that a swap would not catch.
		/// </summary>
		public virtual void Init(DB Database, bool Activo, bool Apagado, DateTime DataLimitePedido, string Designacao, int DiasPrevistos, int DocID, decimal Valor)
        {
			this.CreateDatabase(Database);
			_Activo = Activo;
			_Apagado = Apagado;
			_DataLimitePedido = DataLimitePedido;
			_Designacao = Designacao;
			_DiasPrevistos = DiasPrevistos;
			_DocID = DocID;
			_Valor = Valor;
        }
    }
}
