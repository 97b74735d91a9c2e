/*
 * Carries the sixteen values of a DLProdEntrada behind plain virtual get/set properties. The DB
 * argument is handed to DLEntityBase through CreateDatabase. An instance starts either empty, from
 * the DB alone, or full, where the second constructor forwards the DB and every value to Init.
 * Init is the only member that fills all sixteen backing fields in one call, while each property
 * reads and writes just its own field. No member checks, trims or converts anything, so a null
 * string or a negative quantity is stored and read back exactly as given.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLProdEntrada : DLEntityBase
    {
        /// <summary>
        /// Until Init or a setter runs, _Data and _DocData hold DateTime.MinValue, the int fields
        /// and _PrecoUnid hold 0, and _DocNum and _ReqTxt hold null.
        /// </summary>
        private DateTime _Data;
        private int _DispositivoID;
        private DateTime _DocData;
        private int _DocID;
        private string _DocNum;
        private int _FornecedorID;
        private int _FuncID;
        private int _IvaVal;
        private int _MovID;
        /// <summary>
        /// This is the only decimal field. The other numeric values, _IvaVal included, are int, so
        /// callers must round or convert fractional amounts before passing them in.
        /// </summary>
        private decimal _PrecoUnid;
        private int _ProdID;
        private int _Quant;
        private int _QuantAnt;
        private int _QuantReset;
        private int _ReqID;
        private string _ReqTxt;

        /// <summary>
        /// Sets only the DB link and leaves every value at the defaults listed above.
        /// </summary>
        public DLProdEntrada(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// Arguments follow Init's parameter order. Quant, QuantAnt, QuantReset and ReqID are
        /// adjacent ints, so swapping two of them still compiles and stores each value under the
        /// wrong property.
        /// </summary>
        public DLProdEntrada(DB Database, System.DateTime Data, int DispositivoID, System.DateTime DocData, int DocID, string DocNum, int FornecedorID, int FuncID, int IvaVal, int MovID, decimal PrecoUnid, int ProdID, int Quant, int QuantAnt, int QuantReset, int ReqID, string ReqTxt)
        {
            CreateDatabase(Database);

            // Init is virtual, so a subclass override runs from here before that subclass's own
            // constructor body executes.
            Init(Database, Data, DispositivoID, DocData, DocID, DocNum, FornecedorID, FuncID, IvaVal, MovID, PrecoUnid, ProdID, Quant, QuantAnt, QuantReset, ReqID, ReqTxt);
        }

        /// <summary>
        /// Like every property in this class, this is a plain virtual pass-through: a subclass may
        /// override it, and the base setter accepts any value.
        /// </summary>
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

        public virtual DateTime DocData
        {
            get
            {
                return _DocData;
            }
            set
            {
                _DocData = value;
            }
        }

        public virtual int DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                _DocID = value;
            }
        }

        public virtual string DocNum
        {
            get
            {
                return _DocNum;
            }
            set
            {
                _DocNum = value;
            }
        }

        public virtual int FornecedorID
        {
            get
            {
                return _FornecedorID;
            }
            set
            {
                _FornecedorID = value;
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

        public virtual int IvaVal
        {
            get
            {
                return _IvaVal;
            }
            set
            {
                _IvaVal = value;
            }
        }

        public virtual int MovID
        {
            get
            {
                return _MovID;
            }
            set
            {
                _MovID = value;
            }
        }

        public virtual decimal PrecoUnid
        {
            get
            {
                return _PrecoUnid;
            }
            set
            {
                _PrecoUnid = value;
            }
        }

        public virtual int ProdID
        {
            get
            {
                return _ProdID;
            }
            set
            {
                _ProdID = value;
            }
        }

        /// <summary>
        /// No range rule applies. Quant = -5 is stored as -5, and nothing here ties Quant to
        /// QuantAnt or QuantReset.
        /// </summary>
        public virtual int Quant
        {
            get
            {
                return _Quant;
            }
            set
            {
                _Quant = value;
            }
        }

        public virtual int QuantAnt
        {
            get
            {
                return _QuantAnt;
            }
            set
            {
                _QuantAnt = value;
            }
        }

        public virtual int QuantReset
        {
            get
            {
                return _QuantReset;
            }
            set
            {
                _QuantReset = value;
            }
        }

        public virtual int ReqID
        {
            get
            {
                return _ReqID;
            }
            set
            {
                _ReqID = value;
            }
        }

        public virtual string ReqTxt
        {
            get
            {
                return _ReqTxt;
            }
            set
            {
                _ReqTxt = value;
            }
        }

        /// <summary>
        /// Overwrites all sixteen fields, so calling it on an existing instance replaces every
        /// earlier value, not only the changed ones. It first passes Database to CreateDatabase, as
        /// both constructors do.
        /// </summary>
        public virtual void Init(DB Database, System.DateTime Data, int DispositivoID, System.DateTime DocData, int DocID, string DocNum, int FornecedorID, int FuncID, int IvaVal, int MovID, decimal PrecoUnid, int ProdID, int Quant, int QuantAnt, int QuantReset, int ReqID, string ReqTxt)
        {
            CreateDatabase(Database);

            // Assigns the backing fields directly instead of going through the virtual properties,
            // so a subclass's overridden setters are not called by Init.
            _Data = Data;
            _DispositivoID = DispositivoID;
            _DocData = DocData;
            _DocID = DocID;
            _DocNum = DocNum;
            _FornecedorID = FornecedorID;
            _FuncID = FuncID;
            _IvaVal = IvaVal;
            _MovID = MovID;
            _PrecoUnid = PrecoUnid;
            _ProdID = ProdID;
            _Quant = Quant;
            _QuantAnt = QuantAnt;
            _QuantReset = QuantReset;
            _ReqID = ReqID;
            _ReqTxt = ReqTxt;
        }

    }
}
