/*
 * Holds a Designacao string, an Int32 IvaID, an Int32 Valor and a Deleted flag, bound to a DB
 * through the inherited CreateDatabase; the full constructor forwards all four to Init.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLtblIva : DLEntityBase
    {
        private Boolean _Deleted;
        private String _Designacao;
        private Int32 _IvaID;
        /// <summary>
        /// Valor is Int32, so only whole numbers are held; storing a decimal 23.5 needs an explicit
        /// cast, which truncates it to 23.
        /// </summary>
        private Int32 _Valor;

        /// <summary>
        /// Deleted reads false, IvaID and Valor 0 and Designacao null until set.
        /// </summary>
        public DLtblIva(DB Database)
        {
            this.CreateDatabase(Database);

        }

        public DLtblIva(DB Database, Boolean Deleted, String Designacao, Int32 IvaID, Int32 Valor)
        {
            this.CreateDatabase(Database);
            Init(Database, Deleted, Designacao, IvaID, Valor);
        }

        public virtual Boolean Deleted
        {
            get { return _Deleted; }
            set { _Deleted = value; }
        }

        public virtual String Designacao
        {
            get { return _Designacao; }
            set { _Designacao = value; }
        }

        public virtual Int32 IvaID
        {
            get { return _IvaID; }
            set { _IvaID = value; }
        }

        public virtual Int32 Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        /// <summary>
        /// IvaID and Valor are adjacent Int32 parameters, so swapping them compiles and stores them
        /// crossed.
        /// </summary>
        public virtual void Init(DB Database, Boolean Deleted, String Designacao, Int32 IvaID, Int32 Valor)
        {
            this.CreateDatabase(Database);
            _Deleted = Deleted;
            _Designacao = Designacao;
            _IvaID = IvaID;
            _Valor = Valor;

        }


    }
}
