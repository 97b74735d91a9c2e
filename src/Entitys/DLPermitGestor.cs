/*
 * Stores an Area string, an ID, a RefUid and a Tipo string as a serializable DLEntityBase entity
 * tied to a DB handle. Init binds the DB and assigns the four values, and the full constructor
 * forwards to it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitGestor : DLEntityBase {
		
		private string _Area;
		private int _ID;
		private int _RefUid;
		private string _Tipo;
		
		public DLPermitGestor(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Area and Tipo are both strings, and ID and RefUid are both ints. A call that swaps
		/// either pair still compiles.
		/// </summary>
		public DLPermitGestor(DB Database, string Area, int ID, int RefUid, string Tipo) {
			base.CreateDatabase(Database);
			Init(Database, Area, ID, RefUid, Tipo);
		}
		
		public virtual string Area {
			get {
				return this._Area;
			}
			set {
				this._Area = value;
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
		
		public virtual int RefUid {
			get {
				return this._RefUid;
			}
			set {
				this._RefUid = value;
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
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, string Area, int ID, int RefUid, string Tipo) {
			// No value is checked, so null Area or Tipo and any integer are kept as given. A
			// DB-only instance starts with nulls and zeros.
			base.CreateDatabase(Database);
			this._Area = Area;
			this._ID = ID;
			this._RefUid = RefUid;
			this._Tipo = Tipo;
		}
	}
}
