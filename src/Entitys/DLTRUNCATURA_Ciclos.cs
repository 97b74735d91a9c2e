/*
 * Holds two Int32 values, Ano and IDCiclo, bound to a DB through the inherited CreateDatabase; the
 * full constructor passes both to Init.
 */
using System;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLTRUNCATURA_Ciclos : DLEntityBase
    {
        private Int32 _Ano;
        private Int32 _IDCiclo;

        /// <summary>
        /// Ano and IDCiclo read 0 until set; no range check applies to Ano.
        /// </summary>
        public DLTRUNCATURA_Ciclos(DB Database)
        {
            CreateDatabase(Database);

        }

        public DLTRUNCATURA_Ciclos(DB Database, Int32 Ano, Int32 IDCiclo)
        {
            CreateDatabase(Database);
            Init(Database, Ano, IDCiclo);
        }

        public virtual Int32 Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        public virtual Int32 IDCiclo
        {
            get { return _IDCiclo; }
            set { _IDCiclo = value; }
        }

        /// <summary>
        /// Both arguments are Int32, so swapping them compiles and stores them crossed.
        /// </summary>
        public virtual void Init(DB Database, Int32 Ano, Int32 IDCiclo)
        {
            CreateDatabase(Database);
            _Ano = Ano;
            _IDCiclo = IDCiclo;

        }


    }
}
