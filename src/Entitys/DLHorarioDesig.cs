/*
 * Carries a string Designacao and an int HorarioID on a DLEntityBase. The constructors pass the DB
 * to base.CreateDatabase, and the full one stores both values through Init.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioDesig : DLEntityBase
{
	private string _Designacao;
	private int _HorarioID;
	public DLHorarioDesig(DB Database)
	{
		base.CreateDatabase(Database);
	}
	public DLHorarioDesig(DB Database, string Designacao, int HorarioID)
	{
		base.CreateDatabase(Database);
		Init(Database, Designacao, HorarioID);
	}
	public virtual string Designacao { 
		get { return _Designacao; } 
		set { _Designacao = value; } 
	}
	public virtual int HorarioID { 
		get { return _HorarioID; } 
		set { _HorarioID = value; } 
	}
	/// <summary>
	/// Stores values as given, so a null or empty Designacao is kept as it is.
	/// </summary>
	public virtual void Init(DB Database, string Designacao, int HorarioID)
	{
		base.CreateDatabase(Database);
		_Designacao = Designacao;
		_HorarioID = HorarioID;
	}
}

}
