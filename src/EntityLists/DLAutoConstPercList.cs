using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoConstPercList
	/// <summary>
	/// Classe de Acesso a Dados para AutoConstPerc
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoConstPercList<T> : EntityListBase<T> where T : AutoConstPerc, new()
{
	public DLAutoConstPercList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoConstPerc
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoConstPerc.Indice, AutoConstPerc.Ordem, AutoConstPerc.ParagemID, AutoConstPerc.PercursoID, AutoConstPerc.Updated FROM AutoConstPerc", new object[0]);

		Clear();
		while (r.Read())
		{
			// Updated is read as a DateTime with no default. Unlike lists that map missing dates
			// to 1800-01-01, a NULL here throws.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.GetInt32(1), 
                r.GetInt32(2), 
                r.GetInt32(3), 
                r.GetDateTime(4) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
