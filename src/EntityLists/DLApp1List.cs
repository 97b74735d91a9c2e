using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLApp1List
	/// <summary>
	/// Classe de Acesso a Dados para App1
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLApp1List<T> : EntityListBase<T> where T : App1, new()
{
	public DLApp1List(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de App1
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT App1.AplicacaoID, App1.DesignacaoApp, App1.Version FROM App1", new object[0]);

		Clear();
		while (r.Read())
		{
			// Every column is checked: a NULL AplicacaoID becomes 0 and NULL text becomes "", so
			// no NULL stops the load.
			this.Add(new object[] { _Database, 
                r.IsDBNull(0) ? 0 : r.GetInt32(0), 
                r.IsDBNull(1) ? "" : r.GetString(1), 
                r.IsDBNull(2) ? "" : r.GetString(2) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
