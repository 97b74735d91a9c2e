/*
 * Holds one record of 28 values, mostly bool flags plus a few ints, strings and two DateTimes, as
 * plain fields behind virtual get/set properties on top of DLEntityBase. There are two
 * constructors: one takes only a DB and calls CreateDatabase, leaving every field at its type
 * default. The other also takes all 28 values and forwards them, in the same order, to Init. Init
 * calls CreateDatabase again and then copies each argument into its backing field. No property or
 * method checks, converts or links values, so any rule between fields is up to the callers.
 */
using System;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRedeIP: DLEntityBase
    {
        /// <summary>
        /// Until Init or a setter writes them, the backing fields hold C# defaults: false for
        /// bools, 0 for ints, null for strings and DateTime.MinValue for the two DateTimes.
        /// </summary>
        private bool _Activo;
        private bool _AlteraPrecos;
        private int _AplicacaoID;
        private string _Chave;
        private int _CheckInUsers;
        private bool _ControlaStock;
        private bool _Deleted;
        private bool _DesactivaVenda;
        private string _DesignacaoIP;
        private int _DispositivoID;
        private string _EnderecoIP;
        /// <summary>
        /// The two DateTime fields keep whatever date part and Kind the caller passes; nothing
        /// strips a value down to a time of day.
        /// </summary>
        private DateTime _HoraFVDirectas;
        private DateTime _HoraIVDirectas;
        private bool _Imprime;
        private bool _MostraRefs;
        private string _NomeReg;
        private bool _PermiteMinimizar;
        private bool _PermiteVendas;
        private bool _PinControl;
        private bool _Refeicoes;
        private bool _RetornoCartao;
        private bool _Subsidiadas;
        /// <summary>
        /// TCPIP and EnderecoIP are both free strings with no format check. TCPPort, TimeOut and
        /// TipoLeitor accept any int, so a port of -1 or 70000 is stored unchanged.
        /// </summary>
        private string _TCPIP;
        private int _TCPPort;
        private int _TimeOut;
        private int _TipoLeitor;
        private bool _VariasOperacoes;
        private bool _vendaspers;


        /// <summary>
        /// The minimal constructor is for callers that fill properties afterwards. Only
        /// CreateDatabase runs, so until something is set, strings read null and HoraFVDirectas and
        /// HoraIVDirectas read DateTime.MinValue.
        /// </summary>
        public DLRedeIP(DB Database) 
        {
            CreateDatabase(Database);
        }


        /// <summary>
        /// The parameter order must match Init's exactly. Many neighbouring parameters share a
        /// type, such as Activo and AlteraPrecos (both bool), so swapping two arguments still
        /// compiles and silently stores values in the wrong fields.
        /// </summary>
        public DLRedeIP(DB Database, bool Activo, bool AlteraPrecos, int AplicacaoID, string Chave, int CheckInUsers, bool ControlaStock, bool Deleted, bool DesactivaVenda, string DesignacaoIP, int DispositivoID, string EnderecoIP, DateTime HoraFVDirectas, DateTime HoraIVDirectas, bool Imprime, bool MostraRefs, string NomeReg, bool PermiteMinimizar, bool PermiteVendas, bool PinControl, bool Refeicoes, bool RetornoCartao, bool Subsidiadas, string TCPIP, int TCPPort, int TimeOut, int TipoLeitor, bool VariasOperacoes, bool vendaspers)
        {
            // On this path CreateDatabase runs here and again inside Init with the same Database,
            // so it is called twice.
            CreateDatabase(Database);
            
            // Init is virtual, so an override in a derived type runs from this constructor before
            // that type's own constructor body has executed.
            Init(Database, Activo, AlteraPrecos, AplicacaoID, Chave, CheckInUsers, ControlaStock, Deleted, DesactivaVenda, DesignacaoIP, DispositivoID, EnderecoIP, HoraFVDirectas, HoraIVDirectas, Imprime, MostraRefs, NomeReg, PermiteMinimizar, PermiteVendas, PinControl, Refeicoes, RetornoCartao, Subsidiadas, TCPIP, TCPPort, TimeOut, TipoLeitor, VariasOperacoes, vendaspers);
        }


        /// <summary>
        /// Each property only reads or writes its field, and being virtual it can be overridden by
        /// a derived type. Setters accept any value, including null for the string properties.
        /// </summary>
        public virtual bool Activo {
            get { return _Activo; }
            set { _Activo = value; }
        }

        public virtual bool AlteraPrecos {
            get { return _AlteraPrecos; }
            set { _AlteraPrecos = value; }
        }

        public virtual int AplicacaoID {
            get { return _AplicacaoID; }
            set { _AplicacaoID = value; }
        }

        public virtual string Chave {
            get { return _Chave; }
            set { _Chave = value; }
        }

        public virtual int CheckInUsers {
            get { return _CheckInUsers; }
            set { _CheckInUsers = value; }
        }

        public virtual bool ControlaStock {
            get { return _ControlaStock; }
            set { _ControlaStock = value; }
        }

        public virtual bool Deleted {
            get { return _Deleted; }
            set { _Deleted = value; }
        }

        public virtual bool DesactivaVenda {
            get { return _DesactivaVenda; }
            set { _DesactivaVenda = value; }
        }

        public virtual string DesignacaoIP {
            get { return _DesignacaoIP; }
            set { _DesignacaoIP = value; }
        }

        public virtual int DispositivoID {
            get { return _DispositivoID; }
            set { _DispositivoID = value; }
        }

        public virtual string EnderecoIP {
            get { return _EnderecoIP; }
            set { _EnderecoIP = value; }
        }

        public virtual DateTime HoraFVDirectas {
            get { return _HoraFVDirectas; }
            set { _HoraFVDirectas = value; }
        }

        public virtual DateTime HoraIVDirectas {
            get { return _HoraIVDirectas; }
            set { _HoraIVDirectas = value; }
        }

        public virtual bool Imprime {
            get { return _Imprime; }
            set { _Imprime = value; }
        }

        public virtual bool MostraRefs {
            get { return _MostraRefs; }
            set { _MostraRefs = value; }
        }

        public virtual string NomeReg {
            get { return _NomeReg; }
            set { _NomeReg = value; }
        }

        public virtual bool PermiteMinimizar {
            get { return _PermiteMinimizar; }
            set { _PermiteMinimizar = value; }
        }

        public virtual bool PermiteVendas {
            get { return _PermiteVendas; }
            set { _PermiteVendas = value; }
        }

        public virtual bool PinControl {
            get { return _PinControl; }
            set { _PinControl = value; }
        }

        public virtual bool Refeicoes {
            get { return _Refeicoes; }
            set { _Refeicoes = value; }
        }

        public virtual bool RetornoCartao {
            get { return _RetornoCartao; }
            set { _RetornoCartao = value; }
        }

        public virtual bool Subsidiadas {
            get { return _Subsidiadas; }
            set { _Subsidiadas = value; }
        }

        public virtual string TCPIP {
            get { return _TCPIP; }
            set { _TCPIP = value; }
        }

        public virtual int TCPPort {
            get { return _TCPPort; }
            set { _TCPPort = value; }
        }

        public virtual int TimeOut {
            get { return _TimeOut; }
            set { _TimeOut = value; }
        }

        public virtual int TipoLeitor {
            get { return _TipoLeitor; }
            set { _TipoLeitor = value; }
        }

        public virtual bool VariasOperacoes {
            get { return _VariasOperacoes; }
            set { _VariasOperacoes = value; }
        }

        public virtual bool vendaspers {
            get { return _vendaspers; }
            set { _vendaspers = value; }
        }

        #region Methods


        /// <summary>
        /// Init can also be called on an existing instance to overwrite all 28 fields at once. It
        /// passes Database to CreateDatabase first, so the instance is re-pointed at whatever DB is
        /// given.
        /// </summary>
        public virtual void Init(DB Database, bool Activo, bool AlteraPrecos, int AplicacaoID, string Chave, int CheckInUsers, bool ControlaStock, bool Deleted, bool DesactivaVenda, string DesignacaoIP, int DispositivoID, string EnderecoIP, DateTime HoraFVDirectas, DateTime HoraIVDirectas, bool Imprime, bool MostraRefs, string NomeReg, bool PermiteMinimizar, bool PermiteVendas, bool PinControl, bool Refeicoes, bool RetornoCartao, bool Subsidiadas, string TCPIP, int TCPPort, int TimeOut, int TipoLeitor, bool VariasOperacoes, bool vendaspers)
        {
            CreateDatabase(Database);
            
            // Init assigns backing fields rather than properties, so setter overrides in derived
            // types do not see these writes. Each argument is stored unchanged, with no trimming,
            // null replacement or range check.
            this._Activo = Activo;
            this._AlteraPrecos = AlteraPrecos;
            this._AplicacaoID = AplicacaoID;
            this._Chave = Chave;
            this._CheckInUsers = CheckInUsers;
            this._ControlaStock = ControlaStock;
            this._Deleted = Deleted;
            this._DesactivaVenda = DesactivaVenda;
            this._DesignacaoIP = DesignacaoIP;
            this._DispositivoID = DispositivoID;
            this._EnderecoIP = EnderecoIP;
            this._HoraFVDirectas = HoraFVDirectas;
            this._HoraIVDirectas = HoraIVDirectas;
            this._Imprime = Imprime;
            this._MostraRefs = MostraRefs;
            this._NomeReg = NomeReg;
            this._PermiteMinimizar = PermiteMinimizar;
            this._PermiteVendas = PermiteVendas;
            this._PinControl = PinControl;
            this._Refeicoes = Refeicoes;
            this._RetornoCartao = RetornoCartao;
            this._Subsidiadas = Subsidiadas;
            this._TCPIP = TCPIP;
            this._TCPPort = TCPPort;
            this._TimeOut = TimeOut;
            this._TipoLeitor = TipoLeitor;
            this._VariasOperacoes = VariasOperacoes;
            this._vendaspers = vendaspers;
        }


        #endregion
    }
}
