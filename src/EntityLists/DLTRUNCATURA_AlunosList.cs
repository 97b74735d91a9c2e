/*
 * Reloads the whole TRUNCATURA_Alunos table into this list. SelectRowAll reads 29 columns, empties
 * the list, and for each row passes Add an array of _Database followed by the 29 values in SELECT
 * order, with NULLs in most columns replaced by default values.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTRUNCATURA_AlunosList<T> : EntityListBase<T> where T : DLTRUNCATURA_Alunos, new()
	{
		public DLTRUNCATURA_AlunosList(DB Database) : base(Database) { }

		/// <summary>
		/// Clear runs only after ExecuteReader has returned, so a query that throws leaves the
		/// previous rows in the list.
		/// </summary>
		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Alunos.AlunoId, TRUNCATURA_Alunos.AutorizaLivre, TRUNCATURA_Alunos.AutorizaSaida, TRUNCATURA_Alunos.AutorizaTempo, TRUNCATURA_Alunos.CodPostal1, TRUNCATURA_Alunos.CodPostal2, TRUNCATURA_Alunos.CodPostal3, TRUNCATURA_Alunos.ContaSubsidiada, TRUNCATURA_Alunos.Data_Nascimento, TRUNCATURA_Alunos.DataActua, TRUNCATURA_Alunos.DisplayMensagem, TRUNCATURA_Alunos.email, TRUNCATURA_Alunos.HoraActua, TRUNCATURA_Alunos.HorarioID, TRUNCATURA_Alunos.Localidade, TRUNCATURA_Alunos.Mensagem, TRUNCATURA_Alunos.Morada, TRUNCATURA_Alunos.Nacionalidade, TRUNCATURA_Alunos.Naturalidade, TRUNCATURA_Alunos.Nome, TRUNCATURA_Alunos.Nome_Encarregado, TRUNCATURA_Alunos.SaldoSubs, TRUNCATURA_Alunos.Sexo, TRUNCATURA_Alunos.SubsidioId, TRUNCATURA_Alunos.TelefoneEmprego, TRUNCATURA_Alunos.TelefoneResidencia, TRUNCATURA_Alunos.Telemovel, TRUNCATURA_Alunos.TurmaId, TRUNCATURA_Alunos.UId FROM TRUNCATURA_Alunos", Params);
			Clear();
			while (Reader.Read())
			{
				// NULL text becomes "", a NULL Data_Nascimento, DataActua or HoraActua becomes 1
				// Jan 1800, NULL ids become 0, and a NULL DisplayMensagem or Sexo becomes false
				// through the short-circuit &&. AlunoId, the three Autoriza flags, ContaSubsidiada
				// and SaldoSubs have no check and must be non-NULL. Slot n+1 holds ordinal n, e.g.
				// SaldoSubs at ordinal 21 lands in slot 22.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetBoolean(2), Reader.GetBoolean(3), Reader.IsDBNull(4) ? "" : Reader.GetString(4), Reader.IsDBNull(5) ? "" : Reader.GetString(5), Reader.IsDBNull(6) ? "" : Reader.GetString(6), Reader.GetBoolean(7), Reader.IsDBNull(8) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(8), Reader.IsDBNull(9) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(9), !Reader.IsDBNull(10) && Reader.GetBoolean(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.IsDBNull(12) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(12), Reader.IsDBNull(13) ? 0 : Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.IsDBNull(16) ? "" : Reader.GetString(16), Reader.IsDBNull(17) ? "" : Reader.GetString(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.IsDBNull(20) ? "" : Reader.GetString(20), Reader.GetDecimal(21), !Reader.IsDBNull(22) && Reader.GetBoolean(22), Reader.IsDBNull(23) ? 0 : Reader.GetInt32(23), Reader.IsDBNull(24) ? "" : Reader.GetString(24), Reader.IsDBNull(25) ? "" : Reader.GetString(25), Reader.IsDBNull(26) ? "" : Reader.GetString(26), Reader.IsDBNull(27) ? 0 : Reader.GetInt32(27), Reader.IsDBNull(28) ? 0 : Reader.GetInt32(28) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
