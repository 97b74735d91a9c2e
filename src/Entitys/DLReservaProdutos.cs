/*
 * Holds a date and seven Int32 values in private fields behind virtual get/set properties, and
 * binds the object to a DB by passing it to the inherited CreateDatabase. An instance is filled
 * either property by property after the DB-only constructor or all at once through the full
 * constructor, which forwards every value to Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    /// <summary>
    /// Properties do no checking: Quantidade, for example, stores zero or negative numbers exactly
    /// as given.
    /// </summary>
    public class DLReservaProdutos : DLEntityBase
    {
        private DateTime _Data;
        private Int32 _FuncID;
        private Int32 _PosID;
        private Int32 _ProdutoID;
        private Int32 _Quantidade;
        private Int32 _ReciboReservaID;
        private Int32 _ReservaID;
        private Int32 _Uid;

        /// <summary>
        /// Leaves every field at its default until set: the Int32 values read 0 and Data reads
        /// DateTime.MinValue.
        /// </summary>
        public DLReservaProdutos(DB Database)
        {
            this.CreateDatabase(Database);

        }

        /// <summary>
        /// Arguments are positional and all but Data are Int32, so passing PosID where FuncID
        /// belongs compiles and is stored in the wrong field.
        /// </summary>
        public DLReservaProdutos(DB Database, DateTime Data, Int32 FuncID, Int32 PosID, Int32 ProdutoID, Int32 Quantidade, Int32 ReciboReservaID, Int32 ReservaID, Int32 Uid)
        {
            this.CreateDatabase(Database);
            Init(Database, Data, FuncID, PosID, ProdutoID, Quantidade, ReciboReservaID, ReservaID, Uid);
        }

        public virtual DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public virtual Int32 FuncID
        {
            get { return _FuncID; }
            set { _FuncID = value; }
        }

        public virtual Int32 PosID
        {
            get { return _PosID; }
            set { _PosID = value; }
        }

        public virtual Int32 ProdutoID
        {
            get { return _ProdutoID; }
            set { _ProdutoID = value; }
        }

        public virtual Int32 Quantidade
        {
            get { return _Quantidade; }
            set { _Quantidade = value; }
        }

        public virtual Int32 ReciboReservaID
        {
            get { return _ReciboReservaID; }
            set { _ReciboReservaID = value; }
        }

        public virtual Int32 ReservaID
        {
            get { return _ReservaID; }
            set { _ReservaID = value; }
        }

        public virtual Int32 Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

        /// <summary>
        /// Calls CreateDatabase before overwriting every field, so invoking Init on an existing
        /// object rebinds it to the given DB and replaces all eight values; through the full
        /// constructor the same DB is passed twice.
        /// </summary>
        public virtual void Init(DB Database, DateTime Data, Int32 FuncID, Int32 PosID, Int32 ProdutoID, Int32 Quantidade, Int32 ReciboReservaID, Int32 ReservaID, Int32 Uid)
        {
            this.CreateDatabase(Database);
            _Data = Data;
            _FuncID = FuncID;
            _PosID = PosID;
            _ProdutoID = ProdutoID;
            _Quantidade = Quantidade;
            _ReciboReservaID = ReciboReservaID;
            _ReservaID = ReservaID;
            _Uid = Uid;

        }


    }
}
