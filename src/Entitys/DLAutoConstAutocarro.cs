/*
 * Holds three int values behind virtual properties and binds to a DB through CreateDatabase. The
 * full constructor forwards to Init, which rebinds the DB and overwrites every field.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys {
	/// <summary>
	/// Represents a Data Layer of the Entity 'AutoConstAutocarro'
	/// </summary>
	public class DLAutoConstAutocarro : DLEntityBase {

		#region Private Fields

		private int _AutoCarroID;
		private int _Indice;
		private int _VoltaID;

		#endregion

		#region Constructors

		public DLAutoConstAutocarro(DB Database) {
			CreateDatabase(Database);
		}
		
		/// <summary>
		/// All three parameters are int, so the compiler cannot catch arguments given in the wrong
		/// order, and any int, including negatives, is accepted.
		/// </summary>
		public DLAutoConstAutocarro(   DB Database,  int AutoCarroID,  int Indice,  int VoltaID ) {
			CreateDatabase(Database);
			Init(Database, AutoCarroID,Indice,VoltaID);
		}
		#endregion

		#region Public Properties

		public virtual int AutoCarroID {
			get { return _AutoCarroID; }
            set { _AutoCarroID = value; }
		}
		
		public virtual int Indice {
			get { return _Indice; }
            set { _Indice = value; }
		}
		
		public virtual int VoltaID {
			get { return _VoltaID; }
            set { _VoltaID = value; }
		}
		
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Rebinds the DB and then assigns AutoCarroID, Indice and VoltaID in that order.
		/// </summary>
		public virtual void Init( DB Database,  int AutoCarroID,  int Indice,  int VoltaID ) {
			CreateDatabase(Database);
			_AutoCarroID = AutoCarroID;
			_Indice = Indice;
			_VoltaID = VoltaID;
		}

		#endregion

	}
}
