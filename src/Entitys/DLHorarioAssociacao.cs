/*
 * Pairs a string TurmaExterna with an int TurmaSIGE on a DLEntityBase, set through Init or the
 * properties after base.CreateDatabase receives the DB.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioAssociacao : DLEntityBase
{
	private string _TurmaExterna;
	private int _TurmaSIGE;
	/// <summary>
	/// TurmaExterna stays null and TurmaSIGE stays 0 until they are set.
	/// </summary>
	public DLHorarioAssociacao(DB Database)
	{
		base.CreateDatabase(Database);
	}
	public DLHorarioAssociacao(DB Database, string TurmaExterna, int TurmaSIGE)
	{
		base.CreateDatabase(Database);
		Init(Database, TurmaExterna, TurmaSIGE);
	}
	public virtual string TurmaExterna { 
		get { return _TurmaExterna; } 
		set { _TurmaExterna = value; } 
	}
	public virtual int TurmaSIGE { 
		get { return _TurmaSIGE; } 
		set { _TurmaSIGE = value; } 
	}
	public virtual void Init(DB Database, string TurmaExterna, int TurmaSIGE)
	{
		base.CreateDatabase(Database);
		_TurmaExterna = TurmaExterna;
		_TurmaSIGE = TurmaSIGE;
	}
}

}
