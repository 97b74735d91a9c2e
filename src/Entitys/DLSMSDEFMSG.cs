/*
 * Holds an Int32 MSGId, MsgTitulo and MsgTexto strings, an Int32 TipoMsg and an Editavel flag,
 * bound to a DB through the inherited CreateDatabase. Values come in either through properties
 * after the DB-only constructor or all at once through Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLSMSDEFMSG : DLEntityBase
    {
        /// <summary>
        /// Editavel is only stored; nothing in this class reads it, so the MsgTexto and MsgTitulo
        /// setters work whatever its value.
        /// </summary>
        private Boolean _Editavel;
        private Int32 _MSGId;
        private String _MsgTexto;
        private String _MsgTitulo;
        private Int32 _TipoMsg;

        /// <summary>
        /// Editavel reads false, the Int32 values 0 and both strings null until assigned.
        /// </summary>
        public DLSMSDEFMSG(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLSMSDEFMSG(DB Database, Boolean Editavel, Int32 MSGId, String MsgTexto, String MsgTitulo, Int32 TipoMsg)
        {
            this.CreateDatabase(Database);
            Init(Database, Editavel, MSGId, MsgTexto, MsgTitulo, TipoMsg);
        }

        public virtual Boolean Editavel
        {
            get { return _Editavel; }
            set { _Editavel = value; }
        }

        public virtual Int32 MSGId
        {
            get { return _MSGId; }
            set { _MSGId = value; }
        }

        public virtual String MsgTexto
        {
            get { return _MsgTexto; }
            set { _MsgTexto = value; }
        }

        public virtual String MsgTitulo
        {
            get { return _MsgTitulo; }
            set { _MsgTitulo = value; }
        }

        public virtual Int32 TipoMsg
        {
            get { return _TipoMsg; }
            set { _TipoMsg = value; }
        }

        /// <summary>
        /// MsgTexto comes before MsgTitulo in the parameter list; both are String, so a swapped
        /// call compiles.
        /// </summary>
        public virtual void Init(DB Database, Boolean Editavel, Int32 MSGId, String MsgTexto, String MsgTitulo, Int32 TipoMsg)
        {
            this.CreateDatabase(Database);
            _Editavel = Editavel;
            _MSGId = MSGId;
            _MsgTexto = MsgTexto;
            _MsgTitulo = MsgTitulo;
            _TipoMsg = TipoMsg;

        }


    }
}
