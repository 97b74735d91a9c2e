/*
 * Holds two DateTime values, two strings and two ints on a DLEntityBase. The DB goes to
 * base.CreateDatabase, and Init copies each value into its field.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLLoginPOS : DLEntityBase
{
	/// <summary>
	/// Dia and Hora are separate DateTime fields. Nothing here combines them or strips the time
	/// part from Dia, so both keep whatever date and time they were given.
	/// </summary>
	private System.DateTime _Dia;
	private System.DateTime _Hora;
	private string _Onde;
	private string _Tipo;
	private int _TipoAPP;
	private int _UID;
	public DLLoginPOS(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// Onde and Tipo are adjacent strings, and TipoAPP and UID are adjacent ints, so either pair
	/// can be swapped by position without a compile error.
	/// </summary>
	public DLLoginPOS(DB Database, System.DateTime Dia, System.DateTime Hora, string Onde, string Tipo, int TipoAPP, int UID)
	{
		base.CreateDatabase(Database);
		Init(Database, Dia, Hora, Onde, Tipo, TipoAPP, UID);
	}
	public virtual System.DateTime Dia { 
		get { return _Dia; } 
		set { _Dia = value; } 
	}
	public virtual System.DateTime Hora { 
		get { return _Hora; } 
		set { _Hora = value; } 
	}
	public virtual string Onde { 
		get { return _Onde; } 
		set { _Onde = value; } 
	}
	public virtual string Tipo { 
		get { return _Tipo; } 
		set { _Tipo = value; } 
	}
	public virtual int TipoAPP { 
		get { return _TipoAPP; } 
		set { _TipoAPP = value; } 
	}
	public virtual int UID { 
		get { return _UID; } 
		set { _UID = value; } 
	}
	public virtual void Init(DB Database, System.DateTime Dia, System.DateTime Hora, string Onde, string Tipo, int TipoAPP, int UID)
	{
		base.CreateDatabase(Database);
		_Dia = Dia;
		_Hora = Hora;
		_Onde = Onde;
		_Tipo = Tipo;
		_TipoAPP = TipoAPP;
		_UID = UID;
	}
}

}
