/*
 * Joins a DispositivoID, a PermissaoopID and a Uid, all integers, in one serializable DLEntityBase
 * entity tied to a DB handle. Init binds the DB and assigns the three, and the full constructor
 * forwards to it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermissoesop : DLEntityBase {
		
		private int _DispositivoID;
		private int _PermissaoopID;
		private int _Uid;
		
		public DLPermissoesop(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Three int parameters in a row means a misordered positional call still compiles. Callers
		/// must match DispositivoID, PermissaoopID, Uid exactly.
		/// </summary>
		public DLPermissoesop(DB Database, int DispositivoID, int PermissaoopID, int Uid) {
			base.CreateDatabase(Database);
			Init(Database, DispositivoID, PermissaoopID, Uid);
		}
		
		public virtual int DispositivoID {
			get {
				return this._DispositivoID;
			}
			set {
				this._DispositivoID = value;
			}
		}
		
		public virtual int PermissaoopID {
			get {
				return this._PermissaoopID;
			}
			set {
				this._PermissaoopID = value;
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
		
		public virtual void Init(DB Database, int DispositivoID, int PermissaoopID, int Uid) {
			// Init replaces all three values together and accepts any integer, including the 0 a
			// DB-only instance starts with.
			base.CreateDatabase(Database);
			this._DispositivoID = DispositivoID;
			this._PermissaoopID = PermissaoopID;
			this._Uid = Uid;
		}
	}
}
