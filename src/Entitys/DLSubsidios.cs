/*
 * Holds a Designação string, an Int32 IdSubsidio, a PorDefeito flag and a TipoU string, attached
 * to a DB through the inherited CreateDatabase; values are assigned through properties or through
 * Init, which the full constructor calls.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLSubsidios : DLEntityBase
    {
        private String _Designação;
        private Int32 _IdSubsidio;
        /// <summary>
        /// PorDefeito is stored per object only; nothing here limits true to a single instance, so
        /// several may hold true at once.
        /// </summary>
        private Boolean _PorDefeito;
        private String _TipoU;

        /// <summary>
        /// Strings read null, IdSubsidio 0 and PorDefeito false until set.
        /// </summary>
        public DLSubsidios(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLSubsidios(DB Database, String Designação, Int32 IdSubsidio, Boolean PorDefeito, String TipoU)
        {
            this.CreateDatabase(Database);
            Init(Database, Designação, IdSubsidio, PorDefeito, TipoU);
        }

        public virtual String Designação
        {
            get { return _Designação; }
            set { _Designação = value; }
        }

        public virtual Int32 IdSubsidio
        {
            get { return _IdSubsidio; }
            set { _IdSubsidio = value; }
        }

        public virtual Boolean PorDefeito
        {
            get { return _PorDefeito; }
            set { _PorDefeito = value; }
        }

        public virtual String TipoU
        {
            get { return _TipoU; }
            set { _TipoU = value; }
        }

        /// <summary>
        /// Calling it again rebinds to the given DB and overwrites all four values.
        /// </summary>
        public virtual void Init(DB Database, String Designação, Int32 IdSubsidio, Boolean PorDefeito, String TipoU)
        {
            this.CreateDatabase(Database);
            _Designação = Designação;
            _IdSubsidio = IdSubsidio;
            _PorDefeito = PorDefeito;
            _TipoU = TipoU;

        }


    }
}
