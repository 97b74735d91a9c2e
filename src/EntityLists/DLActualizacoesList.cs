/*
 * Loads every row of the Actualizacoes table into this list, one entity per row, by handing each
 * row's values to the entity's Init through the base Add.
 */
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLActualizacoesList
	/// <summary>
	/// Classe de Acesso a Dados para Actualizacoes
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLActualizacoesList<T> : EntityListBase<T> where T : Actualizacoes, new()
{
	public DLActualizacoesList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de Actualizacoes
	/// </summary>
	public override void SelectRowAll()
	{
        // The select order fixes the ordinals read below; columns 0, 1 and 5 are read with no null
        // check.
        System.Data.IDataReader r = db.ExecuteReader("SELECT Actualizacoes.[Data], Actualizacoes.DispositivoID, Actualizacoes.Memoria, Actualizacoes.Processador, Actualizacoes.SistemaOP, Actualizacoes.Tipo, Actualizacoes.Versao, Actualizacoes.VersaoDB FROM Actualizacoes", new object[0]);

		// Clearing first makes a repeated call replace the list instead of appending to it.
		Clear();
		while (r.Read())
		{
			// The array order must match T's Init parameters, with the DB always first.
			this.Add(new object[] { _Database, 
                r.GetDateTime(0), 
                r.GetInt32(1), 
                Entitys.Helper.GetChars(r, 2),
                Entitys.Helper.GetChars(r, 3), 
                Entitys.Helper.GetChars(r, 4), 
                r.GetInt32(5),
                 Entitys.Helper.GetChars(r, 6), 
                 Entitys.Helper.GetChars( r, 7) }); 
		}
		r.Close();
        db.CloseConnection();
	}
}
}
