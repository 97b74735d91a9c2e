/*
 * Holds a DateTime, three int identifiers and four decimal amounts on a DLEntityBase. Each
 * constructor hands the DB to base.CreateDatabase, and Init calls it again before copying every
 * amount unchanged into its field. No amount is computed from another here.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLLevantamento : DLEntityBase
{
	private System.DateTime _Data;
	private int _MovID;
	private int _PosID;
	/// <summary>
	/// The four decimal amounts are independent, so setting TotalVendasDirectas leaves
	/// TotalTrocoVendasDirectas, ValorMod and ValorNota unchanged. Negative values are accepted.
	/// </summary>
	private decimal _TotalTrocoVendasDirectas;
	private decimal _TotalVendasDirectas;
	private int _UserID;
	private decimal _ValorMod;
	private decimal _ValorNota;
	/// <summary>
	/// With this constructor Data is DateTime.MinValue and every amount is 0m until set.
	/// </summary>
	public DLLevantamento(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// The two totals and ValorMod and ValorNota are all decimal, so their positional order matters
	/// and a swap is not caught by the compiler.
	/// </summary>
	public DLLevantamento(DB Database, System.DateTime Data, int MovID, int PosID, decimal TotalTrocoVendasDirectas, decimal TotalVendasDirectas, int UserID, decimal ValorMod, decimal ValorNota)
	{
		base.CreateDatabase(Database);
		Init(Database, Data, MovID, PosID, TotalTrocoVendasDirectas, TotalVendasDirectas, UserID, ValorMod, ValorNota);
	}
	public virtual System.DateTime Data { 
		get { return _Data; } 
		set { _Data = value; } 
	}
	public virtual int MovID { 
		get { return _MovID; } 
		set { _MovID = value; } 
	}
	public virtual int PosID { 
		get { return _PosID; } 
		set { _PosID = value; } 
	}
	public virtual decimal TotalTrocoVendasDirectas { 
		get { return _TotalTrocoVendasDirectas; } 
		set { _TotalTrocoVendasDirectas = value; } 
	}
	public virtual decimal TotalVendasDirectas { 
		get { return _TotalVendasDirectas; } 
		set { _TotalVendasDirectas = value; } 
	}
	public virtual int UserID { 
		get { return _UserID; } 
		set { _UserID = value; } 
	}
	public virtual decimal ValorMod { 
		get { return _ValorMod; } 
		set { _ValorMod = value; } 
	}
	public virtual decimal ValorNota { 
		get { return _ValorNota; } 
		set { _ValorNota = value; } 
	}
	public virtual void Init(DB Database, System.DateTime Data, int MovID, int PosID, decimal TotalTrocoVendasDirectas, decimal TotalVendasDirectas, int UserID, decimal ValorMod, decimal ValorNota)
	{
		base.CreateDatabase(Database);
		_Data = Data;
		_MovID = MovID;
		_PosID = PosID;
		_TotalTrocoVendasDirectas = TotalTrocoVendasDirectas;
		_TotalVendasDirectas = TotalVendasDirectas;
		_UserID = UserID;
		_ValorMod = ValorMod;
		_ValorNota = ValorNota;
	}
}

}
