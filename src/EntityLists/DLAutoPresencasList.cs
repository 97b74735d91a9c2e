using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoPresencasList
	/// <summary>
	/// Classe de Acesso a Dados para AutoPresencas
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoPresencasList<T> : EntityListBase<T> where T : AutoPresencas, new()
{
	public DLAutoPresencasList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoPresencas
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoPresencas.AutocarroID, AutoPresencas.AutoPresencasID, AutoPresencas.ParagemID, AutoPresencas.PresencasID, AutoPresencas.VoltaID FROM AutoPresencas", new object[0]);

		Clear();
		while (r.Read())
		{
			// AutoPresencasID and PresencasID are read with GetInt64, so those columns must be
			// bigint; the other three are read as int.
			this.Add(new object[] { _Database, r.GetInt32(0), r.GetInt64(1), r.GetInt32(2), r.GetInt64(3), r.GetInt32(4) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
