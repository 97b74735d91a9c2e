/*
 * Records an ID, two label colour strings, a short Pagina, a PosID and a ProdutoID in one
 * serializable DLEntityBase entity tied to a DB handle. The full constructor and Init set every
 * field at once, while the DB-only constructor leaves numbers at 0 and strings null for later
 * assignment through the virtual properties.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPOS : DLEntityBase {
		
		private int _ID;
		/// <summary>
		/// The colour fields are plain strings and are never parsed or checked here, so any text,
		/// including null, is kept as given.
		/// </summary>
		private string _lblBackColor;
		private string _lblForecolor;
		/// <summary>
		/// Pagina is a short, which spans -32768 to 32767. An int such as 40000 must be cast before
		/// assignment, and an unchecked cast wraps it to -25536.
		/// </summary>
		private short _Pagina;
		private int _PosID;
		private int _ProdutoID;
		
		public DLPOS(DB Database) {
			base.CreateDatabase(Database);
		}
		
		public DLPOS(DB Database, int ID, string lblBackColor, string lblForecolor, short Pagina, int PosID, int ProdutoID) {
			base.CreateDatabase(Database);
			Init(Database, ID, lblBackColor, lblForecolor, Pagina, PosID, ProdutoID);
		}
		
		public virtual int ID {
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		
		public virtual string lblBackColor {
			get {
				return this._lblBackColor;
			}
			set {
				this._lblBackColor = value;
			}
		}
		
		public virtual string lblForecolor {
			get {
				return this._lblForecolor;
			}
			set {
				this._lblForecolor = value;
			}
		}
		
		public virtual short Pagina {
			get {
				return this._Pagina;
			}
			set {
				this._Pagina = value;
			}
		}
		
		public virtual int PosID {
			get {
				return this._PosID;
			}
			set {
				this._PosID = value;
			}
		}
		
		public virtual int ProdutoID {
			get {
				return this._ProdutoID;
			}
			set {
				this._ProdutoID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int ID, string lblBackColor, string lblForecolor, short Pagina, int PosID, int ProdutoID) {
			// Init takes three int arguments in a row (PosID, ProdutoID and, earlier, ID). Mixing
			// them up compiles silently, so positional calls must follow this exact order.
			base.CreateDatabase(Database);
			this._ID = ID;
			this._lblBackColor = lblBackColor;
			this._lblForecolor = lblForecolor;
			this._Pagina = Pagina;
			this._PosID = PosID;
			this._ProdutoID = ProdutoID;
		}
	}
}
