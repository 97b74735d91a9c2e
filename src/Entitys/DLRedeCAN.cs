/*
 * Carries eighteen values of a DLRedeCAN behind plain virtual get/set properties: seven bools, two
 * DateTimes, four ints and five strings. The DB argument is handed to DLEntityBase through
 * CreateDatabase. The one-argument constructor leaves the flags false, the times at
 * DateTime.MinValue, the ints 0 and the strings null. The full constructor forwards everything to
 * Init, which writes all backing fields at once. None of the flags or the access window is
 * evaluated here, so setting Desactivo or LockAccess to true changes no other value.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRedeCAN : DLEntityBase
    {
        /// <summary>
        /// The four Acesso flags are independent bools. All false is a valid stored state, and
        /// nothing here ranks one above another.
        /// </summary>
        private bool _AcessoAlunos;
        private bool _AcessoFunc;
        private bool _AcessoProf;
        private bool _AcessoVisitantes;
        private bool _Deleted;
        private bool _Desactivo;
        private string _DesignacaoCan;
        private int _DispositivoID;
        private int _EnderecoCan;
        /// <summary>
        /// FimAcesso and InitAcesso are full DateTime values with no check that InitAcesso precedes
        /// FimAcesso. FimAcesso comes first in the field, constructor and Init order.
        /// </summary>
        private DateTime _FimAcesso;
        private DateTime _InitAcesso;
        private bool _LockAccess;
        /// <summary>
        /// LstPostos is a single string that this class neither splits nor parses, so any
        /// separators it contains are kept as given.
        /// </summary>
        private string _LstPostos;
        /// <summary>
        /// PortalIP and PortalPort are both strings, so neither the address nor the port is parsed
        /// or range-checked. A port of "80" is stored as the text "80", not as a number.
        /// </summary>
        private string _PortalIP;
        private string _PortalPort;
        private int _PorteiroId;
        private int _RefSalaID;
        private string _TipoCan;

        public DLRedeCAN(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// Six bool arguments lead the list, so a swapped pair such as Deleted and Desactivo still
        /// compiles and sets the wrong flag. FimAcesso also precedes InitAcesso here.
        /// </summary>
        public DLRedeCAN(DB Database, bool AcessoAlunos, bool AcessoFunc, bool AcessoProf, bool AcessoVisitantes, bool Deleted, bool Desactivo, string DesignacaoCan, int DispositivoID, int EnderecoCan, System.DateTime FimAcesso, System.DateTime InitAcesso, bool LockAccess, string LstPostos, string PortalIP, string PortalPort, int PorteiroId, int RefSalaID, string TipoCan)
        {
            CreateDatabase(Database);

            // Init is virtual, so a subclass override runs from here before that subclass's
            // constructor body.
            Init(Database, AcessoAlunos, AcessoFunc, AcessoProf, AcessoVisitantes, Deleted, Desactivo, DesignacaoCan, DispositivoID, EnderecoCan, FimAcesso, InitAcesso, LockAccess, LstPostos, PortalIP, PortalPort, PorteiroId, RefSalaID, TipoCan);
        }

        public virtual bool AcessoAlunos
        {
            get
            {
                return _AcessoAlunos;
            }
            set
            {
                _AcessoAlunos = value;
            }
        }

        public virtual bool AcessoFunc
        {
            get
            {
                return _AcessoFunc;
            }
            set
            {
                _AcessoFunc = value;
            }
        }

        public virtual bool AcessoProf
        {
            get
            {
                return _AcessoProf;
            }
            set
            {
                _AcessoProf = value;
            }
        }

        public virtual bool AcessoVisitantes
        {
            get
            {
                return _AcessoVisitantes;
            }
            set
            {
                _AcessoVisitantes = value;
            }
        }

        public virtual bool Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                _Deleted = value;
            }
        }

        public virtual bool Desactivo
        {
            get
            {
                return _Desactivo;
            }
            set
            {
                _Desactivo = value;
            }
        }

        public virtual string DesignacaoCan
        {
            get
            {
                return _DesignacaoCan;
            }
            set
            {
                _DesignacaoCan = value;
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

        /// <summary>
        /// Unlike PortalPort, EnderecoCan is an int, and it is stored without any range check.
        /// </summary>
        public virtual int EnderecoCan
        {
            get
            {
                return _EnderecoCan;
            }
            set
            {
                _EnderecoCan = value;
            }
        }

        public virtual DateTime FimAcesso
        {
            get
            {
                return _FimAcesso;
            }
            set
            {
                _FimAcesso = value;
            }
        }

        public virtual DateTime InitAcesso
        {
            get
            {
                return _InitAcesso;
            }
            set
            {
                _InitAcesso = value;
            }
        }

        public virtual bool LockAccess
        {
            get
            {
                return _LockAccess;
            }
            set
            {
                _LockAccess = value;
            }
        }

        public virtual string LstPostos
        {
            get
            {
                return _LstPostos;
            }
            set
            {
                _LstPostos = value;
            }
        }

        public virtual string PortalIP
        {
            get
            {
                return _PortalIP;
            }
            set
            {
                _PortalIP = value;
            }
        }

        public virtual string PortalPort
        {
            get
            {
                return _PortalPort;
            }
            set
            {
                _PortalPort = value;
            }
        }

        public virtual int PorteiroId
        {
            get
            {
                return _PorteiroId;
            }
            set
            {
                _PorteiroId = value;
            }
        }

        public virtual int RefSalaID
        {
            get
            {
                return _RefSalaID;
            }
            set
            {
                _RefSalaID = value;
            }
        }

        public virtual string TipoCan
        {
            get
            {
                return _TipoCan;
            }
            set
            {
                _TipoCan = value;
            }
        }

        /// <summary>
        /// Replaces all eighteen fields after passing Database to CreateDatabase. The fields are
        /// assigned directly, so overridden virtual setters are not called.
        /// </summary>
        public virtual void Init(DB Database, bool AcessoAlunos, bool AcessoFunc, bool AcessoProf, bool AcessoVisitantes, bool Deleted, bool Desactivo, string DesignacaoCan, int DispositivoID, int EnderecoCan, System.DateTime FimAcesso, System.DateTime InitAcesso, bool LockAccess, string LstPostos, string PortalIP, string PortalPort, int PorteiroId, int RefSalaID, string TipoCan)
        {
            CreateDatabase(Database);

            _AcessoAlunos = AcessoAlunos;
            _AcessoFunc = AcessoFunc;
            _AcessoProf = AcessoProf;
            _AcessoVisitantes = AcessoVisitantes;
            _Deleted = Deleted;
            _Desactivo = Desactivo;
            _DesignacaoCan = DesignacaoCan;
            _DispositivoID = DispositivoID;
            _EnderecoCan = EnderecoCan;
            _FimAcesso = FimAcesso;
            _InitAcesso = InitAcesso;
            _LockAccess = LockAccess;
            _LstPostos = LstPostos;
            _PortalIP = PortalIP;
            _PortalPort = PortalPort;
            _PorteiroId = PorteiroId;
            _RefSalaID = RefSalaID;
            _TipoCan = TipoCan;
        }

    }
}
