using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAppList
	/// <summary>
	/// Classe de Acesso a Dados para App
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAppList<T> : EntityListBase<T> where T : App, new()
{
	public DLAppList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de App
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT App.AplicacaoID, App.DesignacaoApp, App.Version FROM App", new object[0]);

		Clear();
		while (r.Read())
		{
			// Unlike App1, AplicacaoID here is read unchecked and throws on NULL. Version goes
			// through Helper.GetChars only when it is not NULL, and is "" otherwise.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.IsDBNull(1) ? "" : r.GetString(1), 
                r.IsDBNull(2) ? "" :  Entitys.Helper.GetChars( r, 2)}); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
