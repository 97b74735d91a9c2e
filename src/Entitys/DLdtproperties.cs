/*
 * Holds one DLdtproperties record as virtual properties over private fields, one of them a byte
 * array. Both constructors bind the DB through CreateDatabase. The full constructor forwards its
 * values to the virtual Init.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLdtproperties : DLEntityBase
    {
#region Constructor Methods
		public DLdtproperties(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLdtproperties(DB Database, int id, byte[] lvalue, int objectid, string property, string uvalue, string value, int version)
        {
			this.CreateDatabase(Database);
			Init(Database, id, lvalue, objectid, property, uvalue, value, version);
        }

        
#endregion

#region Public Properties

		public virtual int id
        {
			get { return _id;}
			set { _id = value; }
        }

        private int _id;
		/// <summary>
		/// Keeps the caller's array reference rather than a copy, so changes to that array show
		/// through lvalue.
		/// </summary>
		public virtual byte[] lvalue
        {
			get { return _lvalue;}
			set { _lvalue = value; }
        }

        private byte[] _lvalue;
		public virtual int objectid
        {
			get { return _objectid;}
			set { _objectid = value; }
        }

        private int _objectid;
		public virtual string property
        {
			get { return _property;}
			set { _property = value; }
        }

        private string _property;
		public virtual string uvalue
        {
			get { return _uvalue;}
			set { _uvalue = value; }
        }

        private string _uvalue;
		/// <summary>
		/// A property named value: inside its setter, value is the assigned value, as in any C#
		/// setter.
		/// </summary>
		public virtual string value
        {
			get { return _value;}
			set { _value = value; }
        }

        private string _value;
		public virtual int version
        {
			get { return _version;}
			set { _version = value; }
        }

        private int _version;
        
#endregion



		/// <summary>
		/// The parameter named value hides the property of that name here, so the assignment below
		/// stores the argument. Three strings in a row (property, uvalue, value) must be passed in
		/// order.
		/// </summary>
		public virtual void Init(DB Database, int id, byte[] lvalue, int objectid, string property, string uvalue, string value, int version)
        {
			this.CreateDatabase(Database);
			_id = id;
			_lvalue = lvalue;
			_objectid = objectid;
			_property = property;
			_uvalue = uvalue;
			_value = value;
			_version = version;
        }
    }
}
