using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoParagensList
	/// <summary>
	/// Classe de Acesso a Dados para AutoParagens
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoParagensList<T> : EntityListBase<T> where T : AutoParagens, new()
{
	public DLAutoParagensList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoParagens
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoParagens.Designacao, AutoParagens.ParagemID, AutoParagens.Updated FROM AutoParagens", new object[0]);

		Clear();
		while (r.Read())
		{
			// Designacao comes first in the SELECT, so the arguments run name, id, date rather
			// than id first.
			this.Add(new object[] { _Database, r.GetString(0), r.GetInt32(1), r.GetDateTime(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
