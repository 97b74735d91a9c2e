/*
 * Pairs an Int32 AutoSMSTypeID with a Descricao string and binds the object to a DB through the
 * inherited CreateDatabase.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLSMSAutoCod : DLEntityBase
    {
        private Int32 _AutoSMSTypeID;
        private String _Descricao;

        /// <summary>
        /// AutoSMSTypeID reads 0 and Descricao null until set.
        /// </summary>
        public DLSMSAutoCod(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLSMSAutoCod(DB Database, Int32 AutoSMSTypeID, String Descricao)
        {
            this.CreateDatabase(Database);
            Init(Database, AutoSMSTypeID, Descricao);
        }

        public virtual Int32 AutoSMSTypeID
        {
            get { return _AutoSMSTypeID; }
            set { _AutoSMSTypeID = value; }
        }

        public virtual String Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }

        /// <summary>
        /// Rebinds to the given DB and replaces both values; through the two-value constructor
        /// CreateDatabase runs twice with the same DB.
        /// </summary>
        public virtual void Init(DB Database, Int32 AutoSMSTypeID, String Descricao)
        {
            this.CreateDatabase(Database);
            _AutoSMSTypeID = AutoSMSTypeID;
            _Descricao = Descricao;

        }


    }
}
