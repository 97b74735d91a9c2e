/*
 * Pairs a Descricao string with an integer TituloID as a serializable DLEntityBase entity bound to
 * a DB handle. Init sets both fields and rebinds the DB, and the full constructor calls it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPaginas : DLEntityBase {
		
		private string _Descricao;
		private int _TituloID;
		
		/// <summary>
		/// Built this way, Descricao is null and TituloID is 0 until they are set.
		/// </summary>
		public DLPaginas(DB Database) {
			base.CreateDatabase(Database);
		}
		
		public DLPaginas(DB Database, string Descricao, int TituloID) {
			base.CreateDatabase(Database);
			Init(Database, Descricao, TituloID);
		}
		
		public virtual string Descricao {
			get {
				return this._Descricao;
			}
			set {
				this._Descricao = value;
			}
		}
		
		public virtual int TituloID {
			get {
				return this._TituloID;
			}
			set {
				this._TituloID = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, string Descricao, int TituloID) {
			base.CreateDatabase(Database);
			this._Descricao = Descricao;
			this._TituloID = TituloID;
		}
	}
}
