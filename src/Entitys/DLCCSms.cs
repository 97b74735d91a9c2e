/*
 * Holds one DLCCSms record in memory as virtual properties, each backed by a private field that
 * its getter and setter read and write with no checks. Both constructors pass the DB to
 * CreateDatabase, which DLBase supplies. The full constructor then hands every value to Init,
 * which calls CreateDatabase again before it copies the arguments into the fields.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLCCSms : DLEntityBase
    {
#region Constructor Methods
		/// <summary>
		/// Every field keeps its default: null strings, 0 for the ints and decimals, and
		/// DateTime.MinValue for Data.
		/// </summary>
		public DLCCSms(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// Init is virtual, so a subclass override runs here before that subclass's own constructor
		/// body, and it must not rely on fields that body sets.
		/// </summary>
		public DLCCSms(DB Database, string Assunto, int CCsmsid, DateTime Data, int DispositivoID, int FuncID, decimal SaldoAnt, string Tipo, int TipoSmsID, int Uid, decimal Valor)
        {
			this.CreateDatabase(Database);
			Init(Database, Assunto, CCsmsid, Data, DispositivoID, FuncID, SaldoAnt, Tipo, TipoSmsID, Uid, Valor);
        }

        
#endregion

#region Public Properties

		public virtual string Assunto
        {
			get { return _Assunto;}
			set { _Assunto = value; }
        }

        private string _Assunto;
		public virtual int CCsmsid
        {
			get { return _CCsmsid;}
			set { _CCsmsid = value; }
        }

        private int _CCsmsid;
		public virtual DateTime Data
        {
			get { return _Data;}
			set { _Data = value; }
        }

        private DateTime _Data;
		public virtual int DispositivoID
        {
			get { return _DispositivoID;}
			set { _DispositivoID = value; }
        }

        private int _DispositivoID;
		public virtual int FuncID
        {
			get { return _FuncID;}
			set { _FuncID = value; }
        }

        private int _FuncID;
		/// <summary>
		/// Nothing links SaldoAnt to Valor; each setter stores exactly what it receives.
		/// </summary>
		public virtual decimal SaldoAnt
        {
			get { return _SaldoAnt;}
			set { _SaldoAnt = value; }
        }

        private decimal _SaldoAnt;
		public virtual string Tipo
        {
			get { return _Tipo;}
			set { _Tipo = value; }
        }

        private string _Tipo;
		public virtual int TipoSmsID
        {
			get { return _TipoSmsID;}
			set { _TipoSmsID = value; }
        }

        private int _TipoSmsID;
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



		/// <summary>
		/// Overwrites every field, so calling it again on a live instance replaces all values.
		/// Arguments are positional: swapping two ints such as DispositivoID and FuncID still
		/// compiles.
		/// </summary>
		public virtual void Init(DB Database, string Assunto, int CCsmsid, DateTime Data, int DispositivoID, int FuncID, decimal SaldoAnt, string Tipo, int TipoSmsID, int Uid, decimal Valor)
        {
			this.CreateDatabase(Database);
			_Assunto = Assunto;
			_CCsmsid = CCsmsid;
			_Data = Data;
			_DispositivoID = DispositivoID;
			_FuncID = FuncID;
			_SaldoAnt = SaldoAnt;
			_Tipo = Tipo;
			_TipoSmsID = TipoSmsID;
			_Uid = Uid;
			_Valor = Valor;
        }
    }
}
