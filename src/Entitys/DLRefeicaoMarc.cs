/*
 * Holds eight values (two DateTimes, one int and five strings) in fields behind virtual properties
 * on DLEntityBase. It has the same constructor pair: a DB-only one, and one that forwards every
 * value to Init, which calls CreateDatabase and then copies the values into fields. Nothing is
 * validated or derived.
 */
using System;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRefeicaoMarc: DLEntityBase
    {
        private DateTime _DataIns;
        private DateTime _Dia;
        private int _PeriodoID;
        private string _Prato;
        private string _RefCor;
        private string _Sobremesa;
        private string _Sopa;
        private string _Titulo;


        public DLRefeicaoMarc(DB Database) 
        {
            CreateDatabase(Database);
        }


        /// <summary>
        /// Five string parameters in a row (Prato, RefCor, Sobremesa, Sopa, Titulo) mean swapped
        /// arguments compile silently. The order must match Init.
        /// </summary>
        public DLRefeicaoMarc(DB Database, DateTime DataIns, DateTime Dia, int PeriodoID, string Prato, string RefCor, string Sobremesa, string Sopa, string Titulo)
        {
            CreateDatabase(Database);
            
            Init(Database, DataIns, Dia, PeriodoID, Prato, RefCor, Sobremesa, Sopa, Titulo);
        }


        public virtual DateTime DataIns {
            get { return _DataIns; }
            set { _DataIns = value; }
        }

        public virtual DateTime Dia {
            get { return _Dia; }
            set { _Dia = value; }
        }

        public virtual int PeriodoID {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public virtual string Prato {
            get { return _Prato; }
            set { _Prato = value; }
        }

        public virtual string RefCor {
            get { return _RefCor; }
            set { _RefCor = value; }
        }

        public virtual string Sobremesa {
            get { return _Sobremesa; }
            set { _Sobremesa = value; }
        }

        public virtual string Sopa {
            get { return _Sopa; }
            set { _Sopa = value; }
        }

        public virtual string Titulo {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        #region Methods


        public virtual void Init(DB Database, DateTime DataIns, DateTime Dia, int PeriodoID, string Prato, string RefCor, string Sobremesa, string Sopa, string Titulo)
        {
            CreateDatabase(Database);
            
            // The fields are set directly. Null strings stay null, and DataIns is kept exactly as
            // given, not replaced by the current time.
            this._DataIns = DataIns;
            this._Dia = Dia;
            this._PeriodoID = PeriodoID;
            this._Prato = Prato;
            this._RefCor = RefCor;
            this._Sobremesa = Sobremesa;
            this._Sopa = Sopa;
            this._Titulo = Titulo;
        }


        #endregion
    }
}
