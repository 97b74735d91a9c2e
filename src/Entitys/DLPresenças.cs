/*
 * Records a Dia and an Hora as DateTime, a text copy of the time, two device ids, a Motivo, a
 * PresencasID, a Tipo and a UID, as one serializable DLEntityBase entity bound to a DB handle. The
 * full constructor passes all nine values to Init, which binds the DB and assigns them in
 * alphabetical field order. Properties store what they are given with no cross-checks, so keeping
 * related fields consistent is left to the code that fills them.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPresenças : DLEntityBase {
		
		/// <summary>
		/// Dia and Hora are separate DateTimes. Nothing here combines them or strips the time from
		/// Dia, and both default to DateTime.MinValue.
		/// </summary>
		private DateTime _Dia;
		private int _DispositivoID;
		/// <summary>
		/// DispositivoID_CAM is a second int device reference alongside DispositivoID. It is 0 when
		/// never set.
		/// </summary>
		private int _DispositivoID_CAM;
		private DateTime _Hora;
		/// <summary>
		/// HoraStr is independent of Hora. Changing one never updates the other, so they can
		/// disagree after either is set.
		/// </summary>
		private string _HoraStr;
		private string _Motivo;
		/// <summary>
		/// The class name contains a non-ASCII letter but this field and its property do not. Code
		/// that maps by name must use each spelling exactly as written.
		/// </summary>
		private int _PresencasID;
		private string _Tipo;
		private int _UID;
		
		public DLPresenças(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Parameters follow alphabetical field order. Two DateTimes, four ints and three strings
		/// are interleaved, so a positional call with two same-typed values swapped compiles and
		/// stores them wrongly. Named arguments avoid this.
		/// </summary>
		public DLPresenças(DB Database, DateTime Dia, int DispositivoID, int DispositivoID_CAM, DateTime Hora, string HoraStr, string Motivo, int PresencasID, string Tipo, int UID) {
			base.CreateDatabase(Database);
			Init(Database, Dia, DispositivoID, DispositivoID_CAM, Hora, HoraStr, Motivo, PresencasID, Tipo, UID);
		}
		
		public virtual DateTime Dia {
			get {
				return this._Dia;
			}
			set {
				this._Dia = value;
			}
		}
		
		public virtual int DispositivoID {
			get {
				return this._DispositivoID;
			}
			set {
				this._DispositivoID = value;
			}
		}
		
		public virtual int DispositivoID_CAM {
			get {
				return this._DispositivoID_CAM;
			}
			set {
				this._DispositivoID_CAM = value;
			}
		}
		
		public virtual DateTime Hora {
			get {
				return this._Hora;
			}
			set {
				this._Hora = value;
			}
		}
		
		public virtual string HoraStr {
			get {
				return this._HoraStr;
			}
			set {
				this._HoraStr = value;
			}
		}
		
		public virtual string Motivo {
			get {
				return this._Motivo;
			}
			set {
				this._Motivo = value;
			}
		}
		
		public virtual int PresencasID {
			get {
				return this._PresencasID;
			}
			set {
				this._PresencasID = value;
			}
		}
		
		public virtual string Tipo {
			get {
				return this._Tipo;
			}
			set {
				this._Tipo = value;
			}
		}
		
		public virtual int UID {
			get {
				return this._UID;
			}
			set {
				this._UID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, DateTime Dia, int DispositivoID, int DispositivoID_CAM, DateTime Hora, string HoraStr, string Motivo, int PresencasID, string Tipo, int UID) {
			// Init overwrites all nine fields together, so it replaces a loaded record rather than
			// updating it.
			base.CreateDatabase(Database);
			this._Dia = Dia;
			this._DispositivoID = DispositivoID;
			this._DispositivoID_CAM = DispositivoID_CAM;
			this._Hora = Hora;
			this._HoraStr = HoraStr;
			this._Motivo = Motivo;
			this._PresencasID = PresencasID;
			this._Tipo = Tipo;
			this._UID = UID;
		}
	}
}
