/*
 * Holds a DateTime Data and a string Version, with the database handle passed to the base class
 * through CreateDatabase and plain pass-through properties.
 */
using System;


using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLVersion: DLEntityBase {
        public DLVersion(DB Database) {
            CreateDatabase(Database); 
        }

        public DLVersion(DB Database, DateTime Data, string Version) {
            CreateDatabase(Database);
            Init(Database, Data, Version);
        }

        #region EntidadeM
        private DateTime _Data;
        /// <summary>
        /// Kept as text and never parsed here; ordinal string comparison would put "10" before "9",
        /// so numeric ordering needs parsing first.
        /// </summary>
        private string _Version;
        #endregion

        #region PropriedadesM
        public virtual DateTime Data {
            get { return _Data; }
            set { _Data = value; }
        }

        public virtual string Version {
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Sets both fields after CreateDatabase; an instance built with the one-argument
        /// constructor keeps Data at DateTime.MinValue and Version null.
        /// </summary>
        public virtual void Init(DB Database, DateTime Data, string Version) {
            CreateDatabase(Database);
            _Data = Data;
            _Version = Version;
        }

        #endregion
    }
}
