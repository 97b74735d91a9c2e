/*
 * Holds an ID, a Mensagem string and a Numero string as a serializable entity that inherits from
 * DLEntityBase and is bound to a DB handle. Callers either pass every value to the full
 * constructor, or build with the DB alone and then set properties. Init rebinds the DB and
 * overwrites all three fields in one call.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLMensagemSMSRec : DLEntityBase {
		
		private int _ID;
		private string _Mensagem;
		private string _Numero;
		
		/// <summary>
		/// With only the DB given, fields keep their language defaults: ID is 0, Mensagem and
		/// Numero are null.
		/// </summary>
		public DLMensagemSMSRec(DB Database) {
			base.CreateDatabase(Database);
		}
		
		public DLMensagemSMSRec(DB Database, int ID, string Mensagem, string Numero) {
			base.CreateDatabase(Database);
			Init(Database, ID, Mensagem, Numero);
		}
		
		public virtual int ID {
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		
		public virtual string Mensagem {
			get {
				return this._Mensagem;
			}
			set {
				this._Mensagem = value;
			}
		}
		
		public virtual string Numero {
			get {
				return this._Numero;
			}
			set {
				this._Numero = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int ID, string Mensagem, string Numero) {
			// Init repeats the CreateDatabase call, so an existing instance is rebound to the
			// given DB as well as reloaded. The same steps therefore run whether the values arrive
			// through the constructor or through Init.
			base.CreateDatabase(Database);
			this._ID = ID;
			this._Mensagem = Mensagem;
			this._Numero = Numero;
		}
	}
}
