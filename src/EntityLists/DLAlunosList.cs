/*
 * Fills the list with every Alunos row, mapping database nulls to fixed defaults so each entity's
 * Init gets a full set of values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.EntityLists
{
	//  --------------------------------------------------------
	//  DLAlunosList
	/// <summary>
	/// Classe de Acesso a Dados para Alunos
	/// </summary>
	/// <typeparam name="T">Tipo de Objecto</typeparam>
	public class DLAlunosList<T> : EntityListBase<T> where T : Alunos, new()
{
	public DLAlunosList(DB Database):base(Database)
	{
	}

	// Methods

	/// <summary>
	/// Retorna todos os registos de Alunos
	/// </summary>
	public override void SelectRowAll()
	{
        // Twenty-nine columns are selected; their order fixes the ordinals 0 to 28 used in the row
        // mapping.
        System.Data.IDataReader r = db.ExecuteReader("SELECT Alunos.AlunoId, Alunos.AutorizaLivre, Alunos.AutorizaSaida, Alunos.AutorizaTempo, Alunos.CodPostal1, Alunos.CodPostal2, Alunos.CodPostal3, Alunos.ContaSubsidiada, Alunos.Data_Nascimento, Alunos.DataActua, Alunos.DisplayMensagem, Alunos.email, Alunos.HoraActua, Alunos.HorarioID, Alunos.Localidade, Alunos.Mensagem, Alunos.Morada, Alunos.Nacionalidade, Alunos.Naturalidade, Alunos.Nome, Alunos.Nome_Encarregado, Alunos.SaldoSubs, Alunos.Sexo, Alunos.SubsidioId, Alunos.TelefoneEmprego, Alunos.TelefoneResidencia, Alunos.Telemovel, Alunos.TurmaId, Alunos.UId FROM Alunos", new object[0]);

		// Removes earlier rows so repeated calls do not duplicate entries.
		Clear();
		while (r.Read())
		{
			// Nulls become "" for text, 0 for integers and 1 January 1800 at midnight for dates,
			// while columns 1 to 3, 7 and 21 are read with no null check. For the flags at 10 and
			// 22, a null short-circuits to false before GetBoolean runs: a NULL DisplayMensagem
			// gives !true && ..., which is false. The DB plus 29 values makes 30 Init arguments.
			this.Add(new object[] { _Database, 
                r.GetInt32(0), 
                r.GetBoolean(1), 
                r.GetBoolean(2), 
                r.GetBoolean(3), 
                r.IsDBNull(4) ? "" : r.GetString(4), 
                r.IsDBNull(5) ? "" : r.GetString(5), 
                r.IsDBNull(6) ? "" : r.GetString(6), 
                r.GetBoolean(7),  
                r.IsDBNull(8) ? new DateTime(1800, 1, 1, 0,0,0) : r.GetDateTime(8), 
                r.IsDBNull(9) ? new DateTime(1800, 1, 1, 0,0,0) : r.GetDateTime(9),
                !r.IsDBNull(10) && r.GetBoolean(10), 
                r.IsDBNull(11) ? "" : r.GetString(11), 
                r.IsDBNull(12) ? new DateTime(1800, 1, 1, 0,0,0) : r.GetDateTime(12), 
                r.IsDBNull(13) ? 0 : r.GetInt32(13), 
                r.IsDBNull(14) ? "" : r.GetString(14), 
                r.IsDBNull(15) ? "" : r.GetString(15),
                 r.IsDBNull(16) ? "" : r.GetString(16), 
                 r.IsDBNull(17) ? "" : r.GetString(17), 
                 r.IsDBNull(18) ? "" : r.GetString(18), 
                 r.IsDBNull(19) ? "" : r.GetString(19), 
                 r.IsDBNull(20) ? "" : r.GetString(20) , 
                 r.GetDecimal(21), !r.IsDBNull(22) && r.GetBoolean(22),
                r.IsDBNull(23) ? 0 : r.GetInt32(23) , 
                r.IsDBNull(24) ? "" : r.GetString(24), 
                r.IsDBNull(25) ? "" : r.GetString(25), 
                r.IsDBNull(26) ? "" : r.GetString(26), 
                r.IsDBNull(27) ? 0 : r.GetInt32(27),
                r.IsDBNull(28) ? 0 : r.GetInt32(28) }); 
		}
		// The reader was opened with CommandBehavior.CloseConnection, so closing it also closes
		// its connection; CloseConnection then clears db's stored reference, so a later call has
		// nothing left to close.
		r.Close();
        db.CloseConnection();
	}
}
}
