/*
 * Fills the list with every Cartao row, giving each entity its values in the order of the select
 * list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLCartaoList
	/// <summary>
	/// Classe de Acesso a Dados para Cartao
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLCartaoList<T> : EntityListBase<T> where T : Cartao, new()
{
	public DLCartaoList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de Cartao
	/// </summary>
	public override void SelectRowAll()
	{
        System.Data.IDataReader r = db.ExecuteReader("SELECT Cartao.CartaoId, Cartao.Credito, Cartao.CreditoSubs, Cartao.DataEmissao, Cartao.DataValidade, Cartao.Saldo, Cartao.Serial, Cartao.Tipo, Cartao.UId FROM Cartao", new object[0]);

		// Clears first so a rerun reflects only the current table contents.
		Clear();
		while (r.Read())
		{
			// Null issue and expiry dates at 3 and 4 become 1 January 1800 at midnight, and a null
			// Tipo at 7 becomes ""; the three decimal columns and Serial are read without a null
			// check.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.GetDecimal(1), 
                r.GetDecimal(2), 
                r.IsDBNull(3) ? new DateTime(1800,1,1,0,0,0) : r.GetDateTime(3), 
                r.IsDBNull(4) ? new DateTime(1800,1,1,0,0,0)  : r.GetDateTime(4), 
                r.GetDecimal(5), 
                r.GetString(6), 
                r.IsDBNull(7) ? "" : r.GetString(7), 
                r.GetInt32(8) }); 
		}
		// The reader close releases the connection, and CloseConnection then drops db's reference
		// to it.
		r.Close();
        db.CloseConnection();
	}
}
}
