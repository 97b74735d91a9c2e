/*
 * Carries a Descricao, a Motivo, an integer MotivoID and a Tipo string as one serializable
 * DLEntityBase entity tied to a DB handle. The full constructor forwards to Init, which binds the
 * DB and assigns every field in turn. The property setters store values as given, so null or empty
 * strings and any integer are accepted.
 */
using System;
using System.Xml.Serialization;

namespace QuabeLor.SIGEv2.Entitys {
	[Serializable()]
	
	public class DLMotivosDef : DLEntityBase {
		
		private string _Descricao;
		private string _Motivo;
		private int _MotivoID;
		private string _Tipo;
		
		public DLMotivosDef(DB Database) {
			base.CreateDatabase(Database);
		}
		
		/// <summary>
		/// Parameters follow alphabetical field order rather than key-first. Because three of them
		/// are strings, swapping Descricao, Motivo or Tipo in a positional call still compiles and
		/// silently stores the wrong text.
		/// </summary>
		public DLMotivosDef(DB Database, string Descricao, string Motivo, int MotivoID, string Tipo) {
			base.CreateDatabase(Database);
			Init(Database, Descricao, Motivo, MotivoID, Tipo);
		}
		
		public virtual string Descricao {
			get {
				return this._Descricao;
			}
			set {
				this._Descricao = value;
			}
		}
		
		public virtual string Motivo {
			get {
				return this._Motivo;
			}
			set {
				this._Motivo = value;
			}
		}
		
		public virtual int MotivoID {
			get {
				return this._MotivoID;
			}
			set {
				this._MotivoID = value;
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
		
		public virtual void Init(DB Database, string Descricao, string Motivo, int MotivoID, string Tipo) {
			// Init overwrites all four fields together. Calling it on a loaded object replaces the
			// previous values instead of merging with them.
			base.CreateDatabase(Database);
			this._Descricao = Descricao;
			this._Motivo = Motivo;
			this._MotivoID = MotivoID;
			this._Tipo = Tipo;
		}
	}
}
