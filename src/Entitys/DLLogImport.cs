/*
 * Holds a DateTime, three ints, two bools and a string Tipo on a DLEntityBase. Both constructors
 * hand the DB to base.CreateDatabase, and the full one lets Init copy every value into its field
 * without checks.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLLogImport : DLEntityBase
{
	private System.DateTime _Data;
	private int _DispositivoID;
	private int _FuncID;
	/// <summary>
	/// GlobalParcial and Success are separate bools, and nothing ties one to the other, so any of
	/// the four combinations can be stored.
	/// </summary>
	private bool _GlobalParcial;
	private int _LogID;
	private bool _Success;
	private string _Tipo;
	public DLLogImport(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Ints and bools alternate in alphabetical order: FuncID, GlobalParcial, LogID, Success.
	/// Passing Success where GlobalParcial belongs therefore compiles.
	/// </summary>
	public DLLogImport(DB Database, System.DateTime Data, int DispositivoID, int FuncID, bool GlobalParcial, int LogID, bool Success, string Tipo)
	{
		base.CreateDatabase(Database);
		Init(Database, Data, DispositivoID, FuncID, GlobalParcial, LogID, Success, Tipo);
	}
	public virtual System.DateTime Data { 
		get { return _Data; } 
		set { _Data = value; } 
	}
	public virtual int DispositivoID { 
		get { return _DispositivoID; } 
		set { _DispositivoID = value; } 
	}
	public virtual int FuncID { 
		get { return _FuncID; } 
		set { _FuncID = value; } 
	}
	public virtual bool GlobalParcial { 
		get { return _GlobalParcial; } 
		set { _GlobalParcial = value; } 
	}
	public virtual int LogID { 
		get { return _LogID; } 
		set { _LogID = value; } 
	}
	public virtual bool Success { 
		get { return _Success; } 
		set { _Success = value; } 
	}
	public virtual string Tipo { 
		get { return _Tipo; } 
		set { _Tipo = value; } 
	}
	public virtual void Init(DB Database, System.DateTime Data, int DispositivoID, int FuncID, bool GlobalParcial, int LogID, bool Success, string Tipo)
	{
		base.CreateDatabase(Database);
		_Data = Data;
		_DispositivoID = DispositivoID;
		_FuncID = FuncID;
		_GlobalParcial = GlobalParcial;
		_LogID = LogID;
		_Success = Success;
		_Tipo = Tipo;
	}
}

}
