/*
 * Holds twelve values, two dates, a Decimal Valor, an Entregue flag and eight Int32 values, in
 * private fields behind virtual get/set properties, and binds to a DB through the inherited
 * CreateDatabase. The DB-only constructor leaves fields at their defaults for property-by-property
 * filling; the full constructor passes all twelve in order to Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLTrocos : DLEntityBase
    {
        private DateTime _Data;
        /// <summary>
        /// DataEntrega and Entregue are stored separately; setting Entregue true does not fill
        /// DataEntrega, which reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DataEntrega;
        private Int32 _DispositivoID;
        private Boolean _Entregue;
        private Int32 _ID;
        private Int32 _RefCReciboID;
        private Int32 _RefDReciboID;
        private Int32 _RefFuncID;
        private Int32 _RefReciboEntrega;
        private Int32 _Uid;
        /// <summary>
        /// Validacao is an Int32 stored as given; nothing here interprets its values.
        /// </summary>
        private Int32 _Validacao;
        /// <summary>
        /// Valor is Decimal, so an amount such as 2.35 is held exactly; a double can only be
        /// assigned through an explicit cast.
        /// </summary>
        private Decimal _Valor;

        /// <summary>
        /// Until set, Valor reads 0m, Entregue false, the Int32 values 0 and both dates
        /// DateTime.MinValue.
        /// </summary>
        public DLTrocos(DB Database)
        {
            this.CreateDatabase(Database);

        }

        /// <summary>
        /// Seven Int32 parameters run from ID to Validacao; a shifted argument, say RefDReciboID in
        /// RefCReciboID's place, compiles and is stored in the wrong field.
        /// </summary>
        public DLTrocos(DB Database, DateTime Data, DateTime DataEntrega, Int32 DispositivoID, Boolean Entregue, Int32 ID, Int32 RefCReciboID, Int32 RefDReciboID, Int32 RefFuncID, Int32 RefReciboEntrega, Int32 Uid, Int32 Validacao, Decimal Valor)
        {
            this.CreateDatabase(Database);
            Init(Database, Data, DataEntrega, DispositivoID, Entregue, ID, RefCReciboID, RefDReciboID, RefFuncID, RefReciboEntrega, Uid, Validacao, Valor);
        }

        public virtual DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public virtual DateTime DataEntrega
        {
            get { return _DataEntrega; }
            set { _DataEntrega = value; }
        }

        public virtual Int32 DispositivoID
        {
            get { return _DispositivoID; }
            set { _DispositivoID = value; }
        }

        public virtual Boolean Entregue
        {
            get { return _Entregue; }
            set { _Entregue = value; }
        }

        public virtual Int32 ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public virtual Int32 RefCReciboID
        {
            get { return _RefCReciboID; }
            set { _RefCReciboID = value; }
        }

        public virtual Int32 RefDReciboID
        {
            get { return _RefDReciboID; }
            set { _RefDReciboID = value; }
        }

        public virtual Int32 RefFuncID
        {
            get { return _RefFuncID; }
            set { _RefFuncID = value; }
        }

        public virtual Int32 RefReciboEntrega
        {
            get { return _RefReciboEntrega; }
            set { _RefReciboEntrega = value; }
        }

        public virtual Int32 Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

        public virtual Int32 Validacao
        {
            get { return _Validacao; }
            set { _Validacao = value; }
        }

        public virtual Decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        /// <summary>
        /// Rebinds to the DB and replaces all twelve values, so no field keeps a value set earlier
        /// through a property.
        /// </summary>
        public virtual void Init(DB Database, DateTime Data, DateTime DataEntrega, Int32 DispositivoID, Boolean Entregue, Int32 ID, Int32 RefCReciboID, Int32 RefDReciboID, Int32 RefFuncID, Int32 RefReciboEntrega, Int32 Uid, Int32 Validacao, Decimal Valor)
        {
            this.CreateDatabase(Database);
            _Data = Data;
            _DataEntrega = DataEntrega;
            _DispositivoID = DispositivoID;
            _Entregue = Entregue;
            _ID = ID;
            _RefCReciboID = RefCReciboID;
            _RefDReciboID = RefDReciboID;
            _RefFuncID = RefFuncID;
            _RefReciboEntrega = RefReciboEntrega;
            _Uid = Uid;
            _Validacao = Validacao;
            _Valor = Valor;

        }


    }
}
