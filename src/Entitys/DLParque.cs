/*
 * Keeps an AntiPassBack flag, an entry time, an exit time, an ID and a Uid as a serializable
 * DLEntityBase entity tied to a DB handle. Both constructors bind the DB. The full one also calls
 * Init, which stores every value exactly as passed.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLParque : DLEntityBase {
		
		private bool _AntiPassBack;
		/// <summary>
		/// A DateTime cannot be null. An entity created with only the DB therefore reports
		/// DateTime.MinValue for HoraEntrada and HoraSaida, not an empty time.
		/// </summary>
		private DateTime _HoraEntrada;
		private DateTime _HoraSaida;
		private int _ID;
		private int _Uid;
		
		public DLParque(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Nothing here checks that HoraSaida falls after HoraEntrada or relates them to
		/// AntiPassBack. Such rules, if kept at all, live outside this class.
		/// </summary>
		public DLParque(DB Database, bool AntiPassBack, DateTime HoraEntrada, DateTime HoraSaida, int ID, int Uid) {
			base.CreateDatabase(Database);
			Init(Database, AntiPassBack, HoraEntrada, HoraSaida, ID, Uid);
		}
		
		public virtual bool AntiPassBack {
			get {
				return this._AntiPassBack;
			}
			set {
				this._AntiPassBack = value;
			}
		}
		
		public virtual DateTime HoraEntrada {
			get {
				return this._HoraEntrada;
			}
			set {
				this._HoraEntrada = value;
			}
		}
		
		public virtual DateTime HoraSaida {
			get {
				return this._HoraSaida;
			}
			set {
				this._HoraSaida = value;
			}
		}
		
		public virtual int ID {
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		
		public virtual int Uid {
			get {
				return this._Uid;
			}
			set {
				this._Uid = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, bool AntiPassBack, DateTime HoraEntrada, DateTime HoraSaida, int ID, int Uid) {
			// The order is flag, entry, exit, then the two ints. Swapping the two DateTime
			// arguments or the two int arguments compiles without error.
			base.CreateDatabase(Database);
			this._AntiPassBack = AntiPassBack;
			this._HoraEntrada = HoraEntrada;
			this._HoraSaida = HoraSaida;
			this._ID = ID;
			this._Uid = Uid;
		}
	}
}
