/*
 * Holds CartaoID, SubstCartaoID, PosID and Uid as Int32 plus two DateTime values, Data and Hora,
 * in private fields behind virtual properties, and binds to a DB through the inherited
 * CreateDatabase. Values arrive property by property or all at once through Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLSubsituiçãoCartão : DLEntityBase
    {
        private Int32 _CartaoID;
        /// <summary>
        /// Data and Hora are separate DateTime fields and nothing here merges or trims them, so
        /// each keeps both the date and time parts exactly as the caller passed them.
        /// </summary>
        private DateTime _Data;
        private DateTime _Hora;
        private Int32 _PosID;
        private Int32 _SubstCartaoID;
        private Int32 _Uid;

        /// <summary>
        /// The Int32 values read 0 and both DateTime values DateTime.MinValue until set.
        /// </summary>
        public DLSubsituiçãoCartão(DB Database)
        {
            this.CreateDatabase(Database);

        }

        /// <summary>
        /// Four of the six values are Int32, so exchanging CartaoID and SubstCartaoID compiles and
        /// stores them crossed.
        /// </summary>
        public DLSubsituiçãoCartão(DB Database, Int32 CartaoID, DateTime Data, DateTime Hora, Int32 PosID, Int32 SubstCartaoID, Int32 Uid)
        {
            this.CreateDatabase(Database);
            Init(Database, CartaoID, Data, Hora, PosID, SubstCartaoID, Uid);
        }

        public virtual Int32 CartaoID
        {
            get { return _CartaoID; }
            set { _CartaoID = value; }
        }

        public virtual DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public virtual DateTime Hora
        {
            get { return _Hora; }
            set { _Hora = value; }
        }

        public virtual Int32 PosID
        {
            get { return _PosID; }
            set { _PosID = value; }
        }

        public virtual Int32 SubstCartaoID
        {
            get { return _SubstCartaoID; }
            set { _SubstCartaoID = value; }
        }

        public virtual Int32 Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }

        /// <summary>
        /// Rebinds to the DB and overwrites all six values in one call.
        /// </summary>
        public virtual void Init(DB Database, Int32 CartaoID, DateTime Data, DateTime Hora, Int32 PosID, Int32 SubstCartaoID, Int32 Uid)
        {
            this.CreateDatabase(Database);
            _CartaoID = CartaoID;
            _Data = Data;
            _Hora = Hora;
            _PosID = PosID;
            _SubstCartaoID = SubstCartaoID;
            _Uid = Uid;

        }


    }
}
