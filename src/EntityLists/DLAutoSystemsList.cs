using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoSystemsList
	/// <summary>
	/// Classe de Acesso a Dados para AutoSystems
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoSystemsList<T> : EntityListBase<T> where T : AutoSystems, new()
{
	public DLAutoSystemsList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoSystems
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoSystems.Descricao, AutoSystems.SysID FROM AutoSystems", new object[0]);

		Clear();
		while (r.Read())
		{
			// A NULL Descricao becomes "". SysID goes through Helper.GetChars with no NULL check.
			this.Add(new object[] { _Database, r.IsDBNull(0) ? "" : Entitys.Helper.GetChars( r, 0), Entitys.Helper.GetChars( r, 1) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
