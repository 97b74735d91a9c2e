/*
 * Stores FormulaName and FormulaData as strings plus Int32 ID and Type, attached to a DB through
 * the inherited CreateDatabase. The full constructor forwards everything to Init, which can also
 * be called later to rebind and overwrite all four values.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRptFormulasConfig : DLEntityBase
    {
        private String _FormulaData;
        private String _FormulaName;
        private Int32 _ID;
        private Int32 _Type;

        /// <summary>
        /// Without Init, FormulaName and FormulaData stay null and ID and Type stay 0.
        /// </summary>
        public DLRptFormulasConfig(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLRptFormulasConfig(DB Database, String FormulaData, String FormulaName, Int32 ID, Int32 Type)
        {
            this.CreateDatabase(Database);
            Init(Database, FormulaData, FormulaName, ID, Type);
        }

        public virtual String FormulaData
        {
            get { return _FormulaData; }
            set { _FormulaData = value; }
        }

        public virtual String FormulaName
        {
            get { return _FormulaName; }
            set { _FormulaName = value; }
        }

        public virtual Int32 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public virtual Int32 Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// FormulaData and FormulaName are adjacent String parameters, so swapping them compiles
        /// and stores each in the other's field.
        /// </summary>
        public virtual void Init(DB Database, String FormulaData, String FormulaName, Int32 ID, Int32 Type)
        {
            this.CreateDatabase(Database);
            _FormulaData = FormulaData;
            _FormulaName = FormulaName;
            _ID = ID;
            _Type = Type;

        }


    }
}
