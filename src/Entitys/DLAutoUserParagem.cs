/*
 * Holds two int values and a decimal UId behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * three fields.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoUserParagem'
	/// </summary>
	public class DLAutoUserParagem : DLEntityBase {

		#region Private Fields

		private int _Indice;
		private int _ParagemID;
		/// <summary>
		/// UId is a decimal, so an int converts to it implicitly. Turning it back into an int needs
		/// an explicit cast, which drops any fraction: 12.7m becomes 12.
		/// </summary>
		private decimal _UId;

		#endregion

		#region Constructors

		public DLAutoUserParagem(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// Indice and ParagemID are both int and adjacent, so swapping them compiles.
		/// </summary>
		public DLAutoUserParagem(   DB Database,  int Indice,  int ParagemID,  decimal UId ) {
			CreateDatabase(Database);
			Init(Database, Indice,ParagemID,UId);
		}
		#endregion

		#region Public Properties

		public virtual int Indice {
			get { return _Indice; }
            set { _Indice = value; }
		}
		
		public virtual int ParagemID {
			get { return _ParagemID; }
            set { _ParagemID = value; }
		}
		
		public virtual decimal UId {
			get { return _UId; }
            set { _UId = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Assigns the three fields from the arguments with no checks.
		/// </summary>
		public virtual void Init( DB Database,  int Indice,  int ParagemID,  decimal UId ) {
			CreateDatabase(Database);
			_Indice = Indice;
			_ParagemID = ParagemID;
			_UId = UId;
		}

		#endregion

	}
}
