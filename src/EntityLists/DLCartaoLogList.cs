using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLCartaoLogList
	/// <summary>
	/// Classe de Acesso a Dados para CartaoLog
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLCartaoLogList<T> : EntityListBase<T> where T : CartaoLog, new()
{
	public DLCartaoLogList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de CartaoLog
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT CartaoLog.DiaHora, CartaoLog.Posto, CartaoLog.UID FROM CartaoLog", new object[0]);

		Clear();
		while (r.Read())
		{
			// Every column is required; a NULL DiaHora, Posto or UID throws and stops the load.
			this.Add(new object[] { _Database, r.GetDateTime(0), r.GetString(1), r.GetInt32(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
