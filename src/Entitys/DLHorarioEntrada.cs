/*
 * Holds five ints and two strings, HoraInicio and HoraFim, on a DLEntityBase. The full constructor
 * gives the DB to base.CreateDatabase and then to Init, which calls it again before copying each
 * value into its field.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioEntrada : DLEntityBase
{
	/// <summary>
	/// DiaSemana takes any int, since no range is enforced.
	/// </summary>
	private int _DiaSemana;
	private int _DisciplinaID;
	private int _EntradaID;
	/// <summary>
	/// HoraFim and HoraInicio are strings, not DateTime, and no format or order between them is
	/// checked. Comparing them as text goes by characters, so "9:00" sorts after "10:00".
	/// </summary>
	private string _HoraFim;
	private string _HoraInicio;
	private int _ProfID;
	private int _SalaID;
	public DLHorarioEntrada(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Five int parameters are interleaved with the two strings, so a misplaced int such as ProfID
	/// in the SalaID slot compiles and is stored.
	/// </summary>
	public DLHorarioEntrada(DB Database, int DiaSemana, int DisciplinaID, int EntradaID, string HoraFim, string HoraInicio, int ProfID, int SalaID)
	{
		base.CreateDatabase(Database);
		Init(Database, DiaSemana, DisciplinaID, EntradaID, HoraFim, HoraInicio, ProfID, SalaID);
	}
	public virtual int DiaSemana { 
		get { return _DiaSemana; } 
		set { _DiaSemana = value; } 
	}
	public virtual int DisciplinaID { 
		get { return _DisciplinaID; } 
		set { _DisciplinaID = value; } 
	}
	public virtual int EntradaID { 
		get { return _EntradaID; } 
		set { _EntradaID = value; } 
	}
	public virtual string HoraFim { 
		get { return _HoraFim; } 
		set { _HoraFim = value; } 
	}
	public virtual string HoraInicio { 
		get { return _HoraInicio; } 
		set { _HoraInicio = value; } 
	}
	public virtual int ProfID { 
		get { return _ProfID; } 
		set { _ProfID = value; } 
	}
	public virtual int SalaID { 
		get { return _SalaID; } 
		set { _SalaID = value; } 
	}
	public virtual void Init(DB Database, int DiaSemana, int DisciplinaID, int EntradaID, string HoraFim, string HoraInicio, int ProfID, int SalaID)
	{
		base.CreateDatabase(Database);
		_DiaSemana = DiaSemana;
		_DisciplinaID = DisciplinaID;
		_EntradaID = EntradaID;
		_HoraFim = HoraFim;
		_HoraInicio = HoraInicio;
		_ProfID = ProfID;
		_SalaID = SalaID;
	}
}

}
