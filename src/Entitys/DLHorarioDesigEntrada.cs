/*
 * Links two ints, EntradaID and HorarioID, in a DLEntityBase whose DB goes to base.CreateDatabase
 * before Init stores the pair.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLHorarioDesigEntrada : DLEntityBase
{
	private int _EntradaID;
	private int _HorarioID;
	public DLHorarioDesigEntrada(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Both parameters are ints, so swapping EntradaID and HorarioID compiles and they are stored
	/// as passed.
	/// </summary>
	public DLHorarioDesigEntrada(DB Database, int EntradaID, int HorarioID)
	{
		base.CreateDatabase(Database);
		Init(Database, EntradaID, HorarioID);
	}
	public virtual int EntradaID { 
		get { return _EntradaID; } 
		set { _EntradaID = value; } 
	}
	public virtual int HorarioID { 
		get { return _HorarioID; } 
		set { _HorarioID = value; } 
	}
	public virtual void Init(DB Database, int EntradaID, int HorarioID)
	{
		base.CreateDatabase(Database);
		_EntradaID = EntradaID;
		_HorarioID = HorarioID;
	}
}

}
