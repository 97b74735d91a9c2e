/*
 * Stores an ID, a RefUid and a Tipo string in a serializable DLEntityBase entity tied to a DB
 * handle. Init binds the DB and sets all three, and both constructors begin by binding the DB.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitPorteiro : DLEntityBase {
		
		private int _ID;
		private int _RefUid;
		private string _Tipo;
		
		public DLPermitPorteiro(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// ID and RefUid share the int type, so their order in a call is not enforced by the
		/// compiler.
		/// </summary>
		public DLPermitPorteiro(DB Database, int ID, int RefUid, string Tipo) {
			base.CreateDatabase(Database);
			Init(Database, ID, RefUid, Tipo);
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
		
		public virtual void Init(DB Database, int ID, int RefUid, string Tipo) {
			// Init overwrites all fields together and accepts null for Tipo.
			base.CreateDatabase(Database);
			this._ID = ID;
			this._RefUid = RefUid;
			this._Tipo = Tipo;
		}
	}
}
