/*
 * Holds one DLFeriados record as virtual properties over private fields. Both constructors bind
 * the DB through CreateDatabase. The full one fills the fields through Init, which binds the DB
 * again first.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLFeriados : DLEntityBase
    {
#region Constructor Methods
		public DLFeriados(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// DiaFim comes before DiaInit in the argument list; both are DateTime, so a reversed call
		/// compiles.
		/// </summary>
		public DLFeriados(DB Database, string Descricao, DateTime DiaFim, DateTime DiaInit, int FeriadoID, int Tipo)
        {
			this.CreateDatabase(Database);
			Init(Database, Descricao, DiaFim, DiaInit, FeriadoID, Tipo);
        }

        
#endregion

#region Public Properties

		public virtual string Descricao
        {
			get { return _Descricao;}
			set { _Descricao = value; }
        }

        private string _Descricao;
		public virtual DateTime DiaFim
        {
			get { return _DiaFim;}
			set { _DiaFim = value; }
        }

        private DateTime _DiaFim;
		/// <summary>
		/// Nothing checks that DiaInit is on or before DiaFim.
		/// </summary>
		public virtual DateTime DiaInit
        {
			get { return _DiaInit;}
			set { _DiaInit = value; }
        }

        private DateTime _DiaInit;
		public virtual int FeriadoID
        {
			get { return _FeriadoID;}
			set { _FeriadoID = value; }
        }

        private int _FeriadoID;
		/// <summary>
		/// An int here, while the Tipo members of other entities are strings.
		/// </summary>
		public virtual int Tipo
        {
			get { return _Tipo;}
			set { _Tipo = value; }
        }

        private int _Tipo;
        
#endregion



		public virtual void Init(DB Database, string Descricao, DateTime DiaFim, DateTime DiaInit, int FeriadoID, int Tipo)
        {
			this.CreateDatabase(Database);
			_Descricao = Descricao;
			_DiaFim = DiaFim;
			_DiaInit = DiaInit;
			_FeriadoID = FeriadoID;
			_Tipo = Tipo;
        }
    }
}
