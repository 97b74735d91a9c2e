/*
 * Carries three values, DispositivoID, NumProduto and ProdutoID, behind plain virtual get/set
 * properties, with the DB argument handed to DLEntityBase through CreateDatabase. The full
 * constructor forwards everything to Init, which writes the three fields directly. The
 * one-argument constructor leaves them at 0, null and 0.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLProdutoMaquina : DLEntityBase
    {
        private int _DispositivoID;
        private string _NumProduto;
        private int _ProdutoID;

        public DLProdutoMaquina(DB Database)
        {
            CreateDatabase(Database);
        }

        public DLProdutoMaquina(DB Database, int DispositivoID, string NumProduto, int ProdutoID)
        {
            CreateDatabase(Database);

            Init(Database, DispositivoID, NumProduto, ProdutoID);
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
        /// NumProduto is a string, so a value such as "007" keeps its leading zeros. Nothing here
        /// parses it or relates it to ProdutoID.
        /// </summary>
        public virtual string NumProduto
        {
            get
            {
                return _NumProduto;
            }
            set
            {
                _NumProduto = value;
            }
        }

        public virtual int ProdutoID
        {
            get
            {
                return _ProdutoID;
            }
            set
            {
                _ProdutoID = value;
            }
        }

        public virtual void Init(DB Database, int DispositivoID, string NumProduto, int ProdutoID)
        {
            CreateDatabase(Database);

            _DispositivoID = DispositivoID;
            _NumProduto = NumProduto;
            _ProdutoID = ProdutoID;
        }
    }
}
