/*
 * Stores one record of a Deleted flag, the string Designação, two DateTime bounds Inicio and Fim,
 * and the int TurnoID, with the database handle passed to the base class through CreateDatabase.
 * Properties are direct, unchecked pass-throughs.
 */
using System;


using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLTurnos: DLEntityBase {
        public DLTurnos(DB Database) {
            CreateDatabase(Database); 
        }

        /// <summary>
        /// The parameter order puts Fim before Inicio, so a call written start-then-end stores the
        /// two times reversed without any error.
        /// </summary>
        public DLTurnos(DB Database, bool Deleted, string Designação, DateTime Fim, DateTime Inicio, int TurnoID) {
            CreateDatabase(Database);
            Init(Database, Deleted, Designação, Fim, Inicio, TurnoID);
        }

        #region EntidadeM
        private bool _Deleted;
        /// <summary>
        /// Spelled with ç and ã, unlike the Designacao of DLTurmas, so code matching members by
        /// name must use this exact identifier.
        /// </summary>
        private string _Designação;
        private DateTime _Fim;
        private DateTime _Inicio;
        private int _TurnoID;
        #endregion

        #region PropriedadesM
        public virtual bool Deleted {
            get { return _Deleted; }
            set { _Deleted = value; }
        }

        public virtual string Designação {
            get { return _Designação; }
            set { _Designação = value; }
        }

        public virtual DateTime Fim {
            get { return _Fim; }
            set { _Fim = value; }
        }

        public virtual DateTime Inicio {
            get { return _Inicio; }
            set { _Inicio = value; }
        }

        public virtual int TurnoID {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Overwrites every field in one pass and does not compare Inicio with Fim, so an Inicio
        /// later than Fim is kept as given.
        /// </summary>
        public virtual void Init(DB Database, bool Deleted, string Designação, DateTime Fim, DateTime Inicio, int TurnoID) {
            CreateDatabase(Database);
            _Deleted = Deleted;
            _Designação = Designação;
            _Fim = Fim;
            _Inicio = Inicio;
            _TurnoID = TurnoID;
        }

        #endregion
    }
}
