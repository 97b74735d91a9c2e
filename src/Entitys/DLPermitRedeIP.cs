/*
 * Links a RefDispositivoID with a RefUid, both integers, in a serializable DLEntityBase entity
 * tied to a DB handle. Unlike its sibling entities it has no ID or Tipo field of its own.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitRedeIP : DLEntityBase {
		
		private int _RefDispositivoID;
		private int _RefUid;
		
		public DLPermitRedeIP(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Both arguments are ints, so swapping device and user references compiles and stores them
		/// reversed.
		/// </summary>
		public DLPermitRedeIP(DB Database, int RefDispositivoID, int RefUid) {
			base.CreateDatabase(Database);
			Init(Database, RefDispositivoID, RefUid);
		}
		
		public virtual int RefDispositivoID {
			get {
				return this._RefDispositivoID;
			}
			set {
				this._RefDispositivoID = value;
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
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int RefDispositivoID, int RefUid) {
			// Init replaces both values and accepts 0, which is also the DB-only default.
			base.CreateDatabase(Database);
			this._RefDispositivoID = RefDispositivoID;
			this._RefUid = RefUid;
		}
	}
}
