/*
 * Holds eleven values on a DLEntityBase: a string, five ints, four decimal amounts and a bool.
 * Each constructor passes the DB to base.CreateDatabase, and the full one forwards every value to
 * Init, which stores them as given. The properties only pass values through, so totals are
 * whatever the caller supplies.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.Entitys
{
public class DLLinhaProduto : DLEntityBase
{
	private string _Designacao;
	/// <summary>
	/// Entregue is an int, unlike the bool VendaEspecial, so values other than 0 and 1 are stored
	/// as given.
	/// </summary>
	private int _Entregue;
	private int _LinhaID;
	private int _ProdutoID;
	private int _Qtd;
	private int _ReciboID;
	/// <summary>
	/// ValorTotal is not derived from Qtd and ValorUnitario. With Qtd 3 and ValorUnitario 2.50m,
	/// ValorTotal keeps whatever was passed, such as 0m, rather than becoming 7.50m. The same holds
	/// for ValorTotalSubs and ValorUnitarioSubs.
	/// </summary>
	private decimal _ValorTotal;
	private decimal _ValorTotalSubs;
	private decimal _ValorUnitario;
	private decimal _ValorUnitarioSubs;
	private bool _VendaEspecial;
	public DLLinhaProduto(DB Database)
	{
		base.CreateDatabase(Database);
	}
	/// <summary>
	/// ValorTotal, ValorTotalSubs, ValorUnitario and ValorUnitarioSubs are four decimals in a row,
	/// so a misordered argument list still compiles.
	/// </summary>
	public DLLinhaProduto(DB Database, string Designacao, int Entregue, int LinhaID, int ProdutoID, int Qtd, int ReciboID, decimal ValorTotal, decimal ValorTotalSubs, decimal ValorUnitario, decimal ValorUnitarioSubs, bool VendaEspecial)
	{
		base.CreateDatabase(Database);
		Init(Database, Designacao, Entregue, LinhaID, ProdutoID, Qtd, ReciboID, ValorTotal, ValorTotalSubs, ValorUnitario, ValorUnitarioSubs, VendaEspecial);
	}
	public virtual string Designacao { 
		get { return _Designacao; } 
		set { _Designacao = value; } 
	}
	public virtual int Entregue { 
		get { return _Entregue; } 
		set { _Entregue = value; } 
	}
	public virtual int LinhaID { 
		get { return _LinhaID; } 
		set { _LinhaID = value; } 
	}
	public virtual int ProdutoID { 
		get { return _ProdutoID; } 
		set { _ProdutoID = value; } 
	}
	public virtual int Qtd { 
		get { return _Qtd; } 
		set { _Qtd = value; } 
	}
	public virtual int ReciboID { 
		get { return _ReciboID; } 
		set { _ReciboID = value; } 
	}
	public virtual decimal ValorTotal { 
		get { return _ValorTotal; } 
		set { _ValorTotal = value; } 
	}
	public virtual decimal ValorTotalSubs { 
		get { return _ValorTotalSubs; } 
		set { _ValorTotalSubs = value; } 
	}
	public virtual decimal ValorUnitario { 
		get { return _ValorUnitario; } 
		set { _ValorUnitario = value; } 
	}
	public virtual decimal ValorUnitarioSubs { 
		get { return _ValorUnitarioSubs; } 
		set { _ValorUnitarioSubs = value; } 
	}
	public virtual bool VendaEspecial { 
		get { return _VendaEspecial; } 
		set { _VendaEspecial = value; } 
	}
	public virtual void Init(DB Database, string Designacao, int Entregue, int LinhaID, int ProdutoID, int Qtd, int ReciboID, decimal ValorTotal, decimal ValorTotalSubs, decimal ValorUnitario, decimal ValorUnitarioSubs, bool VendaEspecial)
	{
		base.CreateDatabase(Database);
		_Designacao = Designacao;
		_Entregue = Entregue;
		_LinhaID = LinhaID;
		_ProdutoID = ProdutoID;
		_Qtd = Qtd;
		_ReciboID = ReciboID;
		_ValorTotal = ValorTotal;
		_ValorTotalSubs = ValorTotalSubs;
		_ValorUnitario = ValorUnitario;
		_ValorUnitarioSubs = ValorUnitarioSubs;
		_VendaEspecial = VendaEspecial;
	}
}

}
