/*
 * Carries the twenty-two values of a DLProduto behind plain virtual get/set properties: three
 * strings, nine flags, one DateTime, six ints and three decimals. The DB argument is handed to
 * DLEntityBase through CreateDatabase. The one-argument constructor leaves every value at its
 * default, while the full constructor forwards the DB and all values to Init, which writes every
 * backing field in one pass. Properties touch only their own field, so no value is derived from
 * another, and flags such as Deleted or ControleStock change nothing else when set. Nothing is
 * validated, so null strings and negative prices or stock are kept as given.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLProduto : DLEntityBase
    {
        /// <summary>
        /// Defaults before Init or a setter runs: null for _Codigo, _Designação and _Imagem, false
        /// for the bool flags, DateTime.MinValue for _DataActua and 0 for the ints and decimals.
        /// </summary>
        private string _Codigo;
        private bool _ControlaAse;
        private bool _ControleStock;
        private DateTime _DataActua;
        private bool _Deleted;
        private string _Designação;
        private bool _Disponivel;
        private int _FamiliaID;
        private int _FornecedorID;
        private string _Imagem;
        private int _IvaID;
        /// <summary>
        /// _Preço and _PreçoCompra are spelled with ç, while _PrecoVariavel is not. Any code naming
        /// these members must match each spelling exactly.
        /// </summary>
        private decimal _Preço;
        private decimal _PreçoCompra;
        private bool _PrecoVariavel;
        private bool _ProdEscolar;
        private int _ProdutoID;
        private int _Stock;
        private bool _Subsidiado;
        private decimal _SubsidiadoValor;
        private bool _SubsValExacto;
        private int _TipoProd;
        private bool _VendaEspecial;

        /// <summary>
        /// Sets only the DB link. A product built this way reads Stock 0, Preço 0 and Deleted false
        /// until values are assigned.
        /// </summary>
        public DLProduto(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// The long positional list follows Init's order. Adjacent same-typed runs such as
        /// ControlaAse and ControleStock, or FamiliaID and FornecedorID, still compile when swapped
        /// and store each value under the wrong property.
        /// </summary>
        public DLProduto(DB Database, string Codigo, bool ControlaAse, bool ControleStock, System.DateTime DataActua, bool Deleted, string Designação, bool Disponivel, int FamiliaID, int FornecedorID, string Imagem, int IvaID, decimal Preço, decimal PreçoCompra, bool PrecoVariavel, bool ProdEscolar, int ProdutoID, int Stock, bool Subsidiado, decimal SubsidiadoValor, bool SubsValExacto, int TipoProd, bool VendaEspecial)
        {
            CreateDatabase(Database);

            // Init is virtual, so a subclass override runs from here before that subclass's
            // constructor body.
            Init(Database, Codigo, ControlaAse, ControleStock, DataActua, Deleted, Designação, Disponivel, FamiliaID, FornecedorID, Imagem, IvaID, Preço, PreçoCompra, PrecoVariavel, ProdEscolar, ProdutoID, Stock, Subsidiado, SubsidiadoValor, SubsValExacto, TipoProd, VendaEspecial);
        }

        public virtual string Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        public virtual bool ControlaAse
        {
            get
            {
                return _ControlaAse;
            }
            set
            {
                _ControlaAse = value;
            }
        }

        public virtual bool ControleStock
        {
            get
            {
                return _ControleStock;
            }
            set
            {
                _ControleStock = value;
            }
        }

        public virtual DateTime DataActua
        {
            get
            {
                return _DataActua;
            }
            set
            {
                _DataActua = value;
            }
        }

        /// <summary>
        /// Deleted is only stored here. Setting it to true leaves every other property readable and
        /// writable exactly as before.
        /// </summary>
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

        public virtual bool Disponivel
        {
            get
            {
                return _Disponivel;
            }
            set
            {
                _Disponivel = value;
            }
        }

        public virtual int FamiliaID
        {
            get
            {
                return _FamiliaID;
            }
            set
            {
                _FamiliaID = value;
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

        public virtual string Imagem
        {
            get
            {
                return _Imagem;
            }
            set
            {
                _Imagem = value;
            }
        }

        public virtual int IvaID
        {
            get
            {
                return _IvaID;
            }
            set
            {
                _IvaID = value;
            }
        }

        public virtual decimal Preço
        {
            get
            {
                return _Preço;
            }
            set
            {
                _Preço = value;
            }
        }

        public virtual decimal PreçoCompra
        {
            get
            {
                return _PreçoCompra;
            }
            set
            {
                _PreçoCompra = value;
            }
        }

        public virtual bool PrecoVariavel
        {
            get
            {
                return _PrecoVariavel;
            }
            set
            {
                _PrecoVariavel = value;
            }
        }

        public virtual bool ProdEscolar
        {
            get
            {
                return _ProdEscolar;
            }
            set
            {
                _ProdEscolar = value;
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

        /// <summary>
        /// Stock is an int with no link to ControleStock. Setting Stock = 10 while ControleStock is
        /// false still stores 10.
        /// </summary>
        public virtual int Stock
        {
            get
            {
                return _Stock;
            }
            set
            {
                _Stock = value;
            }
        }

        public virtual bool Subsidiado
        {
            get
            {
                return _Subsidiado;
            }
            set
            {
                _Subsidiado = value;
            }
        }

        /// <summary>
        /// SubsidiadoValor is kept independently of Subsidiado, so a value of 2.50 stays stored
        /// even when Subsidiado is false. SubsValExacto is likewise never consulted here.
        /// </summary>
        public virtual decimal SubsidiadoValor
        {
            get
            {
                return _SubsidiadoValor;
            }
            set
            {
                _SubsidiadoValor = value;
            }
        }

        public virtual bool SubsValExacto
        {
            get
            {
                return _SubsValExacto;
            }
            set
            {
                _SubsValExacto = value;
            }
        }

        public virtual int TipoProd
        {
            get
            {
                return _TipoProd;
            }
            set
            {
                _TipoProd = value;
            }
        }

        public virtual bool VendaEspecial
        {
            get
            {
                return _VendaEspecial;
            }
            set
            {
                _VendaEspecial = value;
            }
        }

        /// <summary>
        /// Replaces all twenty-two fields in one call after passing Database to CreateDatabase.
        /// Re-running it on an existing instance discards every earlier value.
        /// </summary>
        public virtual void Init(DB Database, string Codigo, bool ControlaAse, bool ControleStock, System.DateTime DataActua, bool Deleted, string Designação, bool Disponivel, int FamiliaID, int FornecedorID, string Imagem, int IvaID, decimal Preço, decimal PreçoCompra, bool PrecoVariavel, bool ProdEscolar, int ProdutoID, int Stock, bool Subsidiado, decimal SubsidiadoValor, bool SubsValExacto, int TipoProd, bool VendaEspecial)
        {
            CreateDatabase(Database);

            // Writes the backing fields directly, so overridden virtual setters in a subclass are
            // bypassed.
            _Codigo = Codigo;
            _ControlaAse = ControlaAse;
            _ControleStock = ControleStock;
            _DataActua = DataActua;
            _Deleted = Deleted;
            _Designação = Designação;
            _Disponivel = Disponivel;
            _FamiliaID = FamiliaID;
            _FornecedorID = FornecedorID;
            _Imagem = Imagem;
            _IvaID = IvaID;
            _Preço = Preço;
            _PreçoCompra = PreçoCompra;
            _PrecoVariavel = PrecoVariavel;
            _ProdEscolar = ProdEscolar;
            _ProdutoID = ProdutoID;
            _Stock = Stock;
            _Subsidiado = Subsidiado;
            _SubsidiadoValor = SubsidiadoValor;
            _SubsValExacto = SubsValExacto;
            _TipoProd = TipoProd;
            _VendaEspecial = VendaEspecial;
        }

    }
}
