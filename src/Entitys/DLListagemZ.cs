/*
 * Holds a DateTime Data and three ints, DispositivoID, LsID and Zid, on a DLEntityBase, set by
 * Init after base.CreateDatabase or through the properties.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLListagemZ : DLEntityBase
{
	private System.DateTime _Data;
	private int _DispositivoID;
	private int _LsID;
	private int _Zid;
	/// <summary>
	/// Data stays DateTime.MinValue and the three ints stay 0 until set.
	/// </summary>
	public DLListagemZ(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// The three ints follow Data in alphabetical order, so only their positions, not their types,
	/// keep them apart.
	/// </summary>
	public DLListagemZ(DB Database, System.DateTime Data, int DispositivoID, int LsID, int Zid)
	{
		base.CreateDatabase(Database);
		Init(Database, Data, DispositivoID, LsID, Zid);
	}
	public virtual System.DateTime Data { 
		get { return _Data; } 
		set { _Data = value; } 
	}
	public virtual int DispositivoID { 
		get { return _DispositivoID; } 
		set { _DispositivoID = value; } 
	}
	public virtual int LsID { 
		get { return _LsID; } 
		set { _LsID = value; } 
	}
	public virtual int Zid { 
		get { return _Zid; } 
		set { _Zid = value; } 
	}
	public virtual void Init(DB Database, System.DateTime Data, int DispositivoID, int LsID, int Zid)
	{
		base.CreateDatabase(Database);
		_Data = Data;
		_DispositivoID = DispositivoID;
		_LsID = LsID;
		_Zid = Zid;
	}
}

}
