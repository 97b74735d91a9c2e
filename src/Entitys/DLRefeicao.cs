/*
 * Holds one record of 18 values (flags, IDs, dates, two decimal amounts and a string) in fields
 * behind virtual properties on DLEntityBase. It uses the same constructor pair: a DB-only one, and
 * a full one that forwards every value to Init, which calls CreateDatabase and copies the
 * arguments into fields. No field drives another: the Anulada, Multa and Servida flags and the
 * related values DesmarcData, DesmarcFuncId, DesmarcPosId and ValorMulta are stored independently,
 * so keeping them consistent is left to callers.
 */
using System;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRefeicao: DLEntityBase
    {
        private bool _Anulada;
        /// <summary>
        /// There are four DateTime fields. Any one left unset reads DateTime.MinValue, which code
        /// reading this object cannot tell apart from that value being stored on purpose.
        /// </summary>
        private DateTime _DataConsumo;
        private DateTime _DataMarc;
        private DateTime _DesmarcData;
        private int _DesmarcFuncId;
        private int _DesmarcPosId;
        private DateTime _Dia;
        private int _EscalaoID;
        private bool _Multa;
        private int _PeriodoID;
        /// <summary>
        /// Preco and ValorMulta are decimal, so an amount such as 2.35 is kept exactly rather than
        /// as a binary fraction. Neither one is checked for sign.
        /// </summary>
        private decimal _Preco;
        private int _ReciboID;
        /// <summary>
        /// Refeicao (bool) and RefeicaoId (int) are separate fields, and setting one never changes
        /// the other.
        /// </summary>
        private bool _Refeicao;
        private int _RefeicaoId;
        private bool _Servida;
        private string _Titulo;
        private int _Uid;
        private decimal _ValorMulta;


        public DLRefeicao(DB Database) 
        {
            CreateDatabase(Database);
        }


        /// <summary>
        /// The order must match Init. Adjacent ints such as DesmarcFuncId and DesmarcPosId, or
        /// adjacent DateTimes such as DataConsumo and DataMarc, can be swapped by mistake and still
        /// compile.
        /// </summary>
        public DLRefeicao(DB Database, bool Anulada, DateTime DataConsumo, DateTime DataMarc, DateTime DesmarcData, int DesmarcFuncId, int DesmarcPosId, DateTime Dia, int EscalaoID, bool Multa, int PeriodoID, decimal Preco, int ReciboID, bool Refeicao, int RefeicaoId, bool Servida, string Titulo, int Uid, decimal ValorMulta)
        {
            CreateDatabase(Database);
            
            Init(Database, Anulada, DataConsumo, DataMarc, DesmarcData, DesmarcFuncId, DesmarcPosId, Dia, EscalaoID, Multa, PeriodoID, Preco, ReciboID, Refeicao, RefeicaoId, Servida, Titulo, Uid, ValorMulta);
        }


        public virtual bool Anulada {
            get { return _Anulada; }
            set { _Anulada = value; }
        }

        public virtual DateTime DataConsumo {
            get { return _DataConsumo; }
            set { _DataConsumo = value; }
        }

        public virtual DateTime DataMarc {
            get { return _DataMarc; }
            set { _DataMarc = value; }
        }

        public virtual DateTime DesmarcData {
            get { return _DesmarcData; }
            set { _DesmarcData = value; }
        }

        public virtual int DesmarcFuncId {
            get { return _DesmarcFuncId; }
            set { _DesmarcFuncId = value; }
        }

        public virtual int DesmarcPosId {
            get { return _DesmarcPosId; }
            set { _DesmarcPosId = value; }
        }

        public virtual DateTime Dia {
            get { return _Dia; }
            set { _Dia = value; }
        }

        public virtual int EscalaoID {
            get { return _EscalaoID; }
            set { _EscalaoID = value; }
        }

        public virtual bool Multa {
            get { return _Multa; }
            set { _Multa = value; }
        }

        public virtual int PeriodoID {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public virtual decimal Preco {
            get { return _Preco; }
            set { _Preco = value; }
        }

        public virtual int ReciboID {
            get { return _ReciboID; }
            set { _ReciboID = value; }
        }

        public virtual bool Refeicao {
            get { return _Refeicao; }
            set { _Refeicao = value; }
        }

        public virtual int RefeicaoId {
            get { return _RefeicaoId; }
            set { _RefeicaoId = value; }
        }

        public virtual bool Servida {
            get { return _Servida; }
            set { _Servida = value; }
        }

        public virtual string Titulo {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        public virtual int Uid {
            get { return _Uid; }
            set { _Uid = value; }
        }

        public virtual decimal ValorMulta {
            get { return _ValorMulta; }
            set { _ValorMulta = value; }
        }

        #region Methods


        /// <summary>
        /// Init overwrites all 18 fields and re-runs CreateDatabase with the given DB. Fields are
        /// assigned directly, so overridden setters are bypassed and every value, null Titulo
        /// included, is kept as passed.
        /// </summary>
        public virtual void Init(DB Database, bool Anulada, DateTime DataConsumo, DateTime DataMarc, DateTime DesmarcData, int DesmarcFuncId, int DesmarcPosId, DateTime Dia, int EscalaoID, bool Multa, int PeriodoID, decimal Preco, int ReciboID, bool Refeicao, int RefeicaoId, bool Servida, string Titulo, int Uid, decimal ValorMulta)
        {
            CreateDatabase(Database);
            
            this._Anulada = Anulada;
            this._DataConsumo = DataConsumo;
            this._DataMarc = DataMarc;
            this._DesmarcData = DesmarcData;
            this._DesmarcFuncId = DesmarcFuncId;
            this._DesmarcPosId = DesmarcPosId;
            this._Dia = Dia;
            this._EscalaoID = EscalaoID;
            this._Multa = Multa;
            this._PeriodoID = PeriodoID;
            this._Preco = Preco;
            this._ReciboID = ReciboID;
            this._Refeicao = Refeicao;
            this._RefeicaoId = RefeicaoId;
            this._Servida = Servida;
            this._Titulo = Titulo;
            this._Uid = Uid;
            this._ValorMulta = ValorMulta;
        }


        #endregion
    }
}
