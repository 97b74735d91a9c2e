/*
 * Carries seven values of a DLQryUltimoTempo, two ints, two strings and three DateTimes, behind
 * plain virtual get/set properties, with the DB argument handed to DLEntityBase through
 * CreateDatabase. The full constructor forwards everything to Init, which writes the backing
 * fields directly. The one-argument constructor leaves the ints at 0, the strings null and the
 * dates at DateTime.MinValue.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLQryUltimoTempo : DLEntityBase
    {
        private int _Ano;
        private string _Designacao;
        private DateTime _Dia;
        /// <summary>
        /// Dia, HoraFim and HoraInicio are each a full DateTime. Nothing here combines the day with
        /// the times or checks that HoraInicio comes before HoraFim.
        /// </summary>
        private DateTime _HoraFim;
        private DateTime _HoraInicio;
        private string _Prof;
        private int _TurmaID;

        public DLQryUltimoTempo(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// HoraFim is listed before HoraInicio and both are DateTime. Passing them in
        /// start-then-end order compiles but stores them reversed.
        /// </summary>
        public DLQryUltimoTempo(DB Database, int Ano, string Designacao, System.DateTime Dia, System.DateTime HoraFim, System.DateTime HoraInicio, string Prof, int TurmaID)
        {
            CreateDatabase(Database);

            Init(Database, Ano, Designacao, Dia, HoraFim, HoraInicio, Prof, TurmaID);
        }

        public virtual int Ano
        {
            get
            {
                return _Ano;
            }
            set
            {
                _Ano = value;
            }
        }

        public virtual string Designacao
        {
            get
            {
                return _Designacao;
            }
            set
            {
                _Designacao = value;
            }
        }

        public virtual DateTime Dia
        {
            get
            {
                return _Dia;
            }
            set
            {
                _Dia = value;
            }
        }

        public virtual DateTime HoraFim
        {
            get
            {
                return _HoraFim;
            }
            set
            {
                _HoraFim = value;
            }
        }

        public virtual DateTime HoraInicio
        {
            get
            {
                return _HoraInicio;
            }
            set
            {
                _HoraInicio = value;
            }
        }

        public virtual string Prof
        {
            get
            {
                return _Prof;
            }
            set
            {
                _Prof = value;
            }
        }

        public virtual int TurmaID
        {
            get
            {
                return _TurmaID;
            }
            set
            {
                _TurmaID = value;
            }
        }

        /// <summary>
        /// Uses the same parameter order as the constructor, with HoraFim before HoraInicio, and
        /// overwrites all seven fields.
        /// </summary>
        public virtual void Init(DB Database, int Ano, string Designacao, System.DateTime Dia, System.DateTime HoraFim, System.DateTime HoraInicio, string Prof, int TurmaID)
        {
            CreateDatabase(Database);

            _Ano = Ano;
            _Designacao = Designacao;
            _Dia = Dia;
            _HoraFim = HoraFim;
            _HoraInicio = HoraInicio;
            _Prof = Prof;
            _TurmaID = TurmaID;
        }

    }
}
