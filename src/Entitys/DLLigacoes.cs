/*
 * Holds three strings and an int CaminhoID on a DLEntityBase, copied into fields by Init after
 * base.CreateDatabase gets the DB.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLLigacoes : DLEntityBase
{
	private string _Caminho;
	private int _CaminhoID;
	private string _Login;
	/// <summary>
	/// Password is kept in a plain string field and returned unchanged by its getter.
	/// </summary>
	private string _Password;
	public DLLigacoes(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Login and Password are adjacent string parameters, so swapping them by position compiles and
	/// they are stored swapped.
	/// </summary>
	public DLLigacoes(DB Database, string Caminho, int CaminhoID, string Login, string Password)
	{
		base.CreateDatabase(Database);
		Init(Database, Caminho, CaminhoID, Login, Password);
	}
	public virtual string Caminho { 
		get { return _Caminho; } 
		set { _Caminho = value; } 
	}
	public virtual int CaminhoID { 
		get { return _CaminhoID; } 
		set { _CaminhoID = value; } 
	}
	public virtual string Login { 
		get { return _Login; } 
		set { _Login = value; } 
	}
	public virtual string Password { 
		get { return _Password; } 
		set { _Password = value; } 
	}
	public virtual void Init(DB Database, string Caminho, int CaminhoID, string Login, string Password)
	{
		base.CreateDatabase(Database);
		_Caminho = Caminho;
		_CaminhoID = CaminhoID;
		_Login = Login;
		_Password = Password;
	}
}

}
