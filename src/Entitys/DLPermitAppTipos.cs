/*
 * Holds an AppID, a Designação text and a TipoID as a serializable DLEntityBase entity bound to a
 * DB handle. Init binds the DB and sets every field, and the full constructor calls it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitAppTipos : DLEntityBase {
		
		private int _AppID;
		/// <summary>
		/// The name includes a non-ASCII letter, so any lookup or mapping by property name must use
		/// that exact spelling.
		/// </summary>
		private string _Designação;
		private int _TipoID;
		
		public DLPermitAppTipos(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// AppID and TipoID are both ints on either side of the string. Exchanging them in a call
		/// compiles and stores them swapped.
		/// </summary>
		public DLPermitAppTipos(DB Database, int AppID, string Designação, int TipoID) {
			base.CreateDatabase(Database);
			Init(Database, AppID, Designação, TipoID);
		}
		
		public virtual int AppID {
			get {
				return this._AppID;
			}
			set {
				this._AppID = value;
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
		
		public virtual int TipoID {
			get {
				return this._TipoID;
			}
			set {
				this._TipoID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int AppID, string Designação, int TipoID) {
			base.CreateDatabase(Database);
			this._AppID = AppID;
			this._Designação = Designação;
			this._TipoID = TipoID;
		}
	}
}
