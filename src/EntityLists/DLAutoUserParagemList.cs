using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoUserParagemList
	/// <summary>
	/// Classe de Acesso a Dados para AutoUserParagem
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoUserParagemList<T> : EntityListBase<T> where T : AutoUserParagem, new()
{
	public DLAutoUserParagemList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoUserParagem
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoUserParagem.Indice, AutoUserParagem.ParagemID, AutoUserParagem.UId FROM AutoUserParagem", new object[0]);

		Clear();
		while (r.Read())
		{
			// UId is read with GetDecimal here, so this entity receives a decimal where other
			// lists read UId as an int.
			this.Add(new object[] { _Database, r.GetInt32(0), r.GetInt32(1), r.GetDecimal(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
