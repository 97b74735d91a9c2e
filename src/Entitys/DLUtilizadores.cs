/*
 * Keeps one in-memory user record of forty-one values, with the same fields, types and parameter
 * order as DLTRUNCATURA_Utilizadores. A database handle goes to the base class through
 * CreateDatabase in both constructors and in Init. The full constructor hands everything to Init,
 * which copies each argument into its backing field. The properties read and write those fields
 * with no checks or side effects. Because the two classes mirror each other, code that copies a
 * record from one to the other has to list every property, and the lists must be kept in step.
 */
using System;


using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLUtilizadores: DLEntityBase {
        /// <summary>
        /// Leaves every field at its C# default (null strings, false flags, zero numbers,
        /// DateTime.MinValue dates) until the setters or Init fill them.
        /// </summary>
        public DLUtilizadores(DB Database) {
            CreateDatabase(Database); 
        }

        /// <summary>
        /// Delegates all assignment to Init after CreateDatabase, so the handle reaches the base
        /// class twice on this path. The long positional list offers no compiler protection against
        /// two swapped arguments of the same type, such as the seven adjacent-by-type bool flags.
        /// </summary>
        public DLUtilizadores(DB Database, bool AceitaSMS, string ArquivoBI, decimal Credito, decimal CreditoSubs, bool Deleted, bool dom, DateTime EmissaoBI, string ExtPass, decimal LimiteDiarioCompras, bool LimiteRef, string NBI, byte Nivel, string Nm_Cartao, int NMaxRef, string Nome, string Obs, bool Operador, bool Passe, string Password, string PathFoto, bool PodeMarcar, bool qua, bool qui, bool sab, decimal Saldo, decimal SaldoSMS, bool seg, bool sex, bool SMSAtrasos, bool SMSEscola, decimal SMSMinAviso, bool SMSTurma, int SubsAlternativo, int SubsidioID, bool ter, string TipoU, bool TR2000, int TurnoAlm, decimal UId, DateTime ValidadeBI, DateTime ValidadePasse) {
            CreateDatabase(Database);
            Init(Database, AceitaSMS, ArquivoBI, Credito, CreditoSubs, Deleted, dom, EmissaoBI, ExtPass, LimiteDiarioCompras, LimiteRef, NBI, Nivel, Nm_Cartao, NMaxRef, Nome, Obs, Operador, Passe, Password, PathFoto, PodeMarcar, qua, qui, sab, Saldo, SaldoSMS, seg, sex, SMSAtrasos, SMSEscola, SMSMinAviso, SMSTurma, SubsAlternativo, SubsidioID, ter, TipoU, TR2000, TurnoAlm, UId, ValidadeBI, ValidadePasse);
        }

        #region EntidadeM
        /// <summary>
        /// Backing fields; outside the property setters only Init writes them.
        /// </summary>
        private bool _AceitaSMS;
        private string _ArquivoBI;
        private decimal _Credito;
        private decimal _CreditoSubs;
        private bool _Deleted;
        private bool _dom;
        private DateTime _EmissaoBI;
        private string _ExtPass;
        private decimal _LimiteDiarioCompras;
        private bool _LimiteRef;
        private string _NBI;
        /// <summary>
        /// Byte range 0 to 255; an unchecked narrowing cast from int wraps, so 256 becomes 0.
        /// </summary>
        private byte _Nivel;
        private string _Nm_Cartao;
        private int _NMaxRef;
        private string _Nome;
        private string _Obs;
        private bool _Operador;
        private bool _Passe;
        /// <summary>
        /// Stored and returned exactly as passed; no transformation of the text happens in this
        /// class.
        /// </summary>
        private string _Password;
        private string _PathFoto;
        private bool _PodeMarcar;
        private bool _qua;
        private bool _qui;
        private bool _sab;
        private decimal _Saldo;
        private decimal _SaldoSMS;
        private bool _seg;
        private bool _sex;
        private bool _SMSAtrasos;
        private bool _SMSEscola;
        private decimal _SMSMinAviso;
        private bool _SMSTurma;
        private int _SubsAlternativo;
        private int _SubsidioID;
        private bool _ter;
        private string _TipoU;
        private bool _TR2000;
        private int _TurnoAlm;
        /// <summary>
        /// A decimal, while DLVendasPers keeps its Uid as an int. Converting from here to there
        /// with an explicit cast truncates the fraction and throws OverflowException beyond the int
        /// range.
        /// </summary>
        private decimal _UId;
        private DateTime _ValidadeBI;
        private DateTime _ValidadePasse;
        #endregion

        #region PropriedadesM
        /// <summary>
        /// The virtual properties let a subclass intercept reads and writes, but Init assigns the
        /// fields directly, so an override of a setter does not see values set through Init or the
        /// full constructor.
        /// </summary>
        public virtual bool AceitaSMS {
            get { return _AceitaSMS; }
            set { _AceitaSMS = value; }
        }

        public virtual string ArquivoBI {
            get { return _ArquivoBI; }
            set { _ArquivoBI = value; }
        }

        /// <summary>
        /// Credit, balance and limit values are decimals taken as given: no rounding, sign check or
        /// cap, so −5m or 0.001m are stored unchanged.
        /// </summary>
        public virtual decimal Credito {
            get { return _Credito; }
            set { _Credito = value; }
        }

        public virtual decimal CreditoSubs {
            get { return _CreditoSubs; }
            set { _CreditoSubs = value; }
        }

        public virtual bool Deleted {
            get { return _Deleted; }
            set { _Deleted = value; }
        }

        public virtual bool dom {
            get { return _dom; }
            set { _dom = value; }
        }

        /// <summary>
        /// Date fields are not compared with one another; a validity date earlier than the issue
        /// date is kept as given.
        /// </summary>
        public virtual DateTime EmissaoBI {
            get { return _EmissaoBI; }
            set { _EmissaoBI = value; }
        }

        public virtual string ExtPass {
            get { return _ExtPass; }
            set { _ExtPass = value; }
        }

        public virtual decimal LimiteDiarioCompras {
            get { return _LimiteDiarioCompras; }
            set { _LimiteDiarioCompras = value; }
        }

        public virtual bool LimiteRef {
            get { return _LimiteRef; }
            set { _LimiteRef = value; }
        }

        public virtual string NBI {
            get { return _NBI; }
            set { _NBI = value; }
        }

        public virtual byte Nivel {
            get { return _Nivel; }
            set { _Nivel = value; }
        }

        public virtual string Nm_Cartao {
            get { return _Nm_Cartao; }
            set { _Nm_Cartao = value; }
        }

        /// <summary>
        /// Stored independently of LimiteRef; no property reads another field.
        /// </summary>
        public virtual int NMaxRef {
            get { return _NMaxRef; }
            set { _NMaxRef = value; }
        }

        public virtual string Nome {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public virtual string Obs {
            get { return _Obs; }
            set { _Obs = value; }
        }

        public virtual bool Operador {
            get { return _Operador; }
            set { _Operador = value; }
        }

        public virtual bool Passe {
            get { return _Passe; }
            set { _Passe = value; }
        }

        public virtual string Password {
            get { return _Password; }
            set { _Password = value; }
        }

        public virtual string PathFoto {
            get { return _PathFoto; }
            set { _PathFoto = value; }
        }

        public virtual bool PodeMarcar {
            get { return _PodeMarcar; }
            set { _PodeMarcar = value; }
        }

        public virtual bool qua {
            get { return _qua; }
            set { _qua = value; }
        }

        public virtual bool qui {
            get { return _qui; }
            set { _qui = value; }
        }

        public virtual bool sab {
            get { return _sab; }
            set { _sab = value; }
        }

        public virtual decimal Saldo {
            get { return _Saldo; }
            set { _Saldo = value; }
        }

        public virtual decimal SaldoSMS {
            get { return _SaldoSMS; }
            set { _SaldoSMS = value; }
        }

        public virtual bool seg {
            get { return _seg; }
            set { _seg = value; }
        }

        public virtual bool sex {
            get { return _sex; }
            set { _sex = value; }
        }

        public virtual bool SMSAtrasos {
            get { return _SMSAtrasos; }
            set { _SMSAtrasos = value; }
        }

        public virtual bool SMSEscola {
            get { return _SMSEscola; }
            set { _SMSEscola = value; }
        }

        public virtual decimal SMSMinAviso {
            get { return _SMSMinAviso; }
            set { _SMSMinAviso = value; }
        }

        public virtual bool SMSTurma {
            get { return _SMSTurma; }
            set { _SMSTurma = value; }
        }

        /// <summary>
        /// SubsAlternativo and SubsidioID are separate ints with no rule tying them together; both
        /// may hold the same value or zero.
        /// </summary>
        public virtual int SubsAlternativo {
            get { return _SubsAlternativo; }
            set { _SubsAlternativo = value; }
        }

        public virtual int SubsidioID {
            get { return _SubsidioID; }
            set { _SubsidioID = value; }
        }

        public virtual bool ter {
            get { return _ter; }
            set { _ter = value; }
        }

        public virtual string TipoU {
            get { return _TipoU; }
            set { _TipoU = value; }
        }

        public virtual bool TR2000 {
            get { return _TR2000; }
            set { _TR2000 = value; }
        }

        public virtual int TurnoAlm {
            get { return _TurnoAlm; }
            set { _TurnoAlm = value; }
        }

        public virtual decimal UId {
            get { return _UId; }
            set { _UId = value; }
        }

        public virtual DateTime ValidadeBI {
            get { return _ValidadeBI; }
            set { _ValidadeBI = value; }
        }

        public virtual DateTime ValidadePasse {
            get { return _ValidadePasse; }
            set { _ValidadePasse = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Passes the handle to CreateDatabase and then replaces every field in one pass, so a
        /// partial update through Init is impossible: each field not meant to change must be passed
        /// its current value. Being virtual and called from the constructor, an override runs
        /// before the constructor returns.
        /// </summary>
        public virtual void Init(DB Database, bool AceitaSMS, string ArquivoBI, decimal Credito, decimal CreditoSubs, bool Deleted, bool dom, DateTime EmissaoBI, string ExtPass, decimal LimiteDiarioCompras, bool LimiteRef, string NBI, byte Nivel, string Nm_Cartao, int NMaxRef, string Nome, string Obs, bool Operador, bool Passe, string Password, string PathFoto, bool PodeMarcar, bool qua, bool qui, bool sab, decimal Saldo, decimal SaldoSMS, bool seg, bool sex, bool SMSAtrasos, bool SMSEscola, decimal SMSMinAviso, bool SMSTurma, int SubsAlternativo, int SubsidioID, bool ter, string TipoU, bool TR2000, int TurnoAlm, decimal UId, DateTime ValidadeBI, DateTime ValidadePasse) {
            CreateDatabase(Database);
            // The assignment order mirrors the parameter list, which is alphabetical ignoring
            // case, so a missing or duplicated line is easy to spot against the signature.
            _AceitaSMS = AceitaSMS;
            _ArquivoBI = ArquivoBI;
            _Credito = Credito;
            _CreditoSubs = CreditoSubs;
            _Deleted = Deleted;
            _dom = dom;
            _EmissaoBI = EmissaoBI;
            _ExtPass = ExtPass;
            _LimiteDiarioCompras = LimiteDiarioCompras;
            _LimiteRef = LimiteRef;
            _NBI = NBI;
            _Nivel = Nivel;
            _Nm_Cartao = Nm_Cartao;
            _NMaxRef = NMaxRef;
            _Nome = Nome;
            _Obs = Obs;
            _Operador = Operador;
            _Passe = Passe;
            _Password = Password;
            _PathFoto = PathFoto;
            _PodeMarcar = PodeMarcar;
            _qua = qua;
            _qui = qui;
            _sab = sab;
            _Saldo = Saldo;
            _SaldoSMS = SaldoSMS;
            _seg = seg;
            _sex = sex;
            _SMSAtrasos = SMSAtrasos;
            _SMSEscola = SMSEscola;
            _SMSMinAviso = SMSMinAviso;
            _SMSTurma = SMSTurma;
            _SubsAlternativo = SubsAlternativo;
            _SubsidioID = SubsidioID;
            _ter = ter;
            _TipoU = TipoU;
            _TR2000 = TR2000;
            _TurnoAlm = TurnoAlm;
            _UId = UId;
            _ValidadeBI = ValidadeBI;
            _ValidadePasse = ValidadePasse;
        }

        #endregion
    }
}
