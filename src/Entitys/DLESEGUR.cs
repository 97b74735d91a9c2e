/*
 * Holds one DLESEGUR record of three ints as virtual properties. The full constructor binds the DB
 * and then fills the fields through Init.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLESEGUR : DLEntityBase
    {
#region Constructor Methods
		public DLESEGUR(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLESEGUR(DB Database, int EsegurSID, int EsegurUser, int UID)
        {
			this.CreateDatabase(Database);
			Init(Database, EsegurSID, EsegurUser, UID);
        }

        
#endregion

#region Public Properties

		public virtual int EsegurSID
        {
			get { return _EsegurSID;}
			set { _EsegurSID = value; }
        }

        private int _EsegurSID;
		public virtual int EsegurUser
        {
			get { return _EsegurUser;}
			set { _EsegurUser = value; }
        }

        private int _EsegurUser;
		public virtual int UID
        {
			get { return _UID;}
			set { _UID = value; }
        }

        private int _UID;
        
#endregion



		/// <summary>
		/// All three arguments are ints, so their order is the only thing tying each value to its
		/// field.
		/// </summary>
		public virtual void Init(DB Database, int EsegurSID, int EsegurUser, int UID)
        {
			this.CreateDatabase(Database);
			_EsegurSID = EsegurSID;
			_EsegurUser = EsegurUser;
			_UID = UID;
        }
    }
}
