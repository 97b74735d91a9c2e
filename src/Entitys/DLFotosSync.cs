/*
 * Holds one DLFotosSync record, made of a date and two ints, as virtual properties. The full
 * constructor binds the DB and then fills the fields through Init.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLFotosSync : DLEntityBase
    {
#region Constructor Methods
		public DLFotosSync(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLFotosSync(DB Database, DateTime Data, int MaquinaID, int TipoApp)
        {
			this.CreateDatabase(Database);
			Init(Database, Data, MaquinaID, TipoApp);
        }

        
#endregion

#region Public Properties

		public virtual DateTime Data
        {
			get { return _Data;}
			set { _Data = value; }
        }

        private DateTime _Data;
		public virtual int MaquinaID
        {
			get { return _MaquinaID;}
			set { _MaquinaID = value; }
        }

        private int _MaquinaID;
		public virtual int TipoApp
        {
			get { return _TipoApp;}
			set { _TipoApp = value; }
        }

        private int _TipoApp;
        
#endregion



		/// <summary>
		/// MaquinaID and TipoApp are both ints, so their order is not checked by the compiler.
		/// </summary>
		public virtual void Init(DB Database, DateTime Data, int MaquinaID, int TipoApp)
        {
			this.CreateDatabase(Database);
			_Data = Data;
			_MaquinaID = MaquinaID;
			_TipoApp = TipoApp;
        }
    }
}
