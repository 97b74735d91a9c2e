/*
 * Carries an Int32 ID and two strings, ReportFormulas and ReportID, bound to a DB through the
 * inherited CreateDatabase; values are set through properties or all at once through Init, which
 * the full constructor calls.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRptConfig : DLEntityBase
    {
        private Int32 _ID;
        private String _ReportFormulas;
        private String _ReportID;

        /// <summary>
        /// ID reads 0 and both strings read null until assigned.
        /// </summary>
        public DLRptConfig(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLRptConfig(DB Database, Int32 ID, String ReportFormulas, String ReportID)
        {
            this.CreateDatabase(Database);
            Init(Database, ID, ReportFormulas, ReportID);
        }

        public virtual Int32 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public virtual String ReportFormulas
        {
            get { return _ReportFormulas; }
            set { _ReportFormulas = value; }
        }

        public virtual String ReportID
        {
            get { return _ReportID; }
            set { _ReportID = value; }
        }

        /// <summary>
        /// String arguments are stored as passed, null included; ReportID is a String here, unlike
        /// the Int32 ID.
        /// </summary>
        public virtual void Init(DB Database, Int32 ID, String ReportFormulas, String ReportID)
        {
            this.CreateDatabase(Database);
            _ID = ID;
            _ReportFormulas = ReportFormulas;
            _ReportID = ReportID;

        }


    }
}
