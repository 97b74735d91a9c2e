/*
 * Keeps a DiaSemana integer, start and end strings and a RefPermissaoOpId integer as a
 * serializable DLEntityBase entity bound to a DB handle. Init binds the DB and writes every field,
 * and the full constructor calls it.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermissoesopDia : DLEntityBase {
		
		private int _DiaSemana;
		/// <summary>
		/// Fim and Inicio are free text, never parsed or compared here, so an end earlier than its
		/// start is stored without complaint.
		/// </summary>
		private string _Fim;
		private string _Inicio;
		private int _RefPermissaoOpId;
		
		public DLPermissoesopDia(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// The order is DiaSemana, Fim, Inicio, then the reference id. Both time strings share a
		/// type, so reversing them compiles and stores them swapped.
		/// </summary>
		public DLPermissoesopDia(DB Database, int DiaSemana, string Fim, string Inicio, int RefPermissaoOpId) {
			base.CreateDatabase(Database);
			Init(Database, DiaSemana, Fim, Inicio, RefPermissaoOpId);
		}
		
		public virtual int DiaSemana {
			get {
				return this._DiaSemana;
			}
			set {
				this._DiaSemana = value;
			}
		}
		
		public virtual string Fim {
			get {
				return this._Fim;
			}
			set {
				this._Fim = value;
			}
		}
		
		public virtual string Inicio {
			get {
				return this._Inicio;
			}
			set {
				this._Inicio = value;
			}
		}
		
		public virtual int RefPermissaoOpId {
			get {
				return this._RefPermissaoOpId;
			}
			set {
				this._RefPermissaoOpId = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int DiaSemana, string Fim, string Inicio, int RefPermissaoOpId) {
			// DiaSemana and RefPermissaoOpId accept any int. A DB-only instance leaves both at 0.
			base.CreateDatabase(Database);
			this._DiaSemana = DiaSemana;
			this._Fim = Fim;
			this._Inicio = Inicio;
			this._RefPermissaoOpId = RefPermissaoOpId;
		}
	}
}
