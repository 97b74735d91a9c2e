/*
 * Holds a Deleted flag, a Designacao text and a DocID as a serializable DLEntityBase entity tied
 * to a DB handle. Init binds the DB and assigns all three, and the full constructor delegates to
 * it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLProdDocTipo : DLEntityBase {
		
		/// <summary>
		/// Deleted is only a stored bool. Setting it affects nothing else in this class, and it
		/// starts false.
		/// </summary>
		private bool _Deleted;
		private string _Designacao;
		private int _DocID;
		
		public DLProdDocTipo(DB Database) {
			base.CreateDatabase(Database);
		}
		
		public DLProdDocTipo(DB Database, bool Deleted, string Designacao, int DocID) {
			base.CreateDatabase(Database);
			Init(Database, Deleted, Designacao, DocID);
		}
		
		public virtual bool Deleted {
			get {
				return this._Deleted;
			}
			set {
				this._Deleted = value;
			}
		}
		
		public virtual string Designacao {
			get {
				return this._Designacao;
			}
			set {
				this._Designacao = value;
			}
		}
		
		public virtual int DocID {
			get {
				return this._DocID;
			}
			set {
				this._DocID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, bool Deleted, string Designacao, int DocID) {
			// Values are stored unchecked, so a null Designacao or any DocID is accepted. A
			// DB-only instance leaves them null and 0.
			base.CreateDatabase(Database);
			this._Deleted = Deleted;
			this._Designacao = Designacao;
			this._DocID = DocID;
		}
	}
}
