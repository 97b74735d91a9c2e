/*
 * Holds three int ids and two long ids behind virtual properties and binds to a DB through
 * CreateDatabase. The full constructor forwards to Init, which rebinds the DB and overwrites all
 * five fields.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoPresencas'
	/// </summary>
	public class DLAutoPresencas : DLEntityBase {

		#region Private Fields

		private int _AutocarroID;
		/// <summary>
		/// AutoPresencasID and PresencasID are long, unlike the other ids here. An int converts to
		/// them implicitly, but reading them back into an int needs an explicit cast. A value above
		/// int.MaxValue, 2147483647, does not fit that cast.
		/// </summary>
		private long _AutoPresencasID;
		private int _ParagemID;
		private long _PresencasID;
		private int _VoltaID;

		#endregion

		#region Constructors

		public DLAutoPresencas(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// The types run int, long, int, long, int, so a swap within the int group or within the
		/// long group is not caught. An int passed where a long is expected also compiles.
		/// </summary>
		public DLAutoPresencas(   DB Database,  int AutocarroID,  long AutoPresencasID,  int ParagemID,  long PresencasID,  int VoltaID ) {
			CreateDatabase(Database);
			Init(Database, AutocarroID,AutoPresencasID,ParagemID,PresencasID,VoltaID);
		}
		#endregion

		#region Public Properties

		public virtual int AutocarroID {
			get { return _AutocarroID; }
            set { _AutocarroID = value; }
		}
		
		public virtual long AutoPresencasID {
			get { return _AutoPresencasID; }
            set { _AutoPresencasID = value; }
		}
		
		public virtual int ParagemID {
			get { return _ParagemID; }
            set { _ParagemID = value; }
		}
		
		public virtual long PresencasID {
			get { return _PresencasID; }
            set { _PresencasID = value; }
		}
		
		public virtual int VoltaID {
			get { return _VoltaID; }
            set { _VoltaID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Copies the five arguments unchecked into their fields.
		/// </summary>
		public virtual void Init( DB Database,  int AutocarroID,  long AutoPresencasID,  int ParagemID,  long PresencasID,  int VoltaID ) {
			CreateDatabase(Database);
			_AutocarroID = AutocarroID;
			_AutoPresencasID = AutoPresencasID;
			_ParagemID = ParagemID;
			_PresencasID = PresencasID;
			_VoltaID = VoltaID;
		}

		#endregion

	}
}
