/*
 * Stores a Descricao, a Plural and a Singular string as a serializable DLEntityBase entity bound
 * to a DB handle. Init binds the DB and sets all three strings, and both constructors route
 * through it or through CreateDatabase directly.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLNomenc : DLEntityBase {
		
		private string _Descricao;
		private string _Plural;
		private string _Singular;
		
		public DLNomenc(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// All three arguments are strings taken positionally, so passing Plural and Singular in
		/// the wrong order is not caught at compile time.
		/// </summary>
		public DLNomenc(DB Database, string Descricao, string Plural, string Singular) {
			base.CreateDatabase(Database);
			Init(Database, Descricao, Plural, Singular);
		}
		
		public virtual string Descricao {
			get {
				return this._Descricao;
			}
			set {
				this._Descricao = value;
			}
		}
		
		public virtual string Plural {
			get {
				return this._Plural;
			}
			set {
				this._Plural = value;
			}
		}
		
		public virtual string Singular {
			get {
				return this._Singular;
			}
			set {
				this._Singular = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, string Descricao, string Plural, string Singular) {
			base.CreateDatabase(Database);
			this._Descricao = Descricao;
			this._Plural = Plural;
			this._Singular = Singular;
		}
	}
}
