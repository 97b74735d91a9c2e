
/*
 * Stores the same five members as DLTurmas, the int Ano, HorarioID, ProfId and TurmaId and the
 * string Designacao, behind virtual pass-through properties, with the database handle going to the
 * base class through CreateDatabase.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLView1: DLEntityBase {
        /// <summary>
        /// Leaves the four ints at zero and Designacao null until a setter or Init assigns them.
        /// </summary>
        public DLView1(DB Database) {
            CreateDatabase(Database); 
        }

        /// <summary>
        /// Calls CreateDatabase and then Init, which repeats it. The int arguments share a type, so
        /// an out-of-order call compiles and stores values in the wrong fields.
        /// </summary>
        public DLView1(DB Database, int Ano, string Designacao, int HorarioID, int ProfId, int TurmaId) {
            CreateDatabase(Database);
            Init(Database, Ano, Designacao, HorarioID, ProfId, TurmaId);
        }

        #region EntidadeM
        private int _Ano;
        private string _Designacao;
        private int _HorarioID;
        private int _ProfId;
        private int _TurmaId;
        #endregion

        #region PropriedadesM
        public virtual int Ano {
            get { return _Ano; }
            set { _Ano = value; }
        }

        public virtual string Designacao {
            get { return _Designacao; }
            set { _Designacao = value; }
        }

        public virtual int HorarioID {
            get { return _HorarioID; }
            set { _HorarioID = value; }
        }

        public virtual int ProfId {
            get { return _ProfId; }
            set { _ProfId = value; }
        }

        public virtual int TurmaId {
            get { return _TurmaId; }
            set { _TurmaId = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Overwrites all five fields in one pass with no range or null checks, so a zero TurmaId
        /// or null Designacao is kept as given.
        /// </summary>
        public virtual void Init(DB Database, int Ano, string Designacao, int HorarioID, int ProfId, int TurmaId) {
            CreateDatabase(Database);
            _Ano = Ano;
            _Designacao = Designacao;
            _HorarioID = HorarioID;
            _ProfId = ProfId;
            _TurmaId = TurmaId;
        }

        #endregion
    }
}
