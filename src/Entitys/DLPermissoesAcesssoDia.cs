/*
 * Stores a DiaSemana integer, a start string, an end string and a RefPermissoesAcesssoDia integer
 * as a serializable DLEntityBase entity bound to a DB handle. Init binds the DB and sets every
 * field, and both constructors bind the DB before any value is set.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLPermissoesAcesssoDia : DLEntityBase {
		
		/// <summary>
		/// DiaSemana is a plain int with no range check, so any value, including 0 or negatives, is
		/// accepted and stored.
		/// </summary>
		private int _DiaSemana;
		/// <summary>
		/// Fim and Inicio are strings, not times. They are never parsed here, and a malformed value
		/// is kept until some other code reads it.
		/// </summary>
		private string _Fim;
		private string _Inicio;
		private int _RefPermissoesAcesssoDia;
		
		public DLPermissoesAcesssoDia(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Fim precedes Inicio in the parameter list. Passing start before end compiles because
		/// both are strings, but it stores them swapped.
		/// </summary>
		public DLPermissoesAcesssoDia(DB Database, int DiaSemana, string Fim, string Inicio, int RefPermissoesAcesssoDia) {
			base.CreateDatabase(Database);
			Init(Database, DiaSemana, Fim, Inicio, RefPermissoesAcesssoDia);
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
		
		public virtual int RefPermissoesAcesssoDia {
			get {
				return this._RefPermissoesAcesssoDia;
			}
			set {
				this._RefPermissoesAcesssoDia = value;
			}
		}
		
		#region Custom Code
		//<Custom Code>
        //</Custom Code>
		#endregion
		
		public virtual void Init(DB Database, int DiaSemana, string Fim, string Inicio, int RefPermissoesAcesssoDia) {
			base.CreateDatabase(Database);
			this._DiaSemana = DiaSemana;
			this._Fim = Fim;
			this._Inicio = Inicio;
			this._RefPermissoesAcesssoDia = RefPermissoesAcesssoDia;
		}
	}
}
