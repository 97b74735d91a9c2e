/*
 * Links three integers, PermissoesAcesssoID, SalaID and Uid, in one serializable DLEntityBase
 * entity tied to a DB handle. Init binds the DB and assigns all three, and the full constructor
 * calls it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermissoesAcessso : DLEntityBase {
		
		private int _PermissoesAcesssoID;
		private int _SalaID;
		private int _Uid;
		
		public DLPermissoesAcessso(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// The three arguments are all ints taken positionally. Supplying SalaID and Uid in each
		/// other's place compiles and stores them swapped.
		/// </summary>
		public DLPermissoesAcessso(DB Database, int PermissoesAcesssoID, int SalaID, int Uid) {
			base.CreateDatabase(Database);
			Init(Database, PermissoesAcesssoID, SalaID, Uid);
		}
		
		public virtual int PermissoesAcesssoID {
			get {
				return this._PermissoesAcesssoID;
			}
			set {
				this._PermissoesAcesssoID = value;
			}
		}
		
		public virtual int SalaID {
			get {
				return this._SalaID;
			}
			set {
				this._SalaID = value;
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
		
		public virtual void Init(DB Database, int PermissoesAcesssoID, int SalaID, int Uid) {
			// Values are stored unchecked, so 0 and negative numbers are kept. Zero is also what a
			// DB-only instance reports.
			base.CreateDatabase(Database);
			this._PermissoesAcesssoID = PermissoesAcesssoID;
			this._SalaID = SalaID;
			this._Uid = Uid;
		}
	}
}
