/*
 * Holds one record of a DateTime, two ID ints, two int quantities and a bool, bound to a DB
 * handle. Construction follows the same pattern as the other records: the handle is attached, the
 * long constructor forwards to Init, which attaches it again and copies each argument into its
 * field. The properties are pass-throughs without checks.
 */
using System;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRequisiçãoLinha : DLEntityBase
    {
        // Fields
        private DateTime _DataReq;
        private int _ProdutoID;
        private int _Qtd;
        private int _QtdEntregue;
        private bool _ReqPedida;
        private int _RequisiçãoID;

        // Methods

        public DLRequisiçãoLinha(DB Database)
        {
            // Until set, DataReq is DateTime.MinValue, Qtd and QtdEntregue are 0, and ReqPedida is
            // false.
            CreateDatabase(Database);
        }
        public DLRequisiçãoLinha(DB Database,
        DateTime DataReq,
        int ProdutoID,
        int Qtd,
        int QtdEntregue,
        bool ReqPedida,
        int RequisiçãoID)
        {
            CreateDatabase(Database);
            // ProdutoID, Qtd, QtdEntregue and RequisiçãoID are all ints, so swapping any two of
            // them compiles silently; the order must follow Init's parameter list.
            Init(Database,
        DataReq,
        ProdutoID,
        Qtd,
        QtdEntregue,
        ReqPedida,
        RequisiçãoID);
        }
        // Properties
        public virtual DateTime DataReq
        {
            set { this._DataReq = value; }
            get { return _DataReq; }
        }
        public virtual int ProdutoID
        {
            set { this._ProdutoID = value; }
            get { return _ProdutoID; }
        }
        public virtual int Qtd
        {
            set { this._Qtd = value; }
            get { return _Qtd; }
        }
        public virtual int QtdEntregue
        {
            set { this._QtdEntregue = value; }
            get { return _QtdEntregue; }
        }
        public virtual bool ReqPedida
        {
            set { this._ReqPedida = value; }
            get { return _ReqPedida; }
        }
        public virtual int RequisiçãoID
        {
            set { this._RequisiçãoID = value; }
            get { return _RequisiçãoID; }
        }

        public virtual void Init(DB Database, DateTime DataReq, int ProdutoID, int Qtd, int QtdEntregue, bool ReqPedida, int RequisiçãoID)
        {
            this.CreateDatabase(Database);
            this._DataReq = DataReq;
            this._ProdutoID = ProdutoID;
            // Qtd and QtdEntregue are stored independently, and no sign or ordering check is made,
            // so Qtd 5 with QtdEntregue 7 is kept exactly as given.
            this._Qtd = Qtd;
            this._QtdEntregue = QtdEntregue;
            this._ReqPedida = ReqPedida;
            this._RequisiçãoID = RequisiçãoID;
        }

    }
}
