/*
 * Holds one DLGruposMsgs record, a name and a group id, as virtual properties. The full
 * constructor fills them through Init after binding the DB.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLGruposMsgs : DLEntityBase
    {
#region Constructor Methods
		public DLGruposMsgs(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLGruposMsgs(DB Database, string Designação, int GrupoID)
        {
			this.CreateDatabase(Database);
			Init(Database, Designação, GrupoID);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// Uses the same non-ASCII identifier as DLFamilia; code that maps by name must match it
		/// exactly.
		/// </summary>
		public virtual string Designação
        {
			get { return _Designação;}
			set { _Designação = value; }
        }

        private string _Designação;
		public virtual int GrupoID
        {
			get { return _GrupoID;}
			set { _GrupoID = value; }
        }

        private int _GrupoID;
        
#endregion



		public virtual void Init(DB Database, string Designação, int GrupoID)
        {
			this.CreateDatabase(Database);
			_Designação = Designação;
			_GrupoID = GrupoID;
        }
    }
}
