/*
 * Pairs a Designacao string with an Int32 TipoLeitorID and binds the object to a DB through the
 * inherited CreateDatabase.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLTiposLeitor : DLEntityBase
    {
        private String _Designacao;
        private Int32 _TipoLeitorID;

        /// <summary>
        /// Designacao reads null and TipoLeitorID 0 until assigned.
        /// </summary>
        public DLTiposLeitor(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLTiposLeitor(DB Database, String Designacao, Int32 TipoLeitorID)
        {
            this.CreateDatabase(Database);
            Init(Database, Designacao, TipoLeitorID);
        }

        public virtual String Designacao
        {
            get { return _Designacao; }
            set { _Designacao = value; }
        }

        public virtual Int32 TipoLeitorID
        {
            get { return _TipoLeitorID; }
            set { _TipoLeitorID = value; }
        }

        /// <summary>
        /// Calling Init again rebinds to the DB and replaces both values.
        /// </summary>
        public virtual void Init(DB Database, String Designacao, Int32 TipoLeitorID)
        {
            this.CreateDatabase(Database);
            _Designacao = Designacao;
            _TipoLeitorID = TipoLeitorID;

        }


    }
}
