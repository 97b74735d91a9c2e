/*
 * Carries fourteen values of a DLRecibo behind plain virtual get/set properties, with the DB
 * argument handed to DLEntityBase through CreateDatabase. The one-argument constructor leaves
 * every value at its default. The full constructor forwards the DB and all values to Init, which
 * writes every backing field in one pass. The four decimal amounts, Valor, ValorSubs, SaldoAnt and
 * SaldoAntSubs, sit side by side but are never computed from one another, so this class does no
 * balance arithmetic.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRecibo : DLEntityBase
    {
        private DateTime _Data;
        private int _DispositivoID;
        private int _FuncID;
        private bool _ListZ;
        private int _PosID;
        /// <summary>
        /// ReciboDev and ReciboID are both plain ints that default to 0, and nothing here relates
        /// one to the other.
        /// </summary>
        private int _ReciboDev;
        private int _ReciboID;
        private bool _Retorno;
        /// <summary>
        /// Each amount has a Subs partner. Setting Valor to 10 leaves ValorSubs, SaldoAnt and
        /// SaldoAntSubs unchanged.
        /// </summary>
        private decimal _SaldoAnt;
        private decimal _SaldoAntSubs;
        /// <summary>
        /// Tipo is free text with no list of allowed values here, and null is accepted.
        /// </summary>
        private string _Tipo;
        /// <summary>
        /// UID is capitalised differently from the UId property in DLProfessores, so member names
        /// must be matched per class.
        /// </summary>
        private int _UID;
        private decimal _Valor;
        private decimal _ValorSubs;

        public DLRecibo(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// Runs of adjacent same-typed arguments, such as PosID, ReciboDev and ReciboID, or
        /// SaldoAnt and SaldoAntSubs, still compile when swapped. Argument order must therefore
        /// follow Init exactly.
        /// </summary>
        public DLRecibo(DB Database, System.DateTime Data, int DispositivoID, int FuncID, bool ListZ, int PosID, int ReciboDev, int ReciboID, bool Retorno, decimal SaldoAnt, decimal SaldoAntSubs, string Tipo, int UID, decimal Valor, decimal ValorSubs)
        {
            CreateDatabase(Database);

            // Init is virtual, so a subclass override runs from here before that subclass's
            // constructor body.
            Init(Database, Data, DispositivoID, FuncID, ListZ, PosID, ReciboDev, ReciboID, Retorno, SaldoAnt, SaldoAntSubs, Tipo, UID, Valor, ValorSubs);
        }

        public virtual DateTime Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }

        public virtual int DispositivoID
        {
            get
            {
                return _DispositivoID;
            }
            set
            {
                _DispositivoID = value;
            }
        }

        public virtual int FuncID
        {
            get
            {
                return _FuncID;
            }
            set
            {
                _FuncID = value;
            }
        }

        public virtual bool ListZ
        {
            get
            {
                return _ListZ;
            }
            set
            {
                _ListZ = value;
            }
        }

        public virtual int PosID
        {
            get
            {
                return _PosID;
            }
            set
            {
                _PosID = value;
            }
        }

        public virtual int ReciboDev
        {
            get
            {
                return _ReciboDev;
            }
            set
            {
                _ReciboDev = value;
            }
        }

        public virtual int ReciboID
        {
            get
            {
                return _ReciboID;
            }
            set
            {
                _ReciboID = value;
            }
        }

        public virtual bool Retorno
        {
            get
            {
                return _Retorno;
            }
            set
            {
                _Retorno = value;
            }
        }

        public virtual decimal SaldoAnt
        {
            get
            {
                return _SaldoAnt;
            }
            set
            {
                _SaldoAnt = value;
            }
        }

        public virtual decimal SaldoAntSubs
        {
            get
            {
                return _SaldoAntSubs;
            }
            set
            {
                _SaldoAntSubs = value;
            }
        }

        public virtual string Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                _Tipo = value;
            }
        }

        public virtual int UID
        {
            get
            {
                return _UID;
            }
            set
            {
                _UID = value;
            }
        }

        public virtual decimal Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                _Valor = value;
            }
        }

        public virtual decimal ValorSubs
        {
            get
            {
                return _ValorSubs;
            }
            set
            {
                _ValorSubs = value;
            }
        }

        /// <summary>
        /// Overwrites all fourteen fields after passing Database to CreateDatabase. It assigns the
        /// backing fields directly, so overridden setters are skipped.
        /// </summary>
        public virtual void Init(DB Database, System.DateTime Data, int DispositivoID, int FuncID, bool ListZ, int PosID, int ReciboDev, int ReciboID, bool Retorno, decimal SaldoAnt, decimal SaldoAntSubs, string Tipo, int UID, decimal Valor, decimal ValorSubs)
        {
            CreateDatabase(Database);

            _Data = Data;
            _DispositivoID = DispositivoID;
            _FuncID = FuncID;
            _ListZ = ListZ;
            _PosID = PosID;
            _ReciboDev = ReciboDev;
            _ReciboID = ReciboID;
            _Retorno = Retorno;
            _SaldoAnt = SaldoAnt;
            _SaldoAntSubs = SaldoAntSubs;
            _Tipo = Tipo;
            _UID = UID;
            _Valor = Valor;
            _ValorSubs = ValorSubs;
        }

    }
}
