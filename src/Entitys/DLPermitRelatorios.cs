/*
 * Stores an Acessos integer, an ID, a RefUid and a Tipo string as a serializable DLEntityBase
 * entity tied to a DB handle. Init binds the DB and sets every field, and the full constructor
 * forwards to it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermitRelatorios : DLEntityBase {
		
		/// <summary>
		/// Acessos is a plain int with no range or meaning enforced here, so any value, including
		/// negatives, is kept.
		/// </summary>
		private int _Acessos;
		private int _ID;
		private int _RefUid;
		private string _Tipo;
		
		public DLPermitRelatorios(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Three ints lead the list (Acessos, ID, RefUid). Any misordering among them compiles
		/// silently.
		/// </summary>
		public DLPermitRelatorios(DB Database, int Acessos, int ID, int RefUid, string Tipo) {
			base.CreateDatabase(Database);
			Init(Database, Acessos, ID, RefUid, Tipo);
		}
		
		public virtual int Acessos {
			get {
				return this._Acessos;
			}
			set {
				this._Acessos = value;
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
		
		public virtual void Init(DB Database, int Acessos, int ID, int RefUid, string Tipo) {
			base.CreateDatabase(Database);
			this._Acessos = Acessos;
			this._ID = ID;
			this._RefUid = RefUid;
			this._Tipo = Tipo;
		}
	}
}
