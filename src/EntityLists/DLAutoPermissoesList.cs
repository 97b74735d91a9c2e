/*
 * Reads all AutoPermissoes rows into the list, building one entity per row through the base Add.
 */
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAutoPermissoesList
	/// <summary>
	/// Classe de Acesso a Dados para AutoPermissoes
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAutoPermissoesList<T> : EntityListBase<T> where T : AutoPermissoes, new()
{
	public DLAutoPermissoesList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de AutoPermissoes
	/// </summary>
	public override void SelectRowAll()
	{
        // Seven columns; this ordinal order must match the argument order that T's Init expects.
        System.Data.IDataReader r = db.ExecuteReader("SELECT AutoPermissoes.Paragem, AutoPermissoes.Passe, AutoPermissoes.PermissaoID, AutoPermissoes.Updated, AutoPermissoes.UserID, AutoPermissoes.Validade, AutoPermissoes.Volta FROM AutoPermissoes", new object[0]);

		Clear();
		while (r.Read())
		{
			// Only Paragem and Volta, at 0 and 6, are null-checked and default to 0; a null in any
			// other column makes its typed getter throw.
			this.Add(new object[] { _Database, 
                r.IsDBNull(0) ? 0 : r.GetInt32(0), 
                r.GetBoolean(1), 
                r.GetInt32(2), 
                r.GetDateTime(3), 
                r.GetInt32(4), 
                r.GetDateTime(5), r.IsDBNull(6) ? 0 : r.GetInt32(6) }); 
		}
		// Closing the reader releases the connection, and CloseConnection then drops db's
		// reference to it.
		r.Close();
        db.CloseConnection();
	}
}
}
