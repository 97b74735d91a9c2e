/*
 * Holds one DLfotocopiadoras record as virtual properties over private fields. Both constructors
 * bind the DB through CreateDatabase. The full one fills every field through Init, which binds the
 * DB again first.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLfotocopiadoras : DLEntityBase
    {
#region Constructor Methods
		public DLfotocopiadoras(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLfotocopiadoras(DB Database, bool Deleted, int DispositivoID, int Index, string PrecoCopia, string TipoCopia)
        {
			this.CreateDatabase(Database);
			Init(Database, Deleted, DispositivoID, Index, PrecoCopia, TipoCopia);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// Only a flag; setting it removes nothing and nothing here reacts to it.
		/// </summary>
		public virtual bool Deleted
        {
			get { return _Deleted;}
			set { _Deleted = value; }
        }

        private bool _Deleted;
		public virtual int DispositivoID
        {
			get { return _DispositivoID;}
			set { _DispositivoID = value; }
        }

        private int _DispositivoID;
		/// <summary>
		/// No range check; any int, negative ones included, is stored.
		/// </summary>
		public virtual int Index
        {
			get { return _Index;}
			set { _Index = value; }
        }

        private int _Index;
		/// <summary>
		/// Kept as text, not a number, so nothing here parses it or checks its format.
		/// </summary>
		public virtual string PrecoCopia
        {
			get { return _PrecoCopia;}
			set { _PrecoCopia = value; }
        }

        private string _PrecoCopia;
		public virtual string TipoCopia
        {
			get { return _TipoCopia;}
			set { _TipoCopia = value; }
        }

        private string _TipoCopia;
        
#endregion



		/// <summary>
		/// DispositivoID and Index are adjacent ints, and PrecoCopia and TipoCopia adjacent
		/// strings, so swaps in either pair still compile.
		/// </summary>
		public virtual void Init(DB Database, bool Deleted, int DispositivoID, int Index, string PrecoCopia, string TipoCopia)
        {
			this.CreateDatabase(Database);
			_Deleted = Deleted;
			_DispositivoID = DispositivoID;
			_Index = Index;
			_PrecoCopia = PrecoCopia;
			_TipoCopia = TipoCopia;
        }
    }
}
