/*
 * Carries four strings, Codigo, Designacao, DesignacaoOp and TipoOp, behind plain virtual get/set
 * properties, with the DB argument handed to DLEntityBase through CreateDatabase. The full
 * constructor forwards them to Init, which writes the backing fields directly. The one-argument
 * constructor leaves all four null.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLReciboCod : DLEntityBase
    {
        private string _Codigo;
        private string _Designacao;
        private string _DesignacaoOp;
        private string _TipoOp;

        public DLReciboCod(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// All four arguments are strings, so a call with two of them swapped still compiles and
        /// stores each value under the wrong property.
        /// </summary>
        public DLReciboCod(DB Database, string Codigo, string Designacao, string DesignacaoOp, string TipoOp)
        {
            CreateDatabase(Database);

            Init(Database, Codigo, Designacao, DesignacaoOp, TipoOp);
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

        public virtual string Designacao
        {
            get
            {
                return _Designacao;
            }
            set
            {
                _Designacao = value;
            }
        }

        public virtual string DesignacaoOp
        {
            get
            {
                return _DesignacaoOp;
            }
            set
            {
                _DesignacaoOp = value;
            }
        }

        public virtual string TipoOp
        {
            get
            {
                return _TipoOp;
            }
            set
            {
                _TipoOp = value;
            }
        }

        /// <summary>
        /// Accepts null or empty strings without complaint and replaces every earlier value.
        /// </summary>
        public virtual void Init(DB Database, string Codigo, string Designacao, string DesignacaoOp, string TipoOp)
        {
            CreateDatabase(Database);

            _Codigo = Codigo;
            _Designacao = Designacao;
            _DesignacaoOp = DesignacaoOp;
            _TipoOp = TipoOp;
        }

    }
}
