/*
 * Holds two int ids and two strings behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * four fields.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoAutocarro'
	/// </summary>
	public class DLAutoAutocarro : DLEntityBase {

		#region Private Fields

		private int _AutoCarroID;
		private string _Designacao;
		/// <summary>
		/// DeviceID is a string and DispositivoID an int; no code here derives either one from the
		/// other, so they can disagree.
		/// </summary>
		private string _DeviceID;
		private int _DispositivoID;

		#endregion

		#region Constructors

		public DLAutoAutocarro(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The types run int, string, string, int. Swapping Designacao with DeviceID, or
		/// AutoCarroID with DispositivoID, compiles silently.
		/// </summary>
		public DLAutoAutocarro(   DB Database,  int AutoCarroID,  string Designacao,  string DeviceID,  int DispositivoID ) {
			CreateDatabase(Database);
			Init(Database, AutoCarroID,Designacao,DeviceID,DispositivoID);
		}
		#endregion

		#region Public Properties

		public virtual int AutoCarroID {
			get { return _AutoCarroID; }
            set { _AutoCarroID = value; }
		}
		public virtual string Designacao {
			get { return _Designacao; }
            set { _Designacao = value; }
		}
		
		public virtual string DeviceID {
			get { return _DeviceID; }
            set { _DeviceID = value; }
		}
		
		public virtual int DispositivoID {
			get { return _DispositivoID; }
            set { _DispositivoID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Every field is overwritten with no checks; a null Designacao or DeviceID is kept as
		/// null.
		/// </summary>
		public virtual void Init( DB Database,  int AutoCarroID,  string Designacao,  string DeviceID,  int DispositivoID ) {
			CreateDatabase(Database);
			_AutoCarroID = AutoCarroID;
			_Designacao = Designacao;
			_DeviceID = DeviceID;
			_DispositivoID = DispositivoID;
		}

		#endregion

	}
}
