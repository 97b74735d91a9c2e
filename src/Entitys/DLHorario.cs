/*
 * Holds thirteen values on a DLEntityBase: a bool flag, three ints, eight DateTime hour values and
 * an Updated timestamp. Each constructor gives the DB to base.CreateDatabase. The full constructor
 * then forwards every value to Init, which stores them straight into the backing fields. The
 * virtual properties only read and write those fields, with no checks and no derived values.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorario : DLEntityBase
{
	private bool _ControloEspecial;
	private int _DiaDaSemana;
	/// <summary>
	/// The eight hour values are full DateTime structs, and nothing here compares a start with its
	/// end, so an end earlier than its start is stored without complaint.
	/// </summary>
	private System.DateTime _HoraFimEspecial;
	private System.DateTime _HoraFimManha;
	private System.DateTime _HoraFimRefeicao;
	private System.DateTime _HoraFimTarde;
	private System.DateTime _HoraInicioEspecial;
	private System.DateTime _HoraInicioManha;
	private System.DateTime _HoraInicioRefeicao;
	private System.DateTime _HoraInicioTarde;
	private int _HorarioId;
	private int _TurmaId;
	private System.DateTime _Updated;
	/// <summary>
	/// Leaves every field at its default until set: false, 0, and DateTime.MinValue for each
	/// DateTime.
	/// </summary>
	public DLHorario(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Parameters run in alphabetical order, and eight DateTime arguments sit side by side, so
	/// swapping HoraInicioManha and HoraFimManha still compiles. Init calls CreateDatabase again,
	/// so this path calls it twice with the same Database.
	/// </summary>
	public DLHorario(DB Database, bool ControloEspecial, int DiaDaSemana, System.DateTime HoraFimEspecial, System.DateTime HoraFimManha, System.DateTime HoraFimRefeicao, System.DateTime HoraFimTarde, System.DateTime HoraInicioEspecial, System.DateTime HoraInicioManha, System.DateTime HoraInicioRefeicao, System.DateTime HoraInicioTarde, int HorarioId, int TurmaId, System.DateTime Updated)
	{
		base.CreateDatabase(Database);
		Init(Database, ControloEspecial, DiaDaSemana, HoraFimEspecial, HoraFimManha, HoraFimRefeicao, HoraFimTarde, HoraInicioEspecial, HoraInicioManha, HoraInicioRefeicao, HoraInicioTarde, HorarioId, TurmaId, Updated);
	}
	public virtual bool ControloEspecial { 
		get { return _ControloEspecial; } 
		set { _ControloEspecial = value; } 
	}
	public virtual int DiaDaSemana { 
		get { return _DiaDaSemana; } 
		set { _DiaDaSemana = value; } 
	}
	public virtual System.DateTime HoraFimEspecial { 
		get { return _HoraFimEspecial; } 
		set { _HoraFimEspecial = value; } 
	}
	public virtual System.DateTime HoraFimManha { 
		get { return _HoraFimManha; } 
		set { _HoraFimManha = value; } 
	}
	public virtual System.DateTime HoraFimRefeicao { 
		get { return _HoraFimRefeicao; } 
		set { _HoraFimRefeicao = value; } 
	}
	public virtual System.DateTime HoraFimTarde { 
		get { return _HoraFimTarde; } 
		set { _HoraFimTarde = value; } 
	}
	public virtual System.DateTime HoraInicioEspecial { 
		get { return _HoraInicioEspecial; } 
		set { _HoraInicioEspecial = value; } 
	}
	public virtual System.DateTime HoraInicioManha { 
		get { return _HoraInicioManha; } 
		set { _HoraInicioManha = value; } 
	}
	public virtual System.DateTime HoraInicioRefeicao { 
		get { return _HoraInicioRefeicao; } 
		set { _HoraInicioRefeicao = value; } 
	}
	public virtual System.DateTime HoraInicioTarde { 
		get { return _HoraInicioTarde; } 
		set { _HoraInicioTarde = value; } 
	}
	public virtual int HorarioId { 
		get { return _HorarioId; } 
		set { _HorarioId = value; } 
	}
	public virtual int TurmaId { 
		get { return _TurmaId; } 
		set { _TurmaId = value; } 
	}
	public virtual System.DateTime Updated { 
		get { return _Updated; } 
		set { _Updated = value; } 
	}
	/// <summary>
	/// Writes the fields directly, not through the virtual setters, so an overridden setter never
	/// sees these values. Because a constructor calls this virtual method, a derived override runs
	/// before the derived constructor body.
	/// </summary>
	public virtual void Init(DB Database, bool ControloEspecial, int DiaDaSemana, System.DateTime HoraFimEspecial, System.DateTime HoraFimManha, System.DateTime HoraFimRefeicao, System.DateTime HoraFimTarde, System.DateTime HoraInicioEspecial, System.DateTime HoraInicioManha, System.DateTime HoraInicioRefeicao, System.DateTime HoraInicioTarde, int HorarioId, int TurmaId, System.DateTime Updated)
	{
		base.CreateDatabase(Database);
		_ControloEspecial = ControloEspecial;
		_DiaDaSemana = DiaDaSemana;
		_HoraFimEspecial = HoraFimEspecial;
		_HoraFimManha = HoraFimManha;
		_HoraFimRefeicao = HoraFimRefeicao;
		_HoraFimTarde = HoraFimTarde;
		_HoraInicioEspecial = HoraInicioEspecial;
		_HoraInicioManha = HoraInicioManha;
		_HoraInicioRefeicao = HoraInicioRefeicao;
		_HoraInicioTarde = HoraInicioTarde;
		_HorarioId = HorarioId;
		_TurmaId = TurmaId;
		_Updated = Updated;
	}
}

}
