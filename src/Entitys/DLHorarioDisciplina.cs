/*
 * Holds four strings and one int DisciplinaID on a DLEntityBase. After the DB reaches
 * base.CreateDatabase, Init copies the values into fields that the virtual properties read and
 * write without checks.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioDisciplina : DLEntityBase
{
	/// <summary>
	/// BackColor and ForeColor are plain strings that nothing here parses, so any text, empty or
	/// null, is stored.
	/// </summary>
	private string _BackColor;
	private string _Designacao;
	private int _DisciplinaID;
	private string _ForeColor;
	private string _SIGLA;
	public DLHorarioDisciplina(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Four of the five parameters are strings in alphabetical order, so passing BackColor and
	/// ForeColor in each other's place compiles without error.
	/// </summary>
	public DLHorarioDisciplina(DB Database, string BackColor, string Designacao, int DisciplinaID, string ForeColor, string SIGLA)
	{
		base.CreateDatabase(Database);
		Init(Database, BackColor, Designacao, DisciplinaID, ForeColor, SIGLA);
	}
	public virtual string BackColor { 
		get { return _BackColor; } 
		set { _BackColor = value; } 
	}
	public virtual string Designacao { 
		get { return _Designacao; } 
		set { _Designacao = value; } 
	}
	public virtual int DisciplinaID { 
		get { return _DisciplinaID; } 
		set { _DisciplinaID = value; } 
	}
	public virtual string ForeColor { 
		get { return _ForeColor; } 
		set { _ForeColor = value; } 
	}
	public virtual string SIGLA { 
		get { return _SIGLA; } 
		set { _SIGLA = value; } 
	}
	public virtual void Init(DB Database, string BackColor, string Designacao, int DisciplinaID, string ForeColor, string SIGLA)
	{
		base.CreateDatabase(Database);
		_BackColor = BackColor;
		_Designacao = Designacao;
		_DisciplinaID = DisciplinaID;
		_ForeColor = ForeColor;
		_SIGLA = SIGLA;
	}
}

}
