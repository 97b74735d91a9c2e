using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutorizaSaidaList
	/// <summary>
	/// Classe de Acesso a Dados para AutorizaSaida
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutorizaSaidaList<T> : EntityListBase<T> where T : AutorizaSaida, new()
{
	public DLAutorizaSaidaList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutorizaSaida
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutorizaSaida.DataFim, AutorizaSaida.DataInit, AutorizaSaida.DataIns, AutorizaSaida.Descricao, AutorizaSaida.FuncID, AutorizaSaida.PostoID, AutorizaSaida.SaidaID, AutorizaSaida.UID FROM AutorizaSaida", new object[0]);

		Clear();
		while (r.Read())
		{
			// There is no NULL handling: Descricao and all three dates must be filled in every
			// row. DataFim comes before DataInit because the SELECT lists columns alphabetically.
			this.Add(new object[] { _Database, r.GetDateTime(0), r.GetDateTime(1), r.GetDateTime(2), r.GetString(3), r.GetInt32(4), r.GetInt32(5), r.GetInt32(6), r.GetInt32(7) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
