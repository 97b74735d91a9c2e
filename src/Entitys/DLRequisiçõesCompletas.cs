/*
 * Mirrors DLRequisição field for field, with two DateTimes, four ints and a bool in the same
 * order. It is a separate type derived from DLEntityBase, so one cannot be passed where the other
 * is expected without copying each value across. Construction attaches the DB handle, the long
 * constructor forwards to Init, which attaches it again and fills the fields, and the properties
 * are unchecked pass-throughs.
 */
using System;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRequisiçõesCompletas : DLEntityBase
    {
        // Fields
        private DateTime _Data;
        private DateTime _DataEntrega;
        private int _DispositivoID;
        private bool _Entregue;
        private int _PosID;
        private int _RequisiçãoID;
        private int _UID;

        // Methods

        public DLRequisiçõesCompletas(DB Database)
        {
            // With only the handle attached, Data and DataEntrega read DateTime.MinValue, the ints
            // read 0 and Entregue reads false.
            CreateDatabase(Database);
        }
        public DLRequisiçõesCompletas(DB Database,
        DateTime Data,
        DateTime DataEntrega,
        int DispositivoID,
        bool Entregue,
        int PosID,
        int RequisiçãoID,
        int UID)
        {
            CreateDatabase(Database);
            // The argument order matches DLRequisição's Init, so copying between the two types can
            // pass the properties in the same sequence.
            Init(Database,
        Data,
        DataEntrega,
        DispositivoID,
        Entregue,
        PosID,
        RequisiçãoID,
        UID);
        }
        // Properties
        public virtual DateTime Data
        {
            set { this._Data = value; }
            get { return _Data; }
        }
        public virtual DateTime DataEntrega
        {
            set { this._DataEntrega = value; }
            get { return _DataEntrega; }
        }
        public virtual int DispositivoID
        {
            set { this._DispositivoID = value; }
            get { return _DispositivoID; }
        }
        public virtual bool Entregue
        {
            set { this._Entregue = value; }
            get { return _Entregue; }
        }
        public virtual int PosID
        {
            set { this._PosID = value; }
            get { return _PosID; }
        }
        public virtual int RequisiçãoID
        {
            set { this._RequisiçãoID = value; }
            get { return _RequisiçãoID; }
        }
        public virtual int UID
        {
            set { this._UID = value; }
            get { return _UID; }
        }

        public virtual void Init(DB Database, DateTime Data, DateTime DataEntrega, int DispositivoID, bool Entregue, int PosID, int RequisiçãoID, int UID)
        {
            this.CreateDatabase(Database);
            // Direct field writes skip the virtual setters, so an override of Data or any other
            // property is not invoked here.
            this._Data = Data;
            this._DataEntrega = DataEntrega;
            this._DispositivoID = DispositivoID;
            this._Entregue = Entregue;
            this._PosID = PosID;
            this._RequisiçãoID = RequisiçãoID;
            this._UID = UID;
        }

    }
}
