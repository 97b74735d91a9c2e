/*
 * Holds seventeen values on a DLEntityBase: five strings, six ints, four DateTime values and two
 * bools, Enviada and Lida. Both constructors give the DB to base.CreateDatabase, and the full one
 * then calls Init, which calls it again before copying each value into its field. The virtual
 * properties read and write those fields directly, with no checks and no state kept in step
 * between them.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLMensagemSMS : DLEntityBase
{
	private string _Assunto;
	private int _AutorID;
	private int _AutoSMSType;
	/// <summary>
	/// None of the four DateTime fields is set from another field or from the clock, so DataEnvio
	/// does not change when Enviada is set to true.
	/// </summary>
	private System.DateTime _DataEnvio;
	private System.DateTime _DataIns;
	private System.DateTime _DataLeitura;
	private System.DateTime _DataValidade;
	/// <summary>
	/// Entregue and Estado are ints with no enforced range, and Enviada is a bool, so the three can
	/// disagree. For example, Enviada false with Entregue 1 is stored as given.
	/// </summary>
	private int _Entregue;
	private bool _Enviada;
	private int _Estado;
	private int _ID;
	private bool _Lida;
	private string _Mensagem;
	private string _MsgID;
	/// <summary>
	/// NumDestinatario is a string, so leading zeros or a plus sign are kept, and nothing here
	/// checks its format.
	/// </summary>
	private string _NumDestinatario;
	private int _RefReport;
	private string _Tipo;
	public DLMensagemSMS(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// The seventeen parameters are in alphabetical order, with runs of the same type such as
	/// DataEnvio through DataValidade, so a misplaced argument compiles. Named arguments make the
	/// order explicit.
	/// </summary>
	public DLMensagemSMS(DB Database, string Assunto, int AutorID, int AutoSMSType, System.DateTime DataEnvio, System.DateTime DataIns, System.DateTime DataLeitura, System.DateTime DataValidade, int Entregue, bool Enviada, int Estado, int ID, bool Lida, string Mensagem, string MsgID, string NumDestinatario, int RefReport, string Tipo)
	{
		base.CreateDatabase(Database);
		Init(Database, Assunto, AutorID, AutoSMSType, DataEnvio, DataIns, DataLeitura, DataValidade, Entregue, Enviada, Estado, ID, Lida, Mensagem, MsgID, NumDestinatario, RefReport, Tipo);
	}
	public virtual string Assunto { 
		get { return _Assunto; } 
		set { _Assunto = value; } 
	}
	public virtual int AutorID { 
		get { return _AutorID; } 
		set { _AutorID = value; } 
	}
	public virtual int AutoSMSType { 
		get { return _AutoSMSType; } 
		set { _AutoSMSType = value; } 
	}
	public virtual System.DateTime DataEnvio { 
		get { return _DataEnvio; } 
		set { _DataEnvio = value; } 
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
	public virtual int Entregue { 
		get { return _Entregue; } 
		set { _Entregue = value; } 
	}
	public virtual bool Enviada { 
		get { return _Enviada; } 
		set { _Enviada = value; } 
	}
	public virtual int Estado { 
		get { return _Estado; } 
		set { _Estado = value; } 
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
	public virtual string NumDestinatario { 
		get { return _NumDestinatario; } 
		set { _NumDestinatario = value; } 
	}
	public virtual int RefReport { 
		get { return _RefReport; } 
		set { _RefReport = value; } 
	}
	public virtual string Tipo { 
		get { return _Tipo; } 
		set { _Tipo = value; } 
	}
	/// <summary>
	/// Assigns fields in the same alphabetical order as the parameters. A new field must be added
	/// to the parameter list, to this body and to the constructor's forwarding call, or it stays at
	/// its default.
	/// </summary>
	public virtual void Init(DB Database, string Assunto, int AutorID, int AutoSMSType, System.DateTime DataEnvio, System.DateTime DataIns, System.DateTime DataLeitura, System.DateTime DataValidade, int Entregue, bool Enviada, int Estado, int ID, bool Lida, string Mensagem, string MsgID, string NumDestinatario, int RefReport, string Tipo)
	{
		base.CreateDatabase(Database);
		_Assunto = Assunto;
		_AutorID = AutorID;
		_AutoSMSType = AutoSMSType;
		_DataEnvio = DataEnvio;
		_DataIns = DataIns;
		_DataLeitura = DataLeitura;
		_DataValidade = DataValidade;
		_Entregue = Entregue;
		_Enviada = Enviada;
		_Estado = Estado;
		_ID = ID;
		_Lida = Lida;
		_Mensagem = Mensagem;
		_MsgID = MsgID;
		_NumDestinatario = NumDestinatario;
		_RefReport = RefReport;
		_Tipo = Tipo;
	}
}

}
