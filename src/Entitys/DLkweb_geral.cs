/*
 * Holds a pair of strings, parameter_key and parameter_value, on a DLEntityBase, set by Init after
 * base.CreateDatabase or through the properties.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLkweb_geral : DLEntityBase
{
	private string _parameter_key;
	private string _parameter_value;
	public DLkweb_geral(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Both parameters are strings, so passing the value before the key compiles and stores them
	/// swapped.
	/// </summary>
	public DLkweb_geral(DB Database, string parameter_key, string parameter_value)
	{
		base.CreateDatabase(Database);
		Init(Database, parameter_key, parameter_value);
	}
	public virtual string parameter_key { 
		get { return _parameter_key; } 
		set { _parameter_key = value; } 
	}
	public virtual string parameter_value { 
		get { return _parameter_value; } 
		set { _parameter_value = value; } 
	}
	public virtual void Init(DB Database, string parameter_key, string parameter_value)
	{
		base.CreateDatabase(Database);
		_parameter_key = parameter_key;
		_parameter_value = parameter_value;
	}
}

}
