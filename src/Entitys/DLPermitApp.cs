/*
 * Records a bool Permit with two integer references, RefTipoID and RefUid, as a serializable
 * DLEntityBase entity tied to a DB handle. Init binds the DB and assigns all three, and the full
 * constructor delegates to it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitApp : DLEntityBase {
		
		/// <summary>
		/// Permit defaults to false, so an instance built with only the DB reads as not permitted
		/// until it is set.
		/// </summary>
		private bool _Permit;
		private int _RefTipoID;
		private int _RefUid;
		
		public DLPermitApp(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// RefTipoID and RefUid are both ints. Swapping them in a positional call compiles without
		/// error.
		/// </summary>
		public DLPermitApp(DB Database, bool Permit, int RefTipoID, int RefUid) {
			base.CreateDatabase(Database);
			Init(Database, Permit, RefTipoID, RefUid);
		}
		
		public virtual bool Permit {
			get {
				return this._Permit;
			}
			set {
				this._Permit = value;
			}
		}
		
		public virtual int RefTipoID {
			get {
				return this._RefTipoID;
			}
			set {
				this._RefTipoID = value;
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
		
		public virtual void Init(DB Database, bool Permit, int RefTipoID, int RefUid) {
			base.CreateDatabase(Database);
			this._Permit = Permit;
			this._RefTipoID = RefTipoID;
			this._RefUid = RefUid;
		}
	}
}
