/*
 * Holds one DLDestinatarios record, made of two ints and a string, as virtual properties. The full
 * constructor fills the fields through the virtual Init after binding the DB.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLDestinatarios : DLEntityBase
    {
#region Constructor Methods
		public DLDestinatarios(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLDestinatarios(DB Database, int GrupoID, int ID, string Tipo)
        {
			this.CreateDatabase(Database);
			Init(Database, GrupoID, ID, Tipo);
        }

        
#endregion

#region Public Properties

		public virtual int GrupoID
        {
			get { return _GrupoID;}
			set { _GrupoID = value; }
        }

        private int _GrupoID;
		public virtual int ID
        {
			get { return _ID;}
			set { _ID = value; }
        }

        private int _ID;
		public virtual string Tipo
        {
			get { return _Tipo;}
			set { _Tipo = value; }
        }

        private string _Tipo;
        
#endregion



		/// <summary>
		/// GrupoID and ID are both ints, so swapping them still compiles.
		/// </summary>
		public virtual void Init(DB Database, int GrupoID, int ID, string Tipo)
        {
			this.CreateDatabase(Database);
			_GrupoID = GrupoID;
			_ID = ID;
			_Tipo = Tipo;
        }
    }
}
