/*
 * Reads all CartaoSubst rows into this list, one entity per row, replacing nulls in optional
 * columns with defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLCartaoSubstList
	/// <summary>
	/// Classe de Acesso a Dados para CartaoSubst
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLCartaoSubstList<T> : EntityListBase<T> where T : CartaoSubst, new()
{
	public DLCartaoSubstList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de CartaoSubst
	/// </summary>
	public override void SelectRowAll()
	{
        // Nine columns, consumed by ordinals 0 to 8 in this order.
        System.Data.IDataReader r = db.ExecuteReader("SELECT CartaoSubst.CartaoAtribuido, CartaoSubst.CartaoSubstituido, CartaoSubst.[Data], CartaoSubst.FuncID, CartaoSubst.Motivo, CartaoSubst.PosID, CartaoSubst.RefUid, CartaoSubst.TipoCartao, CartaoSubst.Validade FROM CartaoSubst", new object[0]);

		Clear();
		while (r.Read())
		{
			// FuncID at 3 defaults to 0, Motivo at 4 to "", TipoCartao at 7 to "" before
			// Helper.GetChars is reached, and Validade at 8 to 1 January 1800 at midnight; the
			// remaining columns must not be null.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.GetInt32(1), 
                r.GetDateTime(2), 
                r.IsDBNull(3) ? 0 : r.GetInt32(3), 
                r.IsDBNull(4) ? "" : r.GetString(4), 
                r.GetInt32(5), 
                r.GetInt32(6), 
                r.IsDBNull(7) ? "" : Entitys.Helper.GetChars( r, 7), 
                r.IsDBNull(8) ? new DateTime(1800,1,1,0,0,0) : r.GetDateTime(8) }); 
		}
		// Closing the reader releases the connection; CloseConnection then clears db's stored
		// reference.
		r.Close();
        db.CloseConnection();
	}
}
}
