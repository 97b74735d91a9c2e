/*
 * Holds ten values on a DLEntityBase: four strings, two ints, three DateTime values and a bool
 * Lida. Each constructor gives the DB to base.CreateDatabase, and the full one forwards every
 * value to Init, which copies them unchanged. The properties pass values through without checks or
 * links between them.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLMensagem : DLEntityBase
{
	private string _Assunto;
	private int _AutorID;
	private System.DateTime _DataIns;
	private System.DateTime _DataLeitura;
	private System.DateTime _DataValidade;
	private int _ID;
	/// <summary>
	/// Lida is not tied to DataLeitura. Setting Lida to true leaves DataLeitura unchanged, and a
	/// DataLeitura can be stored while Lida stays false.
	/// </summary>
	private bool _Lida;
	private string _Mensagem;
	/// <summary>
	/// MsgID is a string, separate from the int ID, and both are stored as passed.
	/// </summary>
	private string _MsgID;
	private string _Tipo;
	/// <summary>
	/// With this constructor the three DateTime fields hold DateTime.MinValue, which cannot be told
	/// apart from a MinValue stored on purpose.
	/// </summary>
	public DLMensagem(DB Database)
	{
		base.CreateDatabase(Database);
	}
	public DLMensagem(DB Database, string Assunto, int AutorID, System.DateTime DataIns, System.DateTime DataLeitura, System.DateTime DataValidade, int ID, bool Lida, string Mensagem, string MsgID, string Tipo)
	{
		base.CreateDatabase(Database);
		Init(Database, Assunto, AutorID, DataIns, DataLeitura, DataValidade, ID, Lida, Mensagem, MsgID, Tipo);
	}
	public virtual string Assunto { 
		get { return _Assunto; } 
		set { _Assunto = value; } 
	}
	public virtual int AutorID { 
		get { return _AutorID; } 
		set { _AutorID = value; } 
	}
	public virtual System.DateTime DataIns { 
		get { return _DataIns; } 
		set { _DataIns = value; } 
	}
	public virtual System.DateTime DataLeitura { 
		get { return _DataLeitura; } 
		set { _DataLeitura = value; } 
	}
	public virtual System.DateTime DataValidade { 
		get { return _DataValidade; } 
		set { _DataValidade = value; } 
	}
	public virtual int ID { 
		get { return _ID; } 
		set { _ID = value; } 
	}
	public virtual bool Lida { 
		get { return _Lida; } 
		set { _Lida = value; } 
	}
	public virtual string Mensagem { 
		get { return _Mensagem; } 
		set { _Mensagem = value; } 
	}
	public virtual string MsgID { 
		get { return _MsgID; } 
		set { _MsgID = value; } 
	}
	public virtual string Tipo { 
		get { return _Tipo; } 
		set { _Tipo = value; } 
	}
	public virtual void Init(DB Database, string Assunto, int AutorID, System.DateTime DataIns, System.DateTime DataLeitura, System.DateTime DataValidade, int ID, bool Lida, string Mensagem, string MsgID, string Tipo)
	{
		base.CreateDatabase(Database);
		_Assunto = Assunto;
		_AutorID = AutorID;
		_DataIns = DataIns;
		_DataLeitura = DataLeitura;
		_DataValidade = DataValidade;
		_ID = ID;
		_Lida = Lida;
		_Mensagem = Mensagem;
		_MsgID = MsgID;
		_Tipo = Tipo;
	}
}

}
