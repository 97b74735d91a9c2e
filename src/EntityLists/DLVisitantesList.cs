/*
 * Reloads the whole Visitantes table into this list. SelectRowAll reads 20 columns, empties the
 * list once the query has returned, and passes Add one array per row holding _Database and the
 * values in SELECT order, with defaults in place of NULLs for most columns.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLVisitantesList<T> : EntityListBase<T> where T : DLVisitantes, new()
	{
		public DLVisitantesList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Visitantes.CodPostal1, Visitantes.CodPostal2, Visitantes.CodPostal3, Visitantes.Credito, Visitantes.Data_Nascimento, Visitantes.Email, Visitantes.Empresa, Visitantes.Localidade, Visitantes.Morada, Visitantes.Nacionalidade, Visitantes.Naturalidade, Visitantes.NIF, Visitantes.Nome, Visitantes.Saldo, Visitantes.Sexo, Visitantes.TelefoneEmprego, Visitantes.TelefoneResidencia, Visitantes.Telemovel, Visitantes.UId, Visitantes.VisitanteId FROM Visitantes", Params);
			Clear();
			while (Reader.Read())
			{
				// NULL text becomes "", a NULL Data_Nascimento becomes 1 Jan 1800, a NULL Sexo
				// becomes false, and a NULL UId becomes 0. Credito, Saldo and VisitanteId must be
				// non-NULL. Slot n+1 holds ordinal n, so NIF at ordinal 11 lands in slot 12.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? "" : Reader.GetString(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? "" : Reader.GetString(2), Reader.GetDecimal(3), Reader.IsDBNull(4) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(4), Reader.IsDBNull(5) ? "" : Reader.GetString(5), Reader.IsDBNull(6) ? "" : Reader.GetString(6), Reader.IsDBNull(7) ? "" : Reader.GetString(7), Reader.IsDBNull(8) ? "" : Reader.GetString(8), Reader.IsDBNull(9) ? "" : Reader.GetString(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetDecimal(13), !Reader.IsDBNull(14) && Reader.GetBoolean(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.IsDBNull(16) ? "" : Reader.GetString(16), Reader.IsDBNull(17) ? "" : Reader.GetString(17), Reader.IsDBNull(18) ? 0 : Reader.GetInt32(18), Reader.GetInt32(19) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
