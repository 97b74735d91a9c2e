/*
 * Carries five values for a DLProdutosRequisição, one string and four ints, behind plain virtual
 * get/set properties, with the DB argument handed to DLEntityBase through CreateDatabase. The full
 * constructor forwards all values to Init, which writes the backing fields directly, so overridden
 * setters are not run. The one-argument constructor leaves the string null and the ints 0.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLProdutosRequisição : DLEntityBase
    {
        private string _Designação;
        private int _ProdutoID;
        private int _Qtd;
        private int _QtdEntregue;
        private int _RequisiçãoID;

        public DLProdutosRequisição(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// ProdutoID, Qtd, QtdEntregue and RequisiçãoID are adjacent ints, so a call with two of
        /// them swapped still compiles and stores each value under the wrong property.
        /// </summary>
        public DLProdutosRequisição(DB Database, string Designação, int ProdutoID, int Qtd, int QtdEntregue, int RequisiçãoID)
        {
            CreateDatabase(Database);

            Init(Database, Designação, ProdutoID, Qtd, QtdEntregue, RequisiçãoID);
        }

        public virtual string Designação
        {
            get
            {
                return _Designação;
            }
            set
            {
                _Designação = value;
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

        public virtual int Qtd
        {
            get
            {
                return _Qtd;
            }
            set
            {
                _Qtd = value;
            }
        }

        /// <summary>
        /// No rule ties QtdEntregue to Qtd. For example, Qtd 3 with QtdEntregue 5 is stored exactly
        /// as given.
        /// </summary>
        public virtual int QtdEntregue
        {
            get
            {
                return _QtdEntregue;
            }
            set
            {
                _QtdEntregue = value;
            }
        }

        public virtual int RequisiçãoID
        {
            get
            {
                return _RequisiçãoID;
            }
            set
            {
                _RequisiçãoID = value;
            }
        }

        public virtual void Init(DB Database, string Designação, int ProdutoID, int Qtd, int QtdEntregue, int RequisiçãoID)
        {
            CreateDatabase(Database);

            _Designação = Designação;
            _ProdutoID = ProdutoID;
            _Qtd = Qtd;
            _QtdEntregue = QtdEntregue;
            _RequisiçãoID = RequisiçãoID;
        }

    }
}
