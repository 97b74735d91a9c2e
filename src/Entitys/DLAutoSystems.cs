/*
 * Holds two strings behind virtual properties and binds to a DB through CreateDatabase. The full
 * constructor forwards to Init, which rebinds the DB and overwrites both fields.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoSystems'
	/// </summary>
	public class DLAutoSystems : DLEntityBase {

		#region Private Fields

		private string _Descricao;
		/// <summary>
		/// SysID is a string, not a number, so any text, null or an empty string can be stored in
		/// it.
		/// </summary>
		private string _SysID;

		#endregion

		#region Constructors

		public DLAutoSystems(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Both parameters are strings; passing SysID where Descricao is expected compiles.
		/// </summary>
		public DLAutoSystems(   DB Database,  string Descricao,  string SysID ) {
			CreateDatabase(Database);
			Init(Database, Descricao,SysID);
		}
		#endregion

		#region Public Properties

		public virtual string Descricao {
			get { return _Descricao; }
            set { _Descricao = value; }
		}
		
		public virtual string SysID {
			get { return _SysID; }
            set { _SysID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Overwrites both strings; null is kept as null.
		/// </summary>
		public virtual void Init( DB Database,  string Descricao,  string SysID ) {
			CreateDatabase(Database);
			_Descricao = Descricao;
			_SysID = SysID;
		}

		#endregion

	}
}
