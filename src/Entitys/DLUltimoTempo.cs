/*
 * Holds a record of a day, two DateTime times HoraInicio and HoraFim, a string Prof and an int
 * TurmaID, passing the database handle to the base class through CreateDatabase. The properties
 * only read and write their fields.
 */
using System;


using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLUltimoTempo: DLEntityBase {
        public DLUltimoTempo(DB Database) {
            CreateDatabase(Database); 
        }

        /// <summary>
        /// Like Init, takes HoraFim before HoraInicio; swapping them compiles and stores the times
        /// reversed.
        /// </summary>
        public DLUltimoTempo(DB Database, DateTime Dia, DateTime HoraFim, DateTime HoraInicio, string Prof, int TurmaID) {
            CreateDatabase(Database);
            Init(Database, Dia, HoraFim, HoraInicio, Prof, TurmaID);
        }

        #region EntidadeM
        private DateTime _Dia;
        private DateTime _HoraFim;
        private DateTime _HoraInicio;
        /// <summary>
        /// A string here, whereas DLTurmas keeps its ProfId as an int, so joining the two needs an
        /// explicit conversion such as int.Parse, which throws on non-numeric text.
        /// </summary>
        private string _Prof;
        private int _TurmaID;
        #endregion

        #region PropriedadesM
        public virtual DateTime Dia {
            get { return _Dia; }
            set { _Dia = value; }
        }

        public virtual DateTime HoraFim {
            get { return _HoraFim; }
            set { _HoraFim = value; }
        }

        public virtual DateTime HoraInicio {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }

        public virtual string Prof {
            get { return _Prof; }
            set { _Prof = value; }
        }

        public virtual int TurmaID {
            get { return _TurmaID; }
            set { _TurmaID = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Replaces all fields without checks; the three DateTime values are stored whole, so a
        /// HoraInicio carrying a different date from Dia is kept as given.
        /// </summary>
        public virtual void Init(DB Database, DateTime Dia, DateTime HoraFim, DateTime HoraInicio, string Prof, int TurmaID) {
            CreateDatabase(Database);
            _Dia = Dia;
            _HoraFim = HoraFim;
            _HoraInicio = HoraInicio;
            _Prof = Prof;
            _TurmaID = TurmaID;
        }

        #endregion
    }
}
