using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoAutocarroList
	/// <summary>
	/// Classe de Acesso a Dados para AutoAutocarro
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoAutocarroList<T> : EntityListBase<T> where T : AutoAutocarro, new()
{
	public DLAutoAutocarroList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoAutocarro
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoAutocarro.AutoCarroID, AutoAutocarro.Designacao, AutoAutocarro.DeviceID, AutoAutocarro.DispositivoID FROM AutoAutocarro", new object[0]);

		Clear();
		while (r.Read())
		{
			// AutoCarroID and Designacao must be non-NULL. A NULL DeviceID becomes "" and a NULL
			// DispositivoID becomes 0.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.GetString(1), 
                r.IsDBNull(2) ? "" :  Entitys.Helper.GetChars( r, 2), 
                r.IsDBNull(3) ? 0 : r.GetInt32(3) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
