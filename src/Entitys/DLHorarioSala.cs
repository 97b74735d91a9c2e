/*
 * Keeps three strings and an int SalaID on a DLEntityBase, stored by Init after
 * base.CreateDatabase and exposed through unchecked virtual properties.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioSala : DLEntityBase
{
	private string _Bloco;
	private string _Designacao;
	private int _SalaID;
	private string _Sigla;
	public DLHorarioSala(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Bloco and Designacao are adjacent string parameters, so passing them in the wrong order
	/// compiles and stores them swapped.
	/// </summary>
	public DLHorarioSala(DB Database, string Bloco, string Designacao, int SalaID, string Sigla)
	{
		base.CreateDatabase(Database);
		Init(Database, Bloco, Designacao, SalaID, Sigla);
	}
	public virtual string Bloco { 
		get { return _Bloco; } 
		set { _Bloco = value; } 
	}
	public virtual string Designacao { 
		get { return _Designacao; } 
		set { _Designacao = value; } 
	}
	public virtual int SalaID { 
		get { return _SalaID; } 
		set { _SalaID = value; } 
	}
	public virtual string Sigla { 
		get { return _Sigla; } 
		set { _Sigla = value; } 
	}
	/// <summary>
	/// Can be called again on an existing object to overwrite all four fields at once.
	/// </summary>
	public virtual void Init(DB Database, string Bloco, string Designacao, int SalaID, string Sigla)
	{
		base.CreateDatabase(Database);
		_Bloco = Bloco;
		_Designacao = Designacao;
		_SalaID = SalaID;
		_Sigla = Sigla;
	}
}

}
