using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoConstAutocarroList
	/// <summary>
	/// Classe de Acesso a Dados para AutoConstAutocarro
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoConstAutocarroList<T> : EntityListBase<T> where T : AutoConstAutocarro, new()
{
	public DLAutoConstAutocarroList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoConstAutocarro
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoConstAutocarro.AutoCarroID, AutoConstAutocarro.Indice, AutoConstAutocarro.VoltaID FROM AutoConstAutocarro", new object[0]);

		Clear();
		while (r.Read())
		{
			// All three columns are read unchecked. A NULL in any row throws, leaving the list
			// with only the rows read before it.
			this.Add(new object[] { _Database, r.GetInt32(0), r.GetInt32(1), r.GetInt32(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
