/*
 * Holds Titulo and RefCor strings, an Int32 MaxRef and three flags, Deleted, LimiteActivo and
 * Principal, attached to a DB through the inherited CreateDatabase. Values arrive through
 * properties or all at once through Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLTituloRefeicao : DLEntityBase
    {
        /// <summary>
        /// Deleted is only a stored flag; after it is set to true every property still reads and
        /// writes as before.
        /// </summary>
        private Boolean _Deleted;
        /// <summary>
        /// LimiteActivo and MaxRef are independent: nothing here reads LimiteActivo or compares
        /// anything against MaxRef, and MaxRef accepts 0 or negative values.
        /// </summary>
        private Boolean _LimiteActivo;
        private Int32 _MaxRef;
        private Boolean _Principal;
        private String _RefCor;
        private String _Titulo;

        public DLTituloRefeicao(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLTituloRefeicao(DB Database, Boolean Deleted, Boolean LimiteActivo, Int32 MaxRef, Boolean Principal, String RefCor, String Titulo)
        {
            this.CreateDatabase(Database);
            Init(Database, Deleted, LimiteActivo, MaxRef, Principal, RefCor, Titulo);
        }

        public virtual Boolean Deleted
        {
            get { return _Deleted; }
            set { _Deleted = value; }
        }

        public virtual Boolean LimiteActivo
        {
            get { return _LimiteActivo; }
            set { _LimiteActivo = value; }
        }

        public virtual Int32 MaxRef
        {
            get { return _MaxRef; }
            set { _MaxRef = value; }
        }

        public virtual Boolean Principal
        {
            get { return _Principal; }
            set { _Principal = value; }
        }

        /// <summary>
        /// RefCor is kept as plain text with no format check.
        /// </summary>
        public virtual String RefCor
        {
            get { return _RefCor; }
            set { _RefCor = value; }
        }

        public virtual String Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        /// <summary>
        /// Three Boolean parameters sit among the others, so exchanging Deleted and Principal
        /// compiles and stores them crossed.
        /// </summary>
        public virtual void Init(DB Database, Boolean Deleted, Boolean LimiteActivo, Int32 MaxRef, Boolean Principal, String RefCor, String Titulo)
        {
            this.CreateDatabase(Database);
            _Deleted = Deleted;
            _LimiteActivo = LimiteActivo;
            _MaxRef = MaxRef;
            _Principal = Principal;
            _RefCor = RefCor;
            _Titulo = Titulo;

        }


    }
}
