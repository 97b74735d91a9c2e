/*
 * Runs the SIGE v2 to SIGE 3 import against the sample SQL Server data and checks the SIGE 3
 * records it creates. Each test calls the Import helper with the option flags it needs, usually on
 * a new Sige3Database, then reads the result through Database.Table lookups and GetByExternalID,
 * where an external id is the SIGE v2 key as text. Messages shown during the import are captured
 * in the static Shown list. Sige3AppBase.Database, Shown and the SQL Server data are shared static
 * state, so tests in this collection are not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using RefeicaoList = QuabeLor.SIGEv2.BusinessLayer.RefeicaoList;
using ReciboList = QuabeLor.SIGEv2.BusinessLayer.ReciboList;
using CartaoList = QuabeLor.SIGEv2.BusinessLayer.CartaoList;
using QuabeLor.Sige3.Business;
using Xunit;

namespace SIGE2DL.Tests
{
    [Collection("SIGE v2")]
    public class ImportTests
    {
        /// <summary>A fresh SIGE 3 and the sample SIGE v2 data (plus the SQL given); then the import with the options named.</summary>
        static bool Import(string sql = "", bool alunos = false, bool professores = false, bool funcionarios = false, bool visitantes = false, bool produtos = false,
            bool semTurma = false, bool semCartao = false, bool refeicoes = false, bool operadores = false, bool paginas = false, bool apoio = false, bool documentos = false,
            string fotosProdutos = "", string fotosUtilizadores = "", bool fresh = true)
        {
            // Passing fresh: false keeps a database the test has already prepared, as the class
            // and page tests do.
            if (fresh) Sige3AppBase.Database = new Sige3Database();
            SqlServer.Sample(sql);
            QuabeLor.SIGEv2.Shared.Name = null;
            using (var boxes = new Boxes())
            {
                // Kept in a field so tests can read the messages after the Boxes scope is
                // disposed.
                Shown = boxes.Shown;
                // ImportSige takes its flags in a different order from this helper: semTurma comes
                // first, and the fixed false sits between semCartao and refeicoes.
                return new ImportSige().Import(SqlServer.Server.ServerName, semTurma, alunos, professores, funcionarios, visitantes, produtos,
                    fotosProdutos, fotosUtilizadores, semCartao, false, refeicoes, operadores, paginas, apoio, documentos);
            }
        }

        static List<string> Shown;
        /// <summary>
        /// Returns the table's list itself; the class test relies on this when it removes a cycle
        /// through it.
        /// </summary>
        static List<T> All<T>() where T : QuabeLor.Business.Registo { return Sige3AppBase.Database.Table<T>(); }
        static Utilizador User(string uid) { return Utilizador.GetByExternalID(uid); }
        static string Fotos(string kind) { return Path.Combine(SqlServer.Root, "examples", "ImportHost", "fotos", kind); }

        [Fact]
        public void ReturnsFutureMealBookings()
        {
            Assert.True(Import(refeicoes: true));
            var rl = new RefeicaoList();
            rl.SelectRowAll();
            // After the import, bookings 1 and 4, which were future and not cancelled, are
            // cancelled; booking 2 stays active.
            Assert.Equal(new[] { true, false, true, true }, rl.OrderBy(r => r.RefeicaoId).Select(r => r.Anulada));
            var recibos = new ReciboList();
            recibos.SelectRowAll();
            var novos = recibos.Where(r => r.ReciboID > 9).OrderBy(r => r.UID).ToList();
            // Each refund is a type R receipt dated today: user 1 gets 2.50 back on a balance of
            // 10, so card 1001 ends at 12.5, and user 3's 0.00 receipt leaves card 1003 at 20.
            Assert.Equal(new[] { "1 R -2.50 10 " + DateTime.Today.ToShortDateString(), "3 R 0.00 20 " + DateTime.Today.ToShortDateString() },
                novos.Select(r => r.UID + " " + r.Tipo + " " + r.Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + r.SaldoAnt.ToString("0.##") + " " + r.Data.ToShortDateString()));
            var cartoes = new CartaoList();
            cartoes.SelectRowAll();
            Assert.Equal(12.5m, cartoes.Single(c => c.CartaoId == 1001).Saldo);
            Assert.Equal(20m, cartoes.Single(c => c.CartaoId == 1003).Saldo);
        }
    
        [Fact]
        public void ImportsProductsWithGroupsCodesStockVatAndProfiles()
        {
            Assert.True(Import(produtos: true));
            var p = All<Produto>().ToDictionary(x => x.ExternalID);
            // Product 3 has no code and gets "SemCodigo_1"; product 4 repeats P001 and becomes
            // "P001Dupl1".
            Assert.Equal(new[] { "P001", "P002", "SemCodigo_1", "P001Dupl1", "P005" }, new[] { "1", "2", "3", "4", "5" }.Select(k => p[k].Codigo));
            Assert.Equal(new[] { "Bar", "Bar", "Papelaria", "Bar", "Refeitório" }, new[] { "1", "2", "3", "4", "5" }.Select(k => p[k].Familia.Nome));
            Assert.Equal(new[] { "1", "2", "3" }, All<QuabeLor.Business.Produtos.Grupos.ProdutoGrupo>().Select(g => g.ExternalID).OrderBy(x => x));
            Assert.Equal("Bar", p["1"].Grupos.Single().Nome);
            Assert.Equal(new[] { 23.0, 13.0, 23.0, 23.0, 0.0 }, new[] { "1", "2", "3", "4", "5" }.Select(k => p[k].Iva.Taxa100));
            Assert.Equal(3, All<QuabeLor.Business.Taxes.IVA.Iva>().Count);
            var io = All<QuabeLor.Business.Produtos.IOs.ProdutoIO>().ToDictionary(x => x.ExternalID);
            Assert.Equal(5, io.Count);
            // Product 1's movement is a purchase of 100 units, product 2's a sale into a composite
            // of -3.
            Assert.Equal(QuabeLor.BusinessLayer.IOs.ProdutoIOTipo.VendaAComposto, io["2"].Tipo);
            Assert.Equal(QuabeLor.BusinessLayer.IOs.ProdutoIOTipo.Compra, io["1"].Tipo);
            Assert.Equal(new[] { 100, -3 }, new[] { io["1"].Quant, io["2"].Quant });
            // Products 1 and 2 share one profile, while product 3 gets another and product 5 a
            // sub-profile.
            Assert.Equal(p["1"].refProdutoPlanoProfile, p["2"].refProdutoPlanoProfile);
            Assert.NotEqual(p["1"].refProdutoPlanoProfile, p["3"].refProdutoPlanoProfile);
            Assert.NotEqual(0, p["5"].Sub_refProdutoPlanoProfile);
            Assert.All(All<QuabeLor.Business.Planos.Plano>().Where(x => x.Codigo.StartsWith("243")), x => Assert.Equal(QuabeLor.Business.Planos.PlanoTipos.Iva, x.Tipo));
        }

        [Fact]
        public void ProductWithoutFamilyStopsTheImport()
        {
            // FamiliaID 0 makes the import return false and name the product's code in a message.
            Assert.False(Import("INSERT INTO Produto (ProdutoID, Codigo, [Designação], FamiliaID, IvaID) VALUES (9, 'P009', 'Avulso', 0, 1);", produtos: true));
            Assert.Contains(Shown, m => m.Contains("Existem produtos sem familia - P009"));
        }

        [Fact]
        public void ImportsClassesByCycleAndSubsidyLevels()
        {
            Assert.True(Import(alunos: true));
            var t = All<QuabeLor.Business.Turmas.Turma>().ToDictionary(x => x.Nome, x => x.Ciclo.Nome);
            Assert.Equal(new[] { "2º ciclo", "Secundário", "1º ciclo" }, new[] { "5A", "10B", "1C" }.Select(n => t[n]));
            var e = All<QuabeLor.Business.Escaloes.dbEscalao>().Where(x => x.ExternalID != null).ToDictionary(x => x.ExternalID, x => x.Nome);
            Assert.Equal(new[] { "Escalão A", "Escalão B", "Escalão Alunos" }, new[] { "1", "2", "3" }.Select(k => e[k]));

            Sige3AppBase.Database = new Sige3Database();
            // Removing the fifth cycle from the new database must make the student import fail.
            All<QuabeLor.Business.Turmas.Ciclos.TurmaCiclo>().RemoveAt(4);
            Assert.False(Import(alunos: true, fresh: false));
        }

        [Fact]
        public void ImportsStudentsWithTheirDetailsCardAndBalances()
        {
            Assert.True(Import(alunos: true, produtos: true, apoio: true));
            var ana = User("1");
            // With only these options user 2 is not imported, while the full-options run below
            // brings it in.
            Assert.Null(User("2"));
            // Process number 101 ends up on user 6, and Ana keeps 0.
            Assert.Equal(101, User("6").Processo);
            Assert.Equal(new object[] { UtilizadorTipos.Aluno, 0, "Ana Silva", "Maria Silva", "Escalão A", "5A", "Alunos" },
                new object[] { ana.Tipo, ana.Processo, ana.NomeCompleto, ana.EncEducacao, ana.Escalao.Nome, ana.Turmas.Single().Nome, ana.Grupos.Single().Nome });
            // The PIN is stored as a salted SHA-256 of "1234", not as plain text.
            Assert.Equal(QuabeLor.Utils.Validacao.CalculateSha256("1234", ana.Salt), ana.Pin);
            Assert.Equal(new[] { true, false, true }, new[] { ana.UtilizadorAnoLectivo.AcessoLivre, ana.UtilizadorAnoLectivo.AcessoAlmoco, ana.UtilizadorAnoLectivo.AcessoUltimoTempo });
            Assert.Equal(2, ana.GetArtigosApoio().GetUtilizadorArtigosApoioListByUtilizador().Count);
            var card = Cartao.GetByCardNumber(Sige3AppBase.Database, 1001);
            Assert.Equal(new object[] { ana.ID, QuabeLor.Types.Enums2.CartaoEstados.Activo, "S1001" }, new object[] { card.refUtilizador, card.Estado, card.Serial });
            // Ana's current account holds 10 and her subsidised account 5; user 6's subsidised
            // account holds 0.
            Assert.Equal(new[] { 10m, 5m }, new[] { ana.GetForcedConta(ContaTipos.ContaCorrente, false).Saldo, ana.GetForcedContaSubsidiada(false).Saldo });
            Assert.Equal(0m, User("6").GetForcedContaSubsidiada(false).Saldo);
            // No operators are created unless that option is set.
            Assert.Empty(All<QuabeLor.Business.Config.Operadores.Operador>());
        }

        [Fact]
        public void UserKindsAndOptionsChooseWhoIsImported()
        {
            Assert.True(Import(alunos: true, professores: true, funcionarios: true, visitantes: true, produtos: true, semTurma: true, semCartao: true, operadores: true));
            Assert.Equal("", User("2").Pin);
            Assert.Equal(new object[] { UtilizadorTipos.Funcionario, 301, 8m }, new object[] { User("4").Tipo, User("4").Processo, User("4").Conta.Saldo });
            Assert.Equal(new object[] { UtilizadorTipos.Visitante, 0 }, new object[] { User("5").Tipo, User("5").Processo });
            Assert.NotNull(User("3").Operador);
            Assert.Null(User("4").Operador);
            Assert.Empty(User("1").GetArtigosApoio().GetUtilizadorArtigosApoioListByUtilizador());

            // A second run on a new database with only teachers and visitants keeps users 3 and 5,
            // and user 3 loses operator status because the flag is off.
            Assert.True(Import(professores: true, visitantes: true));
            Assert.Equal(new[] { "3", "5" }, All<Utilizador>().Select(u => u.ExternalID).OrderBy(x => x));
            Assert.Null(User("3").Operador);
        }

        [Fact]
        public void ImportsPhotosByProcessNumberAndProductImage()
        {
            Assert.True(Import(alunos: true, professores: true, produtos: true, fotosProdutos: Fotos("produtos"), fotosUtilizadores: Fotos("utilizadores")));
            var img = All<QuabeLor.Business.Images.Imagem>().ToDictionary(i => i.ID, i => i.Nome);
            // Photo files are named by process number, so user 6 (101) and user 3 (201) get one,
            // and user 1, with process 0, gets none.
            Assert.Equal("101.png", img[User("6").refImagem]);
            Assert.Equal("201.png", img[User("3").refImagem]);
            Assert.Equal(0, User("1").refImagem);
            Assert.Equal("cafe.png", img[Produto.GetByExternalID("1").refImagem]);
            Assert.Equal("agua.png", img[Produto.GetByExternalID("2").refImagem]);
            Assert.Equal(0, Produto.GetByExternalID("3").refImagem);
        }

        [Fact]
        public void ImportsUnassignedCardsDisabledByType()
        {
            Assert.True(Import(visitantes: true));
            var c = All<Cartao>().Where(x => x.refUtilizador == 0).ToDictionary(x => x.CardNumber);
            // Cards with no user are imported as cards 2001 to 2003, all disabled, with their type
            // numbers.
            Assert.Equal(new[] { 2001L, 2002, 2003 }, c.Keys.OrderBy(k => k));
            Assert.Equal(new[] { 2, 3, 1 }, new[] { 2001L, 2002, 2003 }.Select(k => c[k].TipoAsInt));
            Assert.All(c.Values, x => Assert.Equal(QuabeLor.Types.Enums2.CartaoEstados.Desativado, x.Estado));
        }

        [Fact]
        public void ImportsProductPagesPerTerminal()
        {
            Sige3AppBase.Database = new Sige3Database();
            // A page named "Papelaria" exists beforehand; ToDictionary below would throw if the
            // import added a second page with that name.
            new QuabeLor.Business.SIGE3.POS.Paginas.POSPagina(Sige3AppBase.Database) { Nome = "Papelaria" }.Insert();
            Assert.True(Import(produtos: true, paginas: true, fresh: false));
            var pages = All<QuabeLor.Business.SIGE3.POS.Paginas.POSPagina>().ToDictionary(x => x.Nome);
            Assert.Equal(new[] { "Bar", "Bar - Caixa1", "Bar - Caixa2", "Papelaria" }, pages.Keys.OrderBy(k => k));
            // Each terminal page shows the family name as its button text.
            Assert.Equal("Bar", pages["Bar - Caixa2"].TextoBotao);
            Assert.Equal(new[] { "1", "2" }, pages["Bar - Caixa1"].Produtos.Select(x => x.Produto.ExternalID));
            Assert.Equal(new[] { "1" }, pages["Bar - Caixa2"].Produtos.Select(x => x.Produto.ExternalID));
        }

        [Fact]
        public void ImportsReceiptsAsInvoicesAndCreditNotes()
        {
            // Receipt 10 adds a type D document of -150 for user 3, with one line of 100 units at
            // 1.50.
            Assert.True(Import("INSERT INTO Recibo (ReciboID, [Data], Tipo, UID, Valor) VALUES (10, '20260120', 'D', 3, -150);"
                + "INSERT INTO LinhaProduto (LinhaID, ReciboID, ProdutoID, Qtd, ValorUnitario) VALUES (9, 10, 5, 100, 1.50);", produtos: true, documentos: true));
            var series = All<TipoDocumentoSerie>().ToDictionary(x => x.Codigo);
            // The import creates four document series, all left inactive.
            Assert.Equal(new[] { "fsige2", "fssige2", "ncsige2", "rsige2" }, series.Keys.OrderBy(k => k));
            Assert.All(series.Values, x => Assert.False(x.Activa));
            var d = All<Documento>();
            Assert.Equal(new[] { "fssige2 1.10 1", "fssige2 2.50 1", "ncsige2 1.10 1", "fssige2 0.50 2", "fsige2 150.00 3", "ncsige2 0.60 1", "ncsige2 150.00 3" },
                d.Select(x => x.Serie.Codigo + " " + x.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + x.refUtilizador.ToString().Replace(User("1").ID.ToString(), "1").Replace(User("2").ID.ToString(), "2").Replace(User("3").ID.ToString(), "3")));
            // A credit note points to the invoice it reverses: d[2] to d[0] and d[6] to d[4];
            // every other document has 0.
            Assert.Equal(new long[] { 0, 0, d[0].ID, 0, 0, 0, d[4].ID }, d.Select(x => x.refDocumentoExtorno));
            // The receipt line uses the product with code "RSIGE2".
            Assert.Equal("RSIGE2", d[1].Linhas.Single().Produto.Codigo);
            Assert.Equal(1, Sige3AppBase.Database.PropertiesProvider.AcertosDeSaldos);

            // A user that is not in SIGE v2 buys and is refunded as the public customer.
            Assert.True(Import("INSERT INTO Recibo (ReciboID, [Data], Tipo, UID, Valor) VALUES (10, '20260120', 'V', 99, 0.60), (11, '20260121', 'V', 99, -2);"
                + "INSERT INTO LinhaProduto (LinhaID, ReciboID, ProdutoID, Qtd, ValorUnitario) VALUES (9, 10, 1, 1, 0.60);", produtos: true, documentos: true));
            var publico = QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico.ID;
            Assert.Equal(new[] { "fssige2 0.60 0", "ncsige2 2.00 0" }, All<Documento>().Where(x => x.refTerceiro == publico)
                .Select(x => x.Serie.Codigo + " " + x.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + x.refDocumentoExtorno));
        }

        [Fact]
        public void ImportingAgainAddsNothingAndReadsChangedData()
        {
            Assert.True(Import(alunos: true, professores: true, funcionarios: true, visitantes: true, produtos: true, semCartao: true, semTurma: true));
            var counts = new[] { All<Produto>().Count, All<QuabeLor.Business.Turmas.Turma>().Count, All<QuabeLor.Business.Escaloes.dbEscalao>().Count, All<Utilizador>().Count, All<Cartao>().Count };
            // The second import reads these changed rows, because it runs without reloading the
            // sample data or replacing the SIGE 3 database.
            SqlServer.Server.Run("UPDATE Produto SET [Designação] = 'Café curto' WHERE ProdutoID = 1; UPDATE Turmas SET Designacao = '5A2' WHERE TurmaId = 1");
            using (new Boxes())
                Assert.True(new ImportSige().Import(SqlServer.Server.ServerName, true, true, true, true, true, true, "", "", true, false, false, false, false, false, false));
            // Record counts must not change, so the second run updates existing records rather
            // than adding new ones.
            Assert.Equal(counts, new[] { All<Produto>().Count, All<QuabeLor.Business.Turmas.Turma>().Count, All<QuabeLor.Business.Escaloes.dbEscalao>().Count, All<Utilizador>().Count, All<Cartao>().Count });
            Assert.Equal("Café curto", Produto.GetByExternalID("1").Descricao);
            Assert.Contains(All<QuabeLor.Business.Turmas.Turma>(), t => t.Nome == "5A2");
        }
    }
}
