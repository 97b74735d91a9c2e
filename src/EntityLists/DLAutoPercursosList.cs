using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoPercursosList
	/// <summary>
	/// Classe de Acesso a Dados para AutoPercursos
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoPercursosList<T> : EntityListBase<T> where T : AutoPercursos, new()
{
	public DLAutoPercursosList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoPercursos
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoPercursos.Designacao, AutoPercursos.PercursoID, AutoPercursos.Updated FROM AutoPercursos", new object[0]);

		Clear();
		while (r.Read())
		{
			// The same order as the stops list: name, PercursoID, Updated, all required to be
			// non-NULL.
			this.Add(new object[] { _Database, r.GetString(0), r.GetInt32(1), r.GetDateTime(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
