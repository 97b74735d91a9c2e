
/*
 * Holds one record of an int ID, a LimiteDiario flag, a decimal Preco, an int ProdutoID, an int
 * Qtd and an int Uid, with the database handle passed to the base class through CreateDatabase.
 * Each property is an unchecked pass-through to its field.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLVendasPers: DLEntityBase {
        public DLVendasPers(DB Database) {
            CreateDatabase(Database); 
        }

        /// <summary>
        /// The four int arguments are positional, so swapping ProdutoID and Qtd compiles and stores
        /// each in the other's field.
        /// </summary>
        public DLVendasPers(DB Database, int ID, bool LimiteDiario, decimal Preco, int ProdutoID, int Qtd, int Uid) {
            CreateDatabase(Database);
            Init(Database, ID, LimiteDiario, Preco, ProdutoID, Qtd, Uid);
        }

        #region EntidadeM
        private int _ID;
        private bool _LimiteDiario;
        /// <summary>
        /// Preco and Qtd are kept apart and no total is derived here. A caller computing Preco *
        /// Qtd gets a decimal, for example 1.25m * 3 = 3.75m.
        /// </summary>
        private decimal _Preco;
        private int _ProdutoID;
        private int _Qtd;
        /// <summary>
        /// An int, unlike the decimal UId of DLUtilizadores; an explicit cast from that decimal
        /// truncates the fraction and throws OverflowException outside the int range.
        /// </summary>
        private int _Uid;
        #endregion

        #region PropriedadesM
        public virtual int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        public virtual bool LimiteDiario {
            get { return _LimiteDiario; }
            set { _LimiteDiario = value; }
        }

        public virtual decimal Preco {
            get { return _Preco; }
            set { _Preco = value; }
        }

        public virtual int ProdutoID {
            get { return _ProdutoID; }
            set { _ProdutoID = value; }
        }

        public virtual int Qtd {
            get { return _Qtd; }
            set { _Qtd = value; }
        }

        public virtual int Uid {
            get { return _Uid; }
            set { _Uid = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Overwrites all six fields without checks, so zero or negative Qtd and Preco are stored
        /// as given.
        /// </summary>
        public virtual void Init(DB Database, int ID, bool LimiteDiario, decimal Preco, int ProdutoID, int Qtd, int Uid) {
            CreateDatabase(Database);
            _ID = ID;
            _LimiteDiario = LimiteDiario;
            _Preco = Preco;
            _ProdutoID = ProdutoID;
            _Qtd = Qtd;
            _Uid = Uid;
        }

        #endregion
    }
}
