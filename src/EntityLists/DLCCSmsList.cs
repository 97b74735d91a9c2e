/*
 * Loads every CCSms row into the list as entities, each built by passing the row's values, after
 * the DB, to the entity's Init.
 */
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLCCSmsList
	/// <summary>
	/// Classe de Acesso a Dados para CCSms
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLCCSmsList<T> : EntityListBase<T> where T : CCSms, new()
{
	public DLCCSmsList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de CCSms
	/// </summary>
	public override void SelectRowAll()
	{
        // Ten columns, consumed by ordinals 0 to 9 in exactly this order.
        System.Data.IDataReader r = db.ExecuteReader("SELECT CCSms.Assunto, CCSms.CCsmsid, CCSms.[Data], CCSms.DispositivoID, CCSms.FuncID, CCSms.SaldoAnt, CCSms.Tipo, CCSms.TipoSmsID, CCSms.Uid, CCSms.Valor FROM CCSms", new object[0]);

		Clear();
		while (r.Read())
		{
            // Only DispositivoID at 3 is null-checked, defaulting to 0; Tipo at 6 goes through
            // Entitys.Helper.GetChars, and SaldoAnt and Valor are read as decimals.
            this.Add(new object[] { _Database, 
                r.GetString(0),
                r.GetInt32(1), 
                r.GetDateTime(2), 
                r.IsDBNull(3) ? 0 : r.GetInt32(3),  
                r.GetInt32(4),
                r.GetDecimal(5), 
                Entitys.Helper.GetChars(r, 6), 
                r.GetInt32(7), 
                r.GetInt32(8), 
                r.GetDecimal(9) }); 
		}
		// Closing the reader closes the connection too; CloseConnection then clears db's stored
		// reference.
		r.Close();
        db.CloseConnection();
	}
}
}
