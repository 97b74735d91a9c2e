/*
 * Describes a period with a deleted flag, a Designação text, end and start times and a PeriodoID,
 * as a serializable DLEntityBase entity bound to a DB handle. Init binds the DB and assigns every
 * field, and the full constructor delegates to it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPeriodosRef : DLEntityBase {
		
		/// <summary>
		/// deleted is only a stored flag. Setting it changes nothing else in this class, and it
		/// defaults to false.
		/// </summary>
		private bool _deleted;
		/// <summary>
		/// The identifier contains a non-ASCII letter. Any code or mapping that refers to it by
		/// name must use the exact same spelling.
		/// </summary>
		private string _Designação;
		private DateTime _HoraFim;
		private DateTime _HoraInicio;
		private int _PeriodoID;
		
		public DLPeriodosRef(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Parameters are alphabetical, so HoraFim comes before HoraInicio. A call written
		/// start-then-end compiles but stores the two times swapped, for example Inicio 08:00 ends
		/// up in HoraFim.
		/// </summary>
		public DLPeriodosRef(DB Database, bool deleted, string Designação, DateTime HoraFim, DateTime HoraInicio, int PeriodoID) {
			base.CreateDatabase(Database);
			Init(Database, deleted, Designação, HoraFim, HoraInicio, PeriodoID);
		}
		
		public virtual bool deleted {
			get {
				return this._deleted;
			}
			set {
				this._deleted = value;
			}
		}
		
		public virtual string Designação {
			get {
				return this._Designação;
			}
			set {
				this._Designação = value;
			}
		}
		
		public virtual DateTime HoraFim {
			get {
				return this._HoraFim;
			}
			set {
				this._HoraFim = value;
			}
		}
		
		public virtual DateTime HoraInicio {
			get {
				return this._HoraInicio;
			}
			set {
				this._HoraInicio = value;
			}
		}
		
		public virtual int PeriodoID {
			get {
				return this._PeriodoID;
			}
			set {
				this._PeriodoID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, bool deleted, string Designação, DateTime HoraFim, DateTime HoraInicio, int PeriodoID) {
			// No check keeps HoraInicio earlier than HoraFim. Both keep DateTime.MinValue if the
			// DB-only constructor is used and they are never set.
			base.CreateDatabase(Database);
			this._deleted = deleted;
			this._Designação = Designação;
			this._HoraFim = HoraFim;
			this._HoraInicio = HoraInicio;
			this._PeriodoID = PeriodoID;
		}
	}
}
