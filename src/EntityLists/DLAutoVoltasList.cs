using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoVoltasList
	/// <summary>
	/// Classe de Acesso a Dados para AutoVoltas
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoVoltasList<T> : EntityListBase<T> where T : AutoVoltas, new()
{
	public DLAutoVoltasList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoVoltas
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoVoltas.Designacao, AutoVoltas.PercursoID, AutoVoltas.TipoAcesso, AutoVoltas.Updated, AutoVoltas.VoltaID FROM AutoVoltas", new object[0]);

		Clear();
		while (r.Read())
		{
			// TipoAcesso is read with GetBoolean. No column has a NULL default, so every field
			// must be present.
			this.Add(new object[] { _Database, r.GetString(0), r.GetInt32(1), r.GetBoolean(2), r.GetDateTime(3), r.GetInt32(4) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
