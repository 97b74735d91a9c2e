/*
 * Holds one DLDefs record as four virtual properties over private fields. The constructors bind
 * the DB through CreateDatabase, and the full one fills the fields through Init.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLDefs : DLEntityBase
    {
#region Constructor Methods
		public DLDefs(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLDefs(DB Database, byte Nivel, string Tipo, decimal Uid, string Valor)
        {
			this.CreateDatabase(Database);
			Init(Database, Nivel, Tipo, Uid, Valor);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// A byte, so Nivel only holds 0 to 255; a larger int needs an explicit cast, which wraps
		/// unless the cast is checked.
		/// </summary>
		public virtual byte Nivel
        {
			get { return _Nivel;}
			set { _Nivel = value; }
        }

        private byte _Nivel;
		public virtual string Tipo
        {
			get { return _Tipo;}
			set { _Tipo = value; }
        }

        private string _Tipo;
		/// <summary>
		/// Typed decimal here, unlike the int Uid fields of other entities.
		/// </summary>
		public virtual decimal Uid
        {
			get { return _Uid;}
			set { _Uid = value; }
        }

        private decimal _Uid;
		public virtual string Valor
        {
			get { return _Valor;}
			set { _Valor = value; }
        }

        private string _Valor;
        
#endregion



		public virtual void Init(DB Database, byte Nivel, string Tipo, decimal Uid, string Valor)
        {
			this.CreateDatabase(Database);
			_Nivel = Nivel;
			_Tipo = Tipo;
			_Uid = Uid;
			_Valor = Valor;
        }
    }
}
