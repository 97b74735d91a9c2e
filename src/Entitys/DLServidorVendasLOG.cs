/*
 * Keeps a date, a Descricao string, an Int32 Erro, an IP string and a Decimal LogVendasID, bound
 * to a DB through the inherited CreateDatabase; the full constructor hands everything to Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLServidorVendasLOG : DLEntityBase
    {
        private DateTime _Data;
        private String _Descricao;
        private Int32 _Erro;
        private String _IP;
        /// <summary>
        /// LogVendasID is Decimal, not Int32; an int argument converts to it implicitly, but
        /// reading it back into an int needs an explicit cast.
        /// </summary>
        private Decimal _LogVendasID;

        /// <summary>
        /// Data reads DateTime.MinValue, Erro 0, LogVendasID 0m and both strings null until set.
        /// </summary>
        public DLServidorVendasLOG(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLServidorVendasLOG(DB Database, DateTime Data, String Descricao, Int32 Erro, String IP, Decimal LogVendasID)
        {
            this.CreateDatabase(Database);
            Init(Database, Data, Descricao, Erro, IP, LogVendasID);
        }

        public virtual DateTime Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public virtual String Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }

        public virtual Int32 Erro
        {
            get { return _Erro; }
            set { _Erro = value; }
        }

        /// <summary>
        /// IP is kept as plain text with no format check, so any string, empty or null, is stored.
        /// </summary>
        public virtual String IP
        {
            get { return _IP; }
            set { _IP = value; }
        }

        public virtual Decimal LogVendasID
        {
            get { return _LogVendasID; }
            set { _LogVendasID = value; }
        }

        public virtual void Init(DB Database, DateTime Data, String Descricao, Int32 Erro, String IP, Decimal LogVendasID)
        {
            this.CreateDatabase(Database);
            _Data = Data;
            _Descricao = Descricao;
            _Erro = Erro;
            _IP = IP;
            _LogVendasID = LogVendasID;

        }


    }
}
