using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	/// <summary>
	/// List of card replacement rows; SelectRowAll replaces its contents with every row of
	/// SubsituiçãoCartão.
	/// </summary>
	public class DLSubsituiçãoCartãoList<T> : EntityListBase<T> where T : DLSubsituiçãoCartão, new()
	{
		public DLSubsituiçãoCartãoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			// The column order in this SELECT fixes the reader ordinals below. Adding or moving a
			// column shifts every index in the Add call.
			IDataReader Reader = db.ExecuteReader("SELECT SubsituiçãoCartão.CartaoID, SubsituiçãoCartão.[Data], SubsituiçãoCartão.Hora, SubsituiçãoCartão.PosID, SubsituiçãoCartão.SubstCartaoID, SubsituiçãoCartão.Uid FROM SubsituiçãoCartão", Params);
			// Clear runs only after the query has returned. If ExecuteReader throws, the list
			// keeps its previous rows.
			Clear();
			while (Reader.Read())
			{
				// The array starts with the database, followed by one value per column in SELECT
				// order. None of these columns is checked with IsDBNull, so a NULL in any of them
				// throws. Hora is read with GetDateTime, so it must come back as a date/time type.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetDateTime(1), Reader.GetDateTime(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLtblIvaList<T> : EntityListBase<T> where T : DLtblIva, new()
	{
		public DLtblIvaList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT tblIva.Deleted, tblIva.Designacao, tblIva.IvaID, tblIva.Valor FROM tblIva", Params);
			Clear();
			while (Reader.Read())
			{
				// Valor is read with GetInt32, so the rate column must be an integer type. A
				// decimal column would fail the cast.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.GetString(1), Reader.GetInt32(2), Reader.GetInt32(3) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTiposLeitorList<T> : EntityListBase<T> where T : DLTiposLeitor, new()
	{
		public DLTiposLeitorList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TiposLeitor.Designacao, TiposLeitor.TipoLeitorID FROM TiposLeitor", Params);
			Clear();
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.GetString(0), Reader.GetInt32(1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTituloRefeicaoList<T> : EntityListBase<T> where T : DLTituloRefeicao, new()
	{
		public DLTituloRefeicaoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TituloRefeicao.Deleted, TituloRefeicao.LimiteActivo, TituloRefeicao.MaxRef, TituloRefeicao.Principal, TituloRefeicao.RefCor, TituloRefeicao.Titulo FROM TituloRefeicao", Params);
			Clear();
			while (Reader.Read())
			{
				// Titulo goes through Helper.GetChars with no NULL check. The other text column
				// here is read with GetString.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.GetBoolean(1), Reader.GetInt32(2), Reader.GetBoolean(3), Reader.GetString(4), Helper.GetChars(Reader, 5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTrocosList<T> : EntityListBase<T> where T : DLTrocos, new()
	{
		public DLTrocosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Trocos.[Data], Trocos.DataEntrega, Trocos.DispositivoID, Trocos.Entregue, Trocos.ID, Trocos.RefCReciboID, Trocos.RefDReciboID, Trocos.RefFuncID, Trocos.RefReciboEntrega, Trocos.Uid, Trocos.Validacao, Trocos.Valor FROM Trocos", Params);
			Clear();
			while (Reader.Read())
			{
				// A NULL DataEntrega becomes 1 Jan 1800, so code reading these entities must test
				// for that date, since it never sees null. A NULL RefFuncID or RefReciboEntrega
				// becomes 0.
				Add(new object[] { _Database, Reader.GetDateTime(0), Reader.IsDBNull(1) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(1), Reader.GetInt32(2), Reader.GetBoolean(3), Reader.GetInt32(4), Reader.GetInt32(5), Reader.GetInt32(6), Reader.IsDBNull(7) ? 0 : Reader.GetInt32(7), Reader.IsDBNull(8) ? 0 : Reader.GetInt32(8), Reader.GetInt32(9), Reader.GetInt32(10), Reader.GetDecimal(11) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTRUNCATURA_AlunosList<T> : EntityListBase<T> where T : DLTRUNCATURA_Alunos, new()
	{
		public DLTRUNCATURA_AlunosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Alunos.AlunoId, TRUNCATURA_Alunos.AutorizaLivre, TRUNCATURA_Alunos.AutorizaSaida, TRUNCATURA_Alunos.AutorizaTempo, TRUNCATURA_Alunos.CodPostal1, TRUNCATURA_Alunos.CodPostal2, TRUNCATURA_Alunos.CodPostal3, TRUNCATURA_Alunos.ContaSubsidiada, TRUNCATURA_Alunos.Data_Nascimento, TRUNCATURA_Alunos.DataActua, TRUNCATURA_Alunos.DisplayMensagem, TRUNCATURA_Alunos.email, TRUNCATURA_Alunos.HoraActua, TRUNCATURA_Alunos.HorarioID, TRUNCATURA_Alunos.Localidade, TRUNCATURA_Alunos.Mensagem, TRUNCATURA_Alunos.Morada, TRUNCATURA_Alunos.Nacionalidade, TRUNCATURA_Alunos.Naturalidade, TRUNCATURA_Alunos.Nome, TRUNCATURA_Alunos.Nome_Encarregado, TRUNCATURA_Alunos.SaldoSubs, TRUNCATURA_Alunos.Sexo, TRUNCATURA_Alunos.SubsidioId, TRUNCATURA_Alunos.TelefoneEmprego, TRUNCATURA_Alunos.TelefoneResidencia, TRUNCATURA_Alunos.Telemovel, TRUNCATURA_Alunos.TurmaId, TRUNCATURA_Alunos.UId FROM TRUNCATURA_Alunos", Params);
			Clear();
			while (Reader.Read())
			{
				// Nullable columns map to fixed values: "" for text, 0 for ids, 1 Jan 1800 for
				// dates. DisplayMensagem and Sexo use !IsDBNull && GetBoolean. A NULL reads as
				// false, and short-circuiting means GetBoolean is never called on it. SaldoSubs
				// has no NULL check.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetBoolean(2), Reader.GetBoolean(3), Reader.IsDBNull(4) ? "" : Reader.GetString(4), Reader.IsDBNull(5) ? "" : Reader.GetString(5), Reader.IsDBNull(6) ? "" : Reader.GetString(6), Reader.GetBoolean(7), Reader.IsDBNull(8) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(8), Reader.IsDBNull(9) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(9), !Reader.IsDBNull(10) && Reader.GetBoolean(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.IsDBNull(12) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(12), Reader.IsDBNull(13) ? 0 : Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.IsDBNull(16) ? "" : Reader.GetString(16), Reader.IsDBNull(17) ? "" : Reader.GetString(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.IsDBNull(20) ? "" : Reader.GetString(20), Reader.GetDecimal(21), !Reader.IsDBNull(22) && Reader.GetBoolean(22), Reader.IsDBNull(23) ? 0 : Reader.GetInt32(23), Reader.IsDBNull(24) ? "" : Reader.GetString(24), Reader.IsDBNull(25) ? "" : Reader.GetString(25), Reader.IsDBNull(26) ? "" : Reader.GetString(26), Reader.IsDBNull(27) ? 0 : Reader.GetInt32(27), Reader.IsDBNull(28) ? 0 : Reader.GetInt32(28) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTRUNCATURA_CiclosList<T> : EntityListBase<T> where T : DLTRUNCATURA_Ciclos, new()
	{
		public DLTRUNCATURA_CiclosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Ciclos.Ano, TRUNCATURA_Ciclos.IDCiclo FROM TRUNCATURA_Ciclos", Params);
			Clear();
			while (Reader.Read())
			{
				// Both columns turn NULL into 0, so a row with a NULL IDCiclo looks the same as
				// one with IDCiclo 0.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? 0 : Reader.GetInt32(1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTRUNCATURA_UtilizadoresList<T> : EntityListBase<T> where T : DLTRUNCATURA_Utilizadores, new()
	{
		public DLTRUNCATURA_UtilizadoresList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TRUNCATURA_Utilizadores.AceitaSMS, TRUNCATURA_Utilizadores.ArquivoBI, TRUNCATURA_Utilizadores.Credito, TRUNCATURA_Utilizadores.CreditoSubs, TRUNCATURA_Utilizadores.Deleted, TRUNCATURA_Utilizadores.dom, TRUNCATURA_Utilizadores.EmissaoBI, TRUNCATURA_Utilizadores.ExtPass, TRUNCATURA_Utilizadores.LimiteDiarioCompras, TRUNCATURA_Utilizadores.LimiteRef, TRUNCATURA_Utilizadores.NBI, TRUNCATURA_Utilizadores.Nivel, TRUNCATURA_Utilizadores.Nm_Cartao, TRUNCATURA_Utilizadores.NMaxRef, TRUNCATURA_Utilizadores.Nome, TRUNCATURA_Utilizadores.Obs, TRUNCATURA_Utilizadores.Operador, TRUNCATURA_Utilizadores.Passe, TRUNCATURA_Utilizadores.Password, TRUNCATURA_Utilizadores.PathFoto, TRUNCATURA_Utilizadores.PodeMarcar, TRUNCATURA_Utilizadores.qua, TRUNCATURA_Utilizadores.qui, TRUNCATURA_Utilizadores.sab, TRUNCATURA_Utilizadores.Saldo, TRUNCATURA_Utilizadores.SaldoSMS, TRUNCATURA_Utilizadores.seg, TRUNCATURA_Utilizadores.sex, TRUNCATURA_Utilizadores.SMSAtrasos, TRUNCATURA_Utilizadores.SMSEscola, TRUNCATURA_Utilizadores.SMSMinAviso, TRUNCATURA_Utilizadores.SMSTurma, TRUNCATURA_Utilizadores.SubsAlternativo, TRUNCATURA_Utilizadores.SubsidioID, TRUNCATURA_Utilizadores.ter, TRUNCATURA_Utilizadores.TipoU, TRUNCATURA_Utilizadores.TR2000, TRUNCATURA_Utilizadores.TurnoAlm, TRUNCATURA_Utilizadores.UId, TRUNCATURA_Utilizadores.ValidadeBI, TRUNCATURA_Utilizadores.ValidadePasse FROM TRUNCATURA_Utilizadores", Params);
			Clear();
			while (Reader.Read())
			{
				// For Nivel, the (byte) cast keeps the boxed value a byte. With a bare 0, the
				// conditional's type would be int. TurnoAlm (ordinal 37) is read here without a
				// NULL check, unlike in the Utilizadores list.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.GetBoolean(5), Reader.IsDBNull(6) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(6), Reader.GetString(7), Reader.GetDecimal(8), Reader.GetBoolean(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? (byte)0 : Reader.GetByte(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.GetBoolean(16), Reader.GetBoolean(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetBoolean(22), Reader.GetBoolean(23), Reader.GetDecimal(24), Reader.GetDecimal(25), Reader.GetBoolean(26), Reader.GetBoolean(27), Reader.GetBoolean(28), Reader.GetBoolean(29), Reader.GetDecimal(30), Reader.GetBoolean(31), Reader.IsDBNull(32) ? 0 : Reader.GetInt32(32), Reader.GetInt32(33), Reader.GetBoolean(34), Reader.IsDBNull(35) ? "" : Reader.GetString(35), Reader.GetBoolean(36), Reader.GetInt32(37), Reader.GetDecimal(38), Reader.IsDBNull(39) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(39), Reader.GetDateTime(40) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTurmasList<T> : EntityListBase<T> where T : DLTurmas, new()
	{
		public DLTurmasList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Turmas.Ano, Turmas.Designacao, Turmas.HorarioID, Turmas.ProfId, Turmas.TurmaId FROM Turmas", Params);
			Clear();
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLTurnosList<T> : EntityListBase<T> where T : DLTurnos, new()
	{
		public DLTurnosList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Turnos.Deleted, Turnos.Designação, Turnos.Fim, Turnos.Inicio, Turnos.TurnoID FROM Turnos", Params);
			Clear();
			while (Reader.Read())
			{
				// Fim and Inicio are read with GetDateTime, so they must be stored as date/time. A
				// SQL time column comes back as TimeSpan and the cast throws. Designação reaches
				// Helper.GetChars with no NULL check.
				Add(new object[] { _Database, Reader.GetBoolean(0), Helper.GetChars(Reader, 1), Reader.GetDateTime(2), Reader.GetDateTime(3), Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLUltimoTempoList<T> : EntityListBase<T> where T : DLUltimoTempo, new()
	{
		public DLUltimoTempoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT UltimoTempo.Dia, UltimoTempo.HoraFim, UltimoTempo.HoraInicio, UltimoTempo.Prof, UltimoTempo.TurmaID FROM UltimoTempo", Params);
			Clear();
			while (Reader.Read())
			{
				// Prof is checked for NULL before Helper.GetChars is called. A NULL becomes "".
				Add(new object[] { _Database, Reader.GetDateTime(0), Reader.GetDateTime(1), Reader.GetDateTime(2), Reader.IsDBNull(3) ? "" : Helper.GetChars(Reader, 3), Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLUtilizadoresList<T> : EntityListBase<T> where T : DLUtilizadores, new()
	{
		public DLUtilizadoresList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			// ORDER BY Uid DESC makes the list start at the highest Uid. The other lists have no
			// ORDER BY, so their row order is whatever the server returns.
			IDataReader Reader = db.ExecuteReader("SELECT Utilizadores.AceitaSMS, Utilizadores.ArquivoBI, Utilizadores.Credito, Utilizadores.CreditoSubs, Utilizadores.Deleted, Utilizadores.dom, Utilizadores.EmissaoBI, Utilizadores.ExtPass, Utilizadores.LimiteDiarioCompras, Utilizadores.LimiteRef, Utilizadores.NBI, Utilizadores.Nivel, Utilizadores.Nm_Cartao, Utilizadores.NMaxRef, Utilizadores.Nome, Utilizadores.Obs, Utilizadores.Operador, Utilizadores.Passe, Utilizadores.Password, Utilizadores.PathFoto, Utilizadores.PodeMarcar, Utilizadores.qua, Utilizadores.qui, Utilizadores.sab, Utilizadores.Saldo, Utilizadores.SaldoSMS, Utilizadores.seg, Utilizadores.sex, Utilizadores.SMSAtrasos, Utilizadores.SMSEscola, Utilizadores.SMSMinAviso, Utilizadores.SMSTurma, Utilizadores.SubsAlternativo, Utilizadores.SubsidioID, Utilizadores.ter, Utilizadores.TipoU, Utilizadores.TR2000, Utilizadores.TurnoAlm, Utilizadores.UId, Utilizadores.ValidadeBI, Utilizadores.ValidadePasse FROM Utilizadores ORDER BY Uid DESC", Params);
			Clear();
			while (Reader.Read())
			{
				// This is the same mapping as the TRUNCATURA_Utilizadores list, except TurnoAlm
				// (37), which here turns NULL into 0. Keep the two ordinal lists in step when
				// columns change.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.GetBoolean(5), Reader.IsDBNull(6) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(6), Reader.GetString(7), Reader.GetDecimal(8), Reader.GetBoolean(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? (byte)0 : Reader.GetByte(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetInt32(13), Reader.IsDBNull(14) ? "" : Reader.GetString(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.GetBoolean(16), Reader.GetBoolean(17), Reader.IsDBNull(18) ? "" : Reader.GetString(18), Reader.IsDBNull(19) ? "" : Reader.GetString(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetBoolean(22), Reader.GetBoolean(23), Reader.GetDecimal(24), Reader.GetDecimal(25), Reader.GetBoolean(26), Reader.GetBoolean(27), Reader.GetBoolean(28), Reader.GetBoolean(29), Reader.GetDecimal(30), Reader.GetBoolean(31), Reader.IsDBNull(32) ? 0 : Reader.GetInt32(32), Reader.GetInt32(33), Reader.GetBoolean(34), Reader.IsDBNull(35) ? "" : Reader.GetString(35), Reader.GetBoolean(36), Reader.IsDBNull(37) ? 0 : Reader.GetInt32(37), Reader.GetDecimal(38), Reader.IsDBNull(39) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(39), Reader.GetDateTime(40) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLVendasPersList<T> : EntityListBase<T> where T : DLVendasPers, new()
	{
		public DLVendasPersList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT VendasPers.ID, VendasPers.LimiteDiario, VendasPers.Preco, VendasPers.ProdutoID, VendasPers.Qtd, VendasPers.Uid FROM VendasPers", Params);
            Clear();
            // The null check comes after Clear, so a null reader leaves the list empty rather than
            // holding the old rows.
            if (Reader == null)
                return;
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetDecimal(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function

        /// <summary>
        /// Replaces the list with the VendasPers rows whose UID equals uid. When no row matches,
        /// the list ends up empty.
        /// </summary>
        public void SelectRowByUtilizador(int uid)
        {
            object[] Params = { };
            IDataReader Reader = db.ExecuteReader("SELECT VendasPers.ID, VendasPers.LimiteDiario, VendasPers.Preco, VendasPers.ProdutoID, VendasPers.Qtd, VendasPers.Uid FROM VendasPers where UID =" + uid.ToString(), Params);
            Clear();
            if (Reader == null)
                return;
            while (Reader.Read())
            {
                // A row that throws while being converted or added is skipped, and the loop moves
                // on to the next row. The list can therefore hold fewer rows than the query
                // matched.
                try
                {
                    Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetBoolean(1), Reader.GetDecimal(2), Reader.GetInt32(3), Reader.GetInt32(4), Reader.GetInt32(5) });
                }
                catch
                {
                }
            }
            Reader.Close();
            db.CloseConnection();
        }//function
	}//class

    
	public class DLVendingCfgList<T> : EntityListBase<T> where T : DLVendingCfg, new()
	{
		public DLVendingCfgList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT VendingCfg.DispositivoID, VendingCfg.NumProduto, VendingCfg.ProdutoID FROM VendingCfg", Params);
			Clear();
			while (Reader.Read())
			{
				// NumProduto is text and is read with GetString without a NULL check.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetString(1), Reader.GetInt32(2) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLVersionList<T> : EntityListBase<T> where T : DLVersion, new()
	{
		public DLVersionList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT Version.[Data], Version.Version FROM Version", Params);
			Clear();
			while (Reader.Read())
			{
				// A NULL Data becomes 1 Jan 1800 and a NULL Version becomes "". Helper.GetChars is
				// only called on a non-NULL value.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(0), Reader.IsDBNull(1) ? "" : Helper.GetChars(Reader, 1) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLView1List<T> : EntityListBase<T> where T : DLView1, new()
	{
		public DLView1List(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			// Same columns and NULL mapping as the Turmas list.
			IDataReader Reader = db.ExecuteReader("SELECT View1.Ano, View1.Designacao, View1.HorarioID, View1.ProfId, View1.TurmaId FROM View1", Params);
			Clear();
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLView2List<T> : EntityListBase<T> where T : DLView2, new()
	{
		public DLView2List(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT View2.Entregue, View2.LinhaID, View2.ProdutoID, View2.Qtd, View2.ReciboID, View2.UID, View2.ValorTotal, View2.ValorTotalSubs, View2.ValorUnitario, View2.ValorUnitarioSubs FROM View2", Params);
			Clear();
			while (Reader.Read())
			{
				// Entregue is read with GetInt32, so the view must expose it as an integer, unlike
				// the Boolean Trocos.Entregue. In the decimal branches the bare 0 converts to
				// decimal, so the boxed value is a decimal either way. A NULL total therefore
				// looks the same as a real zero.
				Add(new object[] { _Database, Reader.GetInt32(0), Reader.GetInt32(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4), Reader.IsDBNull(5) ? 0 : Reader.GetInt32(5), Reader.IsDBNull(6) ? 0 : Reader.GetDecimal(6), Reader.IsDBNull(7) ? 0 : Reader.GetDecimal(7), Reader.IsDBNull(8) ? 0 : Reader.GetDecimal(8), Reader.IsDBNull(9) ? 0 : Reader.GetDecimal(9) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLVIEW3List<T> : EntityListBase<T> where T : DLVIEW3, new()
	{
		public DLVIEW3List(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			// Same columns and NULL mapping as the Turmas list.
			IDataReader Reader = db.ExecuteReader("SELECT VIEW3.Ano, VIEW3.Designacao, VIEW3.HorarioID, VIEW3.ProfId, VIEW3.TurmaId FROM VIEW3", Params);
			Clear();
			while (Reader.Read())
			{
				Add(new object[] { _Database, Reader.IsDBNull(0) ? 0 : Reader.GetInt32(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? 0 : Reader.GetInt32(2), Reader.IsDBNull(3) ? 0 : Reader.GetInt32(3), Reader.IsDBNull(4) ? 0 : Reader.GetInt32(4) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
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
				// Credito and Saldo have no NULL check and throw on NULL. A NULL Sexo reads as
				// false. VisitanteId must be non-NULL, while a NULL UId becomes 0.
				Add(new object[] { _Database, Reader.IsDBNull(0) ? "" : Reader.GetString(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.IsDBNull(2) ? "" : Reader.GetString(2), Reader.GetDecimal(3), Reader.IsDBNull(4) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(4), Reader.IsDBNull(5) ? "" : Reader.GetString(5), Reader.IsDBNull(6) ? "" : Reader.GetString(6), Reader.IsDBNull(7) ? "" : Reader.GetString(7), Reader.IsDBNull(8) ? "" : Reader.GetString(8), Reader.IsDBNull(9) ? "" : Reader.GetString(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.IsDBNull(12) ? "" : Reader.GetString(12), Reader.GetDecimal(13), !Reader.IsDBNull(14) && Reader.GetBoolean(14), Reader.IsDBNull(15) ? "" : Reader.GetString(15), Reader.IsDBNull(16) ? "" : Reader.GetString(16), Reader.IsDBNull(17) ? "" : Reader.GetString(17), Reader.IsDBNull(18) ? 0 : Reader.GetInt32(18), Reader.GetInt32(19) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
	public class DLvvList<T> : EntityListBase<T> where T : DLvv, new()
	{
		public DLvvList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT vv.AceitaSMS, vv.ArquivoBI, vv.Credito, vv.CreditoSubs, vv.dom, vv.EmissaoBI, vv.LimiteRef, vv.NBI, vv.Nivel, vv.Nome, vv.Password, vv.PathFoto, vv.PodeMarcar, vv.qua, vv.qui, vv.sab, vv.Saldo, vv.SaldoSMS, vv.seg, vv.sex, vv.SMSAtrasos, vv.SMSEscola, vv.SMSMinAviso, vv.SMSTurma, vv.SubsAlternativo, vv.ter, vv.TipoU, vv.UId, vv.ValidadeBI FROM vv", Params);
			Clear();
			while (Reader.Read())
			{
				// vv selects fewer columns than Utilizadores, so its ordinals differ from the user
				// lists. For example, Nivel is at 8 here, not 11.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.IsDBNull(1) ? "" : Reader.GetString(1), Reader.GetDecimal(2), Reader.GetDecimal(3), Reader.GetBoolean(4), Reader.IsDBNull(5) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(5), Reader.GetBoolean(6), Reader.IsDBNull(7) ? "" : Reader.GetString(7), Reader.IsDBNull(8) ? (byte)0 : Reader.GetByte(8), Reader.IsDBNull(9) ? "" : Reader.GetString(9), Reader.IsDBNull(10) ? "" : Reader.GetString(10), Reader.IsDBNull(11) ? "" : Reader.GetString(11), Reader.GetBoolean(12), Reader.GetBoolean(13), Reader.GetBoolean(14), Reader.GetBoolean(15), Reader.GetDecimal(16), Reader.GetDecimal(17), Reader.GetBoolean(18), Reader.GetBoolean(19), Reader.GetBoolean(20), Reader.GetBoolean(21), Reader.GetDecimal(22), Reader.GetBoolean(23), Reader.IsDBNull(24) ? 0 : Reader.GetInt32(24), Reader.GetBoolean(25), Reader.IsDBNull(26) ? "" : Reader.GetString(26), Reader.GetDecimal(27), Reader.IsDBNull(28) ? new DateTime(1800, 1, 1) : Reader.GetDateTime(28) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
