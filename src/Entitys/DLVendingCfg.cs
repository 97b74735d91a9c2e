
/*
 * Maps an int DispositivoID and an int ProdutoID to a string NumProduto, with the database handle
 * passed to the base class through CreateDatabase and unchecked pass-through properties.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys {
    public class DLVendingCfg: DLEntityBase {
        public DLVendingCfg(DB Database) {
            CreateDatabase(Database); 
        }

        public DLVendingCfg(DB Database, int DispositivoID, string NumProduto, int ProdutoID) {
            CreateDatabase(Database);
            Init(Database, DispositivoID, NumProduto, ProdutoID);
        }

        #region EntidadeM
        private int _DispositivoID;
        /// <summary>
        /// Kept as text rather than a number, so leading zeros survive: "07" stays "07" where an
        /// int would hold 7.
        /// </summary>
        private string _NumProduto;
        private int _ProdutoID;
        #endregion

        #region PropriedadesM
        public virtual int DispositivoID {
            get { return _DispositivoID; }
            set { _DispositivoID = value; }
        }

        public virtual string NumProduto {
            get { return _NumProduto; }
            set { _NumProduto = value; }
        }

        public virtual int ProdutoID {
            get { return _ProdutoID; }
            set { _ProdutoID = value; }
        }
        #endregion

        #region FuncoesM
        /// <summary>
        /// Replaces all three fields at once with no check, so an empty or null NumProduto is
        /// stored as given.
        /// </summary>
        public virtual void Init(DB Database, int DispositivoID, string NumProduto, int ProdutoID) {
            CreateDatabase(Database);
            _DispositivoID = DispositivoID;
            _NumProduto = NumProduto;
            _ProdutoID = ProdutoID;
        }

        #endregion
    }
}
