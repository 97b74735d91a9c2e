/*
 * Holds one DLGruposRelatorios record, a group id and a name, as virtual properties. The full
 * constructor binds the DB and then fills the fields through Init.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLGruposRelatorios : DLEntityBase
    {
#region Constructor Methods
		public DLGruposRelatorios(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLGruposRelatorios(DB Database, int GrupoID, string Nome)
        {
			this.CreateDatabase(Database);
			Init(Database, GrupoID, Nome);
        }

        
#endregion

#region Public Properties

		public virtual int GrupoID
        {
			get { return _GrupoID;}
			set { _GrupoID = value; }
        }

        private int _GrupoID;
		public virtual string Nome
        {
			get { return _Nome;}
			set { _Nome = value; }
        }

        private string _Nome;
        
#endregion



		/// <summary>
		/// Binds the DB again before it assigns GrupoID and Nome.
		/// </summary>
		public virtual void Init(DB Database, int GrupoID, string Nome)
        {
			this.CreateDatabase(Database);
			_GrupoID = GrupoID;
			_Nome = Nome;
        }
    }
}
