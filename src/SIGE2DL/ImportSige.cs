/*
 * Migrates data from a SIGE 2 database into the current system. It covers products with stock, tax
 * rates, families, groups and accounting profiles, then classes, subsidy levels, users with cards
 * and opening balances, photos, POS pages, and the current year's receipts as invoices and credit
 * notes. Import copies the caller's options into fields, loads the source users and products once,
 * then runs the phases in a fixed order, because later phases look up by ExternalID what earlier
 * ones wrote. Progress and errors go out through events, each followed by DoEvents so a Windows
 * Forms caller keeps repainting. Lazily built profiles, the zero tax rate, series and the meal
 * product are kept in fields and shared by the phases that need them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.Utils;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Extornos;
using QuabeLor.Business.Utilizadores;

namespace SIGE2DL
{
    /// <summary>
    /// One instance holds the state of a run. Import resets only the option fields and
    /// PerfisFamilias. The subsidised profile cache, the default profile, the zero tax rate, the
    /// meal product, the cycle list, CodigoSemCodigo and DocumentosEstornados all carry over if the
    /// same instance imports again.
    /// </summary>
    public class ImportSige
    {
        /// <summary>
        /// Signature of OnReport and OnError, which receive a message text for the caller to
        /// display.
        /// </summary>
        public delegate void ReportDelegate(string msg);
        public delegate void VoidSub();

        /// <summary>
        /// Folder of user photos. An empty value makes ImportFotosUtilizadores do nothing.
        /// </summary>
        private string _DirUtilizadores = "";
        /// <summary>
        /// Folder of product photos. An empty value makes ImportFotosProdutos do nothing.
        /// </summary>
        private string _DirProdutos = "";
        /// <summary>
        /// ID of the first teaching regime found when Import starts, or 0 when there is none.
        /// ImportTurma writes it into every class.
        /// </summary>
        private long RegimeEnsino = 0;
        /// <summary>
        /// Profile for products with no family. GetPerfilOrdinario builds and inserts it on first
        /// request, then returns the same object afterwards.
        /// </summary>
        private PlanoProfile PlanoPerfilPorDefeito = null;
        private PlanoProfile PlanoPerfilSubsidiado = null;
        /// <summary>
        /// Invoices already reversed by NotaCredito in this instance. They are removed from later
        /// candidate lists, so two refunds of the same value and lines reverse two different
        /// invoices rather than the same one twice.
        /// </summary>
        private List<Documento> DocumentosEstornados = new List<Documento>();
        QuabeLor.Business.Utilizadores.UtilizadorList UtilizadoresV3;

        public delegate void DelegateNewProduto(string Produto, int Percent);
        public delegate void DelegateNewUser(string user, int Percent);
        /// <summary>
        /// Signature of OnNewFoto: image kind, file name and percentage as reported by ImagemList
        /// during a folder import.
        /// </summary>
        public delegate void DelegateNewFoto(QuabeLor.Types.Enums2.ImageTipos Tipo, string File, int Percent);

        /// <summary>
        /// Options copied from Import's arguments. The phases and helpers read these fields instead
        /// of taking parameters, so Import must set them before any phase runs.
        /// </summary>
        private bool _AlunosSemTurma;
        private bool _Professores;
        private bool _Alunos;
        private bool _Funcionarios;
        private bool _Visitantes;
        private bool _Produtos;

        private bool _UtilizadoresSemCartao;
        private bool _Operadores;
        private bool _Paginas;
        /// <summary>
        /// Set only by ReportError and read through LastErrorMessage.
        /// </summary>
        private string _LastErrorMessage;
        private bool _CriarUmPerfilPorGrupo;
        private bool _ArtigosApoio;
        private bool _Documentos;

        public event DelegateNewProduto OnNewProduto;
        public event DelegateNewUser OnNewUser;
        /// <summary>
        /// Document progress reuses the user delegate. NewDoc always passes an empty name.
        /// </summary>
        public event DelegateNewUser OnNewDoc;
        public event DelegateNewFoto OnNewFoto;
        public event ReportDelegate OnReport;
        public event ReportDelegate OnError;

        /// <summary>
        /// Source users and products, loaded once by Import with cached selects. ImportAllUser
        /// walks the users, the photo handler searches them, and Fatura and NotaCredito import
        /// missing users and products from them on demand.
        /// </summary>
        QuabeLor.SIGEv2.BusinessLayer.UtilizadoresList UtilizadoresV2;
        QuabeLor.SIGEv2.BusinessLayer.ProdutoList ProdutosV2;

        /// <summary>
        /// Profile per source FamiliaID. Key 0 holds the no-family profile and key -2 the meal
        /// profile. Import replaces the dictionary on every call, so it starts empty each run.
        /// </summary>
        Dictionary<int, PlanoProfile> PerfisFamilias;
        /// <summary>
        /// Subsidised profile per source FamiliaID. It is created on first use, not by Import, so
        /// it survives between runs of the same instance.
        /// </summary>
        Dictionary<int, PlanoProfile> PerfisFamiliasSubsidiadas;
        /// <summary>
        /// Default user groups filled by AddDefaultUserGroups before users are imported. AddToGroup
        /// attaches each user to one of them by TipoU.
        /// </summary>
        QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoAlunos;
        QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoProfessores;
        QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoFuncionarios;
        QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoVisitantes;

        /// <summary>
        /// Document series used by the document phase. CriaSeries sets the invoice, simplified
        /// invoice, credit note and receipt series, and ImportDocumentos deactivates them again at
        /// its end.
        /// </summary>
        TipoDocumentoSerie serieCarregamento;
        TipoDocumentoSerie serieRetornoCarregamento;
        TipoDocumentoSerie serieFaturaSimplificada;
        TipoDocumentoSerie serieFatura;
        TipoDocumentoSerie serieNotaCredito;
        TipoDocumentoSerie serieRecibo;
        /// <summary>
        /// Counter for generated product codes. The first product without a code gets
        /// "SemCodigo_1", the next "SemCodigo_2", and so on for the life of the instance.
        /// </summary>
        private int CodigoSemCodigo = 1;
        /// <summary>
        /// Meal product used for meal receipts. It is found or created once by Fatura and then
        /// reused.
        /// </summary>
        QuabeLor.Business.Produtos.Produto produtoRefeicao;
        /// <summary>
        /// Tax rate with Taxa 0, cached by GetIva0 once found.
        /// </summary>
        QuabeLor.Business.Taxes.IVA.Iva iva0;
        /// <summary>
        /// Progress counter shared by several phases. Each phase that uses it sets it to 0 before
        /// its loop.
        /// </summary>
        private int count;

        /// <summary>
        /// Obtém a última mensagem de erro
        /// </summary>
        public string LastErrorMessage
        {
            // Null until ReportError first runs. Afterwards it holds only the most recent error
            // text.
            get
            {
                return this._LastErrorMessage;
            }
        }

        /// <summary>
        /// Pergunta se deve continuar após um erro de ligação à base de dados
        /// </summary>
        /// <returns></returns>
        private bool Retry()
        {
            return QuabeLor.Forms.MsgBox.ShowError("Erro ao ligar a base de dados,continuar?", true);
        }

        /// <summary>
        /// Importa os dados para o SIGE3
        /// </summary>
        /// <param name="ServerN">Nome da ligação ao servidor</param>
        /// <param name="AlunosSemTurma">Se alunos sem turma devem ser importados</param>
        /// <param name="Alunos">true se alunos, false senão</param>
        /// <param name="Professores">true se Professores, false senão</param>
        /// <param name="Funcionarios">true se Funcionarios, false senão</param>
        /// <param name="Visitantes">true se Visitantes, false senão</param>
        /// <param name="Produtos">true se Produtos, false senão</param>
        /// <param name="DirProdutos">Nome do caminho das imagens dos produtos</param>
        /// <param name="DirUtilizadores">Nome do caminho das imagens dos utilizadores</param>
        /// <param name="UtilizadoresSemCartao">Os utilizadores sem cartão devem ser importados?</param>
        /// <param name="Operadores">Os utilizadores que são operadores devem ser operadores?</param>
        /// <returns></returns>
        public bool Import(string ServerN, bool AlunosSemTurma, bool Alunos, bool Professores,
            bool Funcionarios, bool Visitantes, bool Produtos,
            string DirProdutos, string DirUtilizadores, bool UtilizadoresSemCartao, bool CriarUmPerfilPorGrupo,
            bool AnularRefeicoes, bool Operadores, bool Paginas, bool ArtigosApoio,bool Documentos)
        {
            // The options must be stored first, because every phase and every on-demand helper
            // reads these fields rather than the arguments.
            _AlunosSemTurma = AlunosSemTurma;
            _Alunos = Alunos;
            _Professores = Professores;
            _Funcionarios = Funcionarios;
            _Visitantes = Visitantes;
            _Produtos = Produtos;
            this._DirProdutos = DirProdutos;
            this._DirUtilizadores = DirUtilizadores;
            _UtilizadoresSemCartao = UtilizadoresSemCartao;
            _CriarUmPerfilPorGrupo = CriarUmPerfilPorGrupo;
            _Operadores = Operadores;
            _Paginas = Paginas;
            _ArtigosApoio = ArtigosApoio;
            _Documentos = Documentos;
            // Family profiles are looked up afresh in each run. GetPerfil inserts a new profile
            // for each family met in this run.
            PerfisFamilias = new Dictionary<int, PlanoProfile>();
            // Clears the source list cache before the connection name is set, so the cached
            // selects below load from that connection.
            QuabeLor.SIGEv2.EntityLists.EntityListBase<object>.ClearCache();

            try
            {
                Report(QuabeLor.Strings.MioResources.Inicio_da_importacao);
               
                // The source connection name must be set before any SIGE 2 list is read.
                QuabeLor.SIGEv2.Shared.Name = ServerN;
                UtilizadoresV2 = new UtilizadoresList();            
                // All source users are read once here. Later lookups by UID or process number
                // search this list instead of querying again.
                UtilizadoresV2.SelectRowAllCached();
                
                ProdutosV2 = new ProdutoList();
                ProdutosV2.SelectRowAllCached();

                // Cancelling future meal bookings writes negative "R" receipts into the source.
                // Because this runs before ImportDocumentos reads the receipts, those receipts can
                // then come through as credit notes.
                if (AnularRefeicoes) DoAnularRefeicoes();

                // Only the first regime is used. When none exists, RegimeEnsino stays 0.
                var regime= QuabeLor.Business.RegimeEnsinos.RegimeEnsinoList.GetAll().FirstOrDefault();
                if (regime != null) RegimeEnsino = regime.ID;

                QuabeLor.Business.Utilizadores.Utilizador.InitList();

                // Groups must exist before users. AddToGroup uses the group fields, and GetEscalao
                // falls back to the level of these groups.
                AddDefaultGroups();
                UtilizadoresV3 = new QuabeLor.Business.Utilizadores.UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                UtilizadoresV3.SelectAll();

                // The order matters. Products come before users because support items and photos
                // look products up by ExternalID. Classes and subsidy levels come before users
                // because ImportUserTurma and GetEscalao find them by source ID.
                ImportarTodosOsProdutos();
                ImportarTurmas();
                ImportarSubsidios();
                // A false result ends the run before photos, cards, pages and documents are
                // touched.
                if (!ImportAllUser()) return false;
                // Photos run after users and products, because the progress handler links each
                // file to records that must already exist.
                ImportFotos();
                ImportCartoes();
                ImportPaginas();
                // Documents run last, since invoices look up users and products and import any
                // that are missing.
                ImportDocumentos();

                Report(QuabeLor.Strings.MioResources.ImportacaoConcluida);
                return true;
            }
            catch (Exception Ex)
            {
                // Any exception escaping a phase ends up here. Examples are a new product with no
                // family, fewer than five cycles, or a failed series insert. It is written to both
                // logs, a generic message is reported, and Import returns false. Phases already
                // completed stay written.
                QuabeLor.Business.Logs.LogPos.Add("Import Sige:" + Ex.ToString());
                ReportError(QuabeLor.Strings.MioResources.Erro_inesperado_Consulte_log_sistema);
                QuabeLor.Applications.MioApplicationBase.Log(Ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Finds or creates, and activates, the four series used for imported documents. The
        /// invoice series is created before the simplified one is linked to it.
        /// </summary>
        public void CriaSeries()
        {
            var tipos = TipoDocumentoList.GetAll();
            serieFaturaSimplificada = GetOrCreateByTipo(tipos, TiposDocumento.factura_simplificada, "Importação de faturas simplificadas SIGE2", "fs");
            serieFatura = GetOrCreateByTipo(tipos, TiposDocumento.factura, "Importação de faturas SIGE2", "f");
            // The simplified invoice series points at the full invoice series through its ID, so
            // serieFatura must already be stored and have an ID here.
            serieFaturaSimplificada.refSerieNaoSimplificada = serieFatura.ID;
            serieFaturaSimplificada.Update();
            serieNotaCredito = GetOrCreateByTipo(tipos, TiposDocumento.notacredito, "Importação de notas de crédito SIGE2", "nc");
            serieRecibo = GetOrCreateByTipo(tipos, TiposDocumento.Recibo, "Importação de recibos SIGE2", "r");
        }

        /// <summary>
        /// Finds a series by document type and code, or creates one. With prefix "fs" the code is
        /// "fssige2" and the short name "fss2". An existing series is reactivated because
        /// ImportDocumentos deactivates it at the end of each run. A new series takes the first
        /// document type of that kind and the first establishment, and a failed insert throws with
        /// its error text.
        /// </summary>
        TipoDocumentoSerie GetOrCreateByTipo(TipoDocumentoList tipos,TiposDocumento tipo,string nome,string prefix)
        {
            TipoDocumentoSerie serie = TipoDocumentoSerieList.GetAll().Find(p => p.TipoDocumento.Tipo == tipo && p.Codigo == prefix + "sige2");
            if (serie != null)
            {
                // Reactivation is needed because a previous document import left this series
                // inactive.
                if (!serie.Activa)
                {
                    serie.Activa = true;
                    serie.Update();
                }
                return serie;
            }

            serie = new TipoDocumentoSerie(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            serie.TipoDocumento = tipos.Find(p => p.Tipo == tipo);
            serie.Codigo = prefix + "sige2";            
            serie.Sigla = prefix + "s2";
            serie.Demo = false;
            serie.Activa = true;
            serie.DataInicio = new DateTime(2015, 1, 1);
            serie.FimActivo = 0;
            serie.Nome = nome;
            // At least one establishment must exist for a new series to be created.
            serie.refEstablecimento = QuabeLor.Business.Entidades.EstablecimentoList.GetAll().FirstOrDefault().ID;
            // The exception propagates through ImportDocumentos to Import's catch, which ends the
            // run with false.
            if (serie.Insert() <= 0) throw new Exception(serie.ErrorMsg());
            return serie;
        }   
     
        /// <summary>
        /// Turns the current year's source receipts into invoices or credit notes in the import
        /// series. It stops at the first failure, then deactivates the series and asks the database
        /// provider to settle balances.
        /// </summary>
        private void ImportDocumentos()
        {
            if (!_Documentos) return;
            // The series are found or created, and reactivated, on each run, because the end of
            // this method leaves them inactive.
            CriaSeries();

            Result r = null;
            Report("A importar documentos");
            System.Windows.Forms.Application.DoEvents();
            count = 0;
            // Receipts come ordered by date, so an invoice is written before a later refund that
            // should reverse it.
            var recibos = ReciboList.GetAnoAtualOrderByData();
            foreach (var rec in recibos)
            {
                // Zero-value receipts produce no document but still count in recibos.Count. With
                // 10 receipts of which 2 are zero, the last progress value is 80.
                if (rec.Valor == 0) continue;
                count++;
                // Percentage of receipts processed. The 3rd counted receipt of 12 gives 100 * 3 /
                // 12 = 25.
                NewDoc((int)(100 * (double)count / recibos.Count));
                System.Windows.Forms.Application.DoEvents();
                // Only these four receipt types produce documents. Any other type is passed over
                // without a document.
                switch (rec.Tipo)
                {
                    case "D":// Debitar
                    case "V":// Venda
                    case "R":// Refeição
                    case "B":// Recibos cantina
                        // Zero was excluded above, so this split sends positive values to Fatura
                        // and negative values to NotaCredito.
                        if (rec.Valor >= 0)
                        {
                            r = Fatura(rec);
                        }
                        else
                        {
                            r = NotaCredito(rec);
                        }
                        break;
                    default:
                        break;
                }
                // The first failed document is logged and reported, and the loop stops. Documents
                // already inserted remain.
                if (r != null && !r.Ok)
                {
                    QuabeLor.Applications.MioApplicationBase.Log(r.Message);
                    ReportError("Erro ao importar os documentos:" + r.Message);
                    break;                    
                }                
            }
            // The series are deactivated after the loop whether it finished or stopped on an
            // error.
            this.serieFaturaSimplificada.Activa = false;            
            serieFaturaSimplificada.Update();
            this.serieFatura.Activa = false;            
            serieFatura.Update();
            this.serieNotaCredito.Activa = false;            
            this.serieNotaCredito.Update();
            this.serieRecibo.Activa = false;            
            this.serieRecibo.Update();
            // Runs once, after all documents have been processed.
            QuabeLor.Sige3.Business.Sige3AppBase.Database.PropertiesProvider.AcertaSaldosSIGE2();
        }

        /// <summary>
        /// Looks up the user by source UID stored as ExternalID and returns the subsidy amount
        /// ValorSubs from that user's subsidy account through the load-return series. The account
        /// call's result is turned into a Result.
        /// </summary>
        private Result EstornoCarregamentoSubsidio(Recibo rec)
        {
            var u = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            var conta = u.GetForcedContaSubsidiada(false);
            var r = conta.RetornarSaldoSIGE2(rec.ValorSubs, rec.Data, serieRetornoCarregamento);
            if (r.IsOk()) return Result.NewOk();
            return Result.Error(r.GetErrorMsg());
        }

        /// <summary>
        /// Credits ValorSubs to the user's subsidy account, dated with the receipt, in the load
        /// series.
        /// </summary>
        private Result CarregamentoSubsidio(Recibo rec)
        {
            var u = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            var conta = u.GetForcedContaSubsidiada(false);
            var r = conta.Carregamento(true, rec.ValorSubs, rec.Data, null, serieCarregamento, true);
            if (r.IsOk) return Result.NewOk();
            return Result.Error(r.Message);
        }

        /// <summary>
        /// Finds a load document on the user's current account with the same value and reverses the
        /// first one found, dated with the receipt.
        /// </summary>
        private Result EstornoCarregamento(Recibo rec)
        {
            var u =  QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            var conta = u.GetForcedConta(ContaTipos.ContaCorrente, false);

            var docs = new QuabeLor.Business.Documentos.DocumentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            docs.GetByUtilizadorContaValorTipo(conta.ID, rec.Valor, (int)TiposDocumento.DocCarregamento);
            Documento docCarregamento = docs.FirstOrDefault();
            // When no load document with that value exists, nothing is reversed and an error
            // result is returned.
            if (docCarregamento == null) return Result.Error("Não existe documento para anular");
            var r2 = DocExtorno.ExtornarSIGE2(docCarregamento, rec.Data, serieRetornoCarregamento);
            if (r2.IsOk()) return Result.NewOk();
            return Result.Error(r2.GetErrorMsg());
        }

        /// <summary>
        /// Credits the receipt value to the user's current account, dated with the receipt, in the
        /// load series.
        /// </summary>
        private Result Carregamento(Recibo rec)
        {
            var u =  QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            var conta = u.GetForcedConta(ContaTipos.ContaCorrente,false);
            var r = conta.Carregamento(true, rec.Valor, rec.Data, null, serieCarregamento, true);
            if (r.IsOk) return Result.NewOk();
            return Result.Error(r.Message);
        }

        /// <summary>
        /// Turns a negative receipt into a credit note. It tries to reverse a matching earlier
        /// invoice and otherwise issues a freestanding note for the absolute value.
        /// </summary>
        private Result NotaCredito(Recibo rec)
        {            
            var u = QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            // A user missing from the new system is imported on demand with force set, so a pupil
            // without a class is not skipped. An import that returns Ok with a null value, for
            // example for a source user with no process number, leaves u null, and the public
            // customer branch below is used.
            if (u == null)
            {
                var res = ImportUser(UtilizadoresV2.Find(p => p.UId == rec.UID), true);                
                if (!res.Ok) return Result.Error(res.Message);
                u = res.Value;
            }
            var lastDocuments = new QuabeLor.Business.Documentos.DocumentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            if (u != null)
            {
                var uc = u.GetForcedConta(ContaTipos.ContaCorrente, false);
                // The value is negative, so it is negated before the threshold test used by
                // Fatura. -150 gives 150, which is over 100, so full invoices are searched. -80
                // searches simplified invoices.
                if (-rec.Valor > 100) lastDocuments.GetByUtilizadorContaValorTipo(uc.ID, rec.Valor, (int)TiposDocumento.factura);
                else lastDocuments.GetByUtilizadorContaValorTipo(uc.ID, rec.Valor, (int)TiposDocumento.factura_simplificada);
            }
            else
            {
                if (-rec.Valor > 100) lastDocuments.GetByTerceiroValorTipo(QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico.ID, rec.Valor, (int)TiposDocumento.factura);
                else lastDocuments.GetByTerceiroValorTipo(QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico.ID, rec.Valor, (int)TiposDocumento.factura_simplificada);
            }
            // Invoices reversed earlier in this instance are dropped from the candidates.
            lastDocuments.RemoveAll(p => DocumentosEstornados.Exists(e => p.ID == e.ID));

            var linhas = rec.GetLinhas();
            // Picks the last candidate whose lines cover every receipt line, compared by product
            // ExternalID and quantity. A receipt of 2 units of product 15 matches an invoice
            // holding a line with product "15" and quantity 2, even if that invoice has further
            // lines.
            Documento last = lastDocuments.FindLast(p => linhas.TrueForAll(lo => p.Linhas.Exists(ln => ln.Produto.ExternalID == lo.ProdutoID.ToString() && ln.Quant==lo.Qtd)));
            ExtornoResult r = null;
            if (last != null)
            {
                // The invoice is recorded before it is reversed, so a later refund in this run
                // cannot pick it again.
                DocumentosEstornados.Add(last);
                r = DocExtorno.ExtornarSIGE2(last, rec.Data, this.serieNotaCredito);
            }
            else
            {
                // No matching invoice was found, so a new credit note is built with a single value
                // line.
                var doc = new Documento(QuabeLor.Sige3.Business.Sige3AppBase.Database);                
                // With no user, the note is issued to the public customer, as the invoice was.
                if (u == null) doc.FillTerceiro(this.serieNotaCredito, rec.Data, QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico);
                else doc.FillUtilizador(this.serieNotaCredito, rec.Data, u.Conta);
                doc.ImportacaoSIGE2 = true;
                if (u != null)
                {
                    doc.Nome = u.Nome;
                    doc.Morada = u.Morada;
                    doc.NIF = u.NContribuinte;
                }
                doc.TipoDocumentoTipo = TiposDocumento.notacredito;
                doc.refDocumentoExtorno = 0;
                doc.refCentroCusto =0;
                doc.refUtilizadorClasse = 0;
                doc.Extorno = true;
                // The note carries one value line for the absolute amount. A receipt of -4.50
                // gives a line of 4.50.
                doc.Linhas.AddValor("Nota de crédito", Math.Abs(rec.Valor));
                var r2=doc.InsertAndIntegrateExtorno(true, last, true);
                if (r2.IsOk()) return Result.NewOk();
                return Result.Error(r2.GetErrorMessage());
            }

            if (r.IsOk()) return Result.NewOk();
            return Result.Error(r.GetErrorMsg());
        }

        /// <summary>
        /// Turns a non-negative receipt into an invoice for the user, or for the public customer
        /// when no user is available.
        /// </summary>
        private Result Fatura(Recibo rec)
        {
            var u =  QuabeLor.Business.Utilizadores.Utilizador.GetByExternalID(rec.UID.ToString());
            if (u==null)
            {
                // Users missing from the new system are imported on demand with force. A null
                // value leaves the invoice addressed to the public customer.
                var res = ImportUser(UtilizadoresV2.Find(p => p.UId == rec.UID), true);
                if (!res.Ok) return Result.Error(res.Message);
                u = res.Value;                
            }
            var doc = new Documento(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            doc.ImportacaoSIGE2 = true;
            // Values over 100 go to a full invoice and the rest to a simplified one. 150 gives a
            // full invoice, while exactly 100 gives a simplified one.
            if (rec.Valor > 100)
            {
                if (u == null) doc.FillTerceiro(serieFatura, rec.Data, QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico);
                else doc.FillUtilizador(this.serieFatura, rec.Data, u);
            }
            else
            {
                if (u == null) doc.FillTerceiro(serieFaturaSimplificada, rec.Data, QuabeLor.Business.MioApplication.SIGE.Params.ClientePublico);
                else doc.FillUtilizador(this.serieFaturaSimplificada, rec.Data, u);
            }            
            // Receipts of any type other than meal copy their lines. A product not yet in the new
            // system is imported from ProdutosV2 at this point.
            if (rec.Tipo != "R")
            {
                var linhas = rec.GetLinhas();
                foreach (var lp in linhas)
                {
                    var prod = QuabeLor.Business.Produtos.Produto.GetByExternalID(lp.ProdutoID.ToString());
                    if (prod == null)
                    {
                        prod = this.ImportProduto(ProdutosV2.Find(j => j.ProdutoID == lp.ProdutoID));
                    }
                    // Each line keeps the receipt's quantity, unit value and subsidised unit
                    // value.
                    doc.Linhas.AddNormal(prod, lp.Qtd, new QuabeLor.Business.Produtos.PrecoProduto(lp.ValorUnitario, lp.ValorUnitarioSubs));
                }
            }
            else
            {
                // Meal receipts become one line of a shared meal product with quantity 1, the
                // whole receipt value and subsidy 0. The product is found by the ExternalID
                // "RSIGE2", or created once with the zero tax rate, the meal profile and the first
                // family.
                if (produtoRefeicao == null)
                {
                    produtoRefeicao = QuabeLor.Business.Produtos.Produto.GetByExternalID("RSIGE2");
                    if (produtoRefeicao == null)
                    {
                        produtoRefeicao = new QuabeLor.Business.Produtos.Produto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        produtoRefeicao.Descricao = "Refeicões importadas do SIGE 2";                        
                        produtoRefeicao.Tipo = QuabeLor.Business.Produtos.ProdutoTipos.Refeicao;
                        produtoRefeicao.Codigo = "RSIGE2";
                        produtoRefeicao.ExternalID = "RSIGE2";                        
                        produtoRefeicao.Iva = this.GetIva0();
                        produtoRefeicao.PlanoProfile = this.GetPerfilRefeicoes();
                        var fl = new QuabeLor.Business.Familias.FamiliaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        fl.SelectAll();
                        produtoRefeicao.Familia = fl.FirstOrDefault();
                        produtoRefeicao.Insert();
                    }
                }
                // The meal product is read again by ExternalID, so the line gets the stored row
                // rather than the cached object.
                doc.Linhas.AddNormal(QuabeLor.Business.Produtos.Produto.GetByExternalID(produtoRefeicao.ExternalID), 1, new QuabeLor.Business.Produtos.PrecoProduto(rec.Valor, 0));
            }
            // The invoice is inserted and integrated without moving stock.
            var r2 = doc.InsertAndIntegrateSemIntegrarStock(true);
            if (r2.IsOk()) return Result.NewOk();
            return Result.Error(r2.GetErrorMessage());
        }

        /// <summary>
        /// Returns the first tax rate whose Taxa is 0. The result is cached only when found, so
        /// when no such rate exists every call searches again and returns null.
        /// </summary>
        private QuabeLor.Business.Taxes.IVA.Iva GetIva0()
        {
            if (iva0 != null) return iva0;
            iva0 = QuabeLor.Business.Taxes.IVA.IvaList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database).Find(p => p.Taxa == 0);
            return iva0;
        }

        /// <summary>
        /// Copies the source POS pages. Each source page becomes a page named after its
        /// description, plus one page per terminal named "description - terminal" listing the
        /// products sold there. A page whose name already exists is skipped entirely, so a second
        /// run does not add its products again.
        /// </summary>
        private void ImportPaginas()
        {
            // The counter is reset even when pages are not being imported.
            count = 0;
            if (!_Paginas) return;
            Report(QuabeLor.Strings.MioResources.A_importar_paginas_de_produtos);
            var paginas = new QuabeLor.SIGEv2.BusinessLayer.PaginasList();
            paginas.SelectRowAll();
            foreach(var pagEnt in paginas)
            {
                System.Windows.Forms.Application.DoEvents();
                // Pages are matched by name only.
                var pag = QuabeLor.Business.SIGE3.POS.Paginas.POSPaginaList.GetByNome(pagEnt.Descricao);
                if (pag == null)
                {
                    pag = new QuabeLor.Business.SIGE3.POS.Paginas.POSPagina(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    pag.Nome = pagEnt.Descricao;
                    pag.Insert();
                    var posList = new POSList();
                    // Distinct POS entries of this page's title. Each entry gives a terminal and a
                    // product.
                    posList.SelectAllDistinct(pagEnt.TituloID);
                    foreach (var pos in posList)
                    {
                        count++;
                        long rem = 0;
                        // After every 100th entry the thread sleeps for 100 ms.
                        Math.DivRem(count, 100, out rem);
                        if (rem == 0) System.Threading.Thread.Sleep(100);
                        var paginaProduto = new QuabeLor.Business.SIGE3.POS.Paginas.POSPaginaProduto(QuabeLor.Sige3.Business.Sige3AppBase.Database);                        
                        var nomeTerminal = QuabeLor.SIGEv2.BusinessLayer.RedeIPList.GetNome(pos.PosID);
                            
                        // With description "Bar" and terminal "Caixa1" the name is "Bar - Caixa1".
                        // With no terminal name it is just "Bar", the page inserted above.
                        string extName = pagEnt.Descricao + (string.IsNullOrEmpty(nomeTerminal) ? "" : " - " + nomeTerminal);
                        var paginaPos = QuabeLor.Business.SIGE3.POS.Paginas.POSPaginaList.GetByNome(extName);
                        if (paginaPos != null)
                        {
                            // An existing terminal page gets the source description as its button
                            // text.
                            paginaPos.TextoBotao = pagEnt.Descricao;
                            paginaPos.Update();
                        }
                        paginaProduto.PosPagina = paginaPos;
                        var prod = QuabeLor.Business.Produtos.Produto.GetByExternalID(pos.ProdutoID.ToString());
                        // Skips the entry when the terminal page already lists this product. The
                        // test is also true when prod is null or when the page holds a null entry.
                        if (paginaPos != null && paginaPos.Produtos.Exists(j => j == null || prod == null || j.refProduto == prod.ID))
                        {                            
                            continue;
                        }
                        
                        
                        // A missing terminal page is created with the full name as Nome and the
                        // description as button text.
                        if (paginaPos == null)
                        {
                            paginaPos = new QuabeLor.Business.SIGE3.POS.Paginas.POSPagina(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                            paginaPos.Nome = extName;
                            paginaPos.TextoBotao = pagEnt.Descricao;
                            paginaPos.Insert();
                            paginaProduto.PosPagina = paginaPos;
                        }
                        // A product link is inserted only when the source product exists in the
                        // new system.
                        if (prod != null) {
                            paginaProduto.Produto = prod;
                            paginaProduto.Insert();
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    
                }
            }
        }

        /// <summary>
        /// Runs only when some user kind is imported. It brings in cards with no owner in the
        /// source, those with UId 0, that are not yet known by card number. They are created
        /// deactivated, with their validity and issue dates.
        /// </summary>
        private void ImportCartoes()
        {
            if (this.ImportUsers)
            {
                QuabeLor.SIGEv2.BusinessLayer.CartaoList cl = new QuabeLor.SIGEv2.BusinessLayer.CartaoList();
                cl.SelectRowAll();
                foreach (QuabeLor.SIGEv2.BusinessLayer.Cartao c in cl)
                {
                    if (c.UId == 0)
                    {
                        if (QuabeLor.Business.Cartoes.Cartao.GetByCardNumber(QuabeLor.Sige3.Business.Sige3AppBase.Database, c.CartaoId) == null)
                        {
                            QuabeLor.Business.Cartoes.Cartao novoCartao = new QuabeLor.Business.Cartoes.Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                            novoCartao.Estado = QuabeLor.Types.Enums2.CartaoEstados.Desativado;
                            novoCartao.DataValidade = c.DataValidade;
                            novoCartao.DataEmissao = c.DataEmissao;
                            novoCartao.CardNumber = c.CartaoId;
                            // Type letter "N" maps to card type 1, "S" to 2 and "V" to 3. Any
                            // other letter leaves the card's type unset.
                            if (c.Tipo == "N") novoCartao.Tipo = QuabeLor.Business.Cartoes.CartaoTipo.Select(QuabeLor.Sige3.Business.Sige3AppBase.Database,1);
                            else
                            if (c.Tipo == "S") novoCartao.Tipo = QuabeLor.Business.Cartoes.CartaoTipo.Select(QuabeLor.Sige3.Business.Sige3AppBase.Database, 2);
                            else
                            if (c.Tipo == "V") novoCartao.Tipo = QuabeLor.Business.Cartoes.CartaoTipo.Select(QuabeLor.Sige3.Business.Sige3AppBase.Database, 3);

                            novoCartao.Insert();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Anula as marcações de refeições para a frente
        /// </summary>
        private void DoAnularRefeicoes()
        {
            // Loads the meal bookings from today onward in the source database.
            QuabeLor.SIGEv2.BusinessLayer.RefeicaoList rl = new RefeicaoList();
            rl.GetMarcacoesParaFrente();
            // The date is quoted and wrapped in commas because it is pasted into the VALUES list
            // between UID and the type.
            string Data = ",'" + QuabeLor.Sige3.Business.Sige3AppBase.Now.ToString("yyyyMMdd") + "',";
            count = 0;
            foreach (QuabeLor.SIGEv2.BusinessLayer.Refeicao r in rl)
            {
                try
                {
                    count++;
                    long rem = 0;
                    // After every 100th meal the thread sleeps for 100 ms.
                    Math.DivRem(count, 100, out rem);
                    if (rem == 0) System.Threading.Thread.Sleep(100);
                    System.Data.Common.DbTransaction Trans = null;
                    // Each meal runs in its own transaction, so a failure rolls back only that
                    // meal's changes.
                    QuabeLor.SIGEv2.Shared.StartTransaction(ref Trans);
                    // The card balance is read before it is credited and is stored in the new
                    // receipt as its previous balance.
                    decimal SaldoAnt = (decimal)rl.db.ExecuteScalar("SELECT Saldo from Cartao where UID=" + r.Uid.ToString());
                    rl.db.ExecuteNonQuery("UPDATE Refeicao set Anulada=1 where RefeicaoID= " + r.RefeicaoId.ToString());
                    // The receipt has POSID 0, the negated meal price and type 'R'. Numbers are
                    // written with the invariant culture and two decimals, so a price of 2.5
                    // becomes "-2.50" whatever the machine's locale.
                    rl.db.ExecuteNonQuery("INSERT INTO Recibo (POSID,Valor,UID,Data,Tipo,SaldoAnt,Retorno,ReciboDev)\r\n" +
                        "                                               VALUES (0," + (-r.Preco).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "," + r.Uid.ToString() + Data + "'R'," + SaldoAnt.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ",0,0)");
                    // The card is credited with the price; the update is skipped for free meals.
                    if (r.Preco != 0) rl.db.ExecuteNonQuery("Update Cartao set Saldo= Saldo+" + r.Preco.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " WHERE UID=" + r.Uid.ToString());
                    // Commits the annulment, the receipt and the credit together.
                    QuabeLor.SIGEv2.Shared.Commit();
                }
                catch (Exception ex)
                {

                    // The failed meal's changes are rolled back and the shared source state is
                    // reset. The error is reported and the loop goes on with the next meal.
                    QuabeLor.SIGEv2.Shared.Rollback();
                    QuabeLor.SIGEv2.Shared.Reset();
                    ReportError(ex.Message);
                    QuabeLor.Applications.MioApplicationBase.Log(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Indica no Label a instrução para o progresso da importação
        /// </summary>
        /// <param name="Msg"></param>
        public void Report(string Msg)
        {
            // Raises OnReport when a handler is attached, then lets the UI process pending
            // messages.
            if (OnReport != null) OnReport(Msg);
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Indica no Label o erro
        /// </summary>
        /// <param name="Msg"></param>
        public void ReportError(string Msg)
        {
            // The message is stored before the event is raised, so a handler reading
            // LastErrorMessage sees it.
            _LastErrorMessage = Msg;
            if (OnError != null) OnError(Msg);
            System.Windows.Forms.Application.DoEvents();
        }
               
        public void NewFoto(QuabeLor.Types.Enums2.ImageTipos Tipo, string Foto, int Percentagem)
        {
            if (OnNewFoto != null) OnNewFoto(Tipo, Foto, Percentagem);
            System.Windows.Forms.Application.DoEvents();
        }

        public void NewDoc(int Percentagem)
        {
            // Document progress has no name, so an empty string is passed.
            if (OnNewDoc != null) OnNewDoc("",Percentagem);
            System.Windows.Forms.Application.DoEvents();
        }
        public void NewUser(string user,int Max,int Current)
        {
            // Percentage of Current over Max. Current 50 with Max 200 gives 25. The callers pass a
            // zero-based index, so the first item reports 0.
            if (OnNewUser != null) OnNewUser(user, (int)((double)Current / Max * 100));
            System.Windows.Forms.Application.DoEvents();
        }

        public void NewProduto(string Prod,int Max,int Current)        
        {
            // ImportarTodosOsProdutos passes the zero-based index, so the last of 200 products
            // gives 199 / 200 * 100 = 99.5, cast to 99.
            if (OnNewProduto != null) OnNewProduto(Prod, (int)((double)Current / Max * 100));
            System.Windows.Forms.Application.DoEvents();
        }
       
        /// <summary>
        /// Called by ImagemList for each imported file. A user photo's file name must parse as a
        /// process number, which is used to find the source user and then the new user of the same
        /// type by process number. A product photo goes to every new product whose ExternalID
        /// matches a source product with that photo name. Progress is raised last.
        /// </summary>
        private void ImagemList_OnImportFolderProgress(QuabeLor.Types.Enums2.ImageTipos Tipo, string Name, int Percentagem,long refImagem)
        {
            if (Tipo==ImageTipos.Utilizador)
            {
                int nProcesso;
                // A file name that is not a number links no user, but progress is still raised.
                if (int.TryParse(Name, out nProcesso))
                {
                    QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut = this.GetFromUtilizadorListV2(nProcesso);
                    // A process number with no source user returns at once, so no progress event
                    // is raised for that file.
                    if (ut == null) return;
                    QuabeLor.Business.Utilizadores.Utilizador User = null;
                    // Types are tested in this order: pupil, staff, visitor, teacher. The first
                    // true flag decides which type the lookup uses.
                    if (ut.IsAluno) User = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(nProcesso, (int)UtilizadorTipos.Aluno);
                    else if (ut.IsFuncionario) User = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(nProcesso, (int)UtilizadorTipos.Funcionario);
                    else if (ut.IsVisitante) User = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(nProcesso, (int)UtilizadorTipos.Visitante);
                    else if (ut.IsProfessor) User = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(nProcesso, (int)UtilizadorTipos.Professor);
                    if (User != null)
                    {
                        User.refImagem = refImagem;
                        User.Update();
                    }
                }
            }
            else
            {
                if (Tipo == ImageTipos.Produto)
                {                    
                    var produtosV2 = new QuabeLor.SIGEv2.BusinessLayer.ProdutoList();
                    produtosV2 = produtosV2.GetListByFotoName(Name);
                    // One photo name can belong to several source products, and each of them can
                    // have several new products with its ExternalID. All of them get the image.
                    for (int i = 0; i < produtosV2.Count; i++)
                    {
                        var produtosV3 = new QuabeLor.Business.Produtos.ProdutoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        produtosV3.SelectByExternalID(produtosV2[i].ProdutoID.ToString());
                        for (int j = 0; j < produtosV3.Count; j++)
                        {
                            produtosV3[j].refImagem = refImagem;
                            produtosV3[j].Update();
                        }
                    }
                }
            }
            NewFoto(Tipo, Name, Percentagem);
        }

        /// <summary>
        /// Linear search of the source users returning the first with this process number, or null.
        /// </summary>
        private QuabeLor.SIGEv2.BusinessLayer.Utilizadores GetFromUtilizadorListV2(int NProcesso)
        {
            for (int i = 0; i < UtilizadoresV2.Count; i++)
            {
                if (UtilizadoresV2[i].NProcesso == NProcesso) return UtilizadoresV2[i];
            }
            return null;
        }

        /// <summary>
        /// Reports the full exception text, stack included, through ReportError.
        /// </summary>
        private void ImagemList_OnImportFolderError(Exception ex)
        {
            ReportError(ex.ToString());
        }

        private void ImportFotos()
        {
            Report(QuabeLor.Strings.MioResources.Inicio_da_importacao_de_fotos);

            // The handlers are attached to the static events for this call and detached after it,
            // so a later import does not run them again.
            QuabeLor.Business.Images.ImagemList.OnImportFolderError += new QuabeLor.Business.Images.ImagemList.ImportFolderError(ImagemList_OnImportFolderError);
            QuabeLor.Business.Images.ImagemList.OnImportFolderProgress += new QuabeLor.Business.Images.ImagemList.ImportFolderProgress(ImagemList_OnImportFolderProgress);

            // User photos are imported first, then product photos, each from its own folder.
            ImportFotosUtilizadores();

            ImportFotosProdutos();

            QuabeLor.Business.Images.ImagemList.OnImportFolderError -= new QuabeLor.Business.Images.ImagemList.ImportFolderError(ImagemList_OnImportFolderError);
            QuabeLor.Business.Images.ImagemList.OnImportFolderProgress -= new QuabeLor.Business.Images.ImagemList.ImportFolderProgress(ImagemList_OnImportFolderProgress);

            Report(QuabeLor.Strings.MioResources.Importacao_de_fotos_concluida);
        }

        private void ImportFotosUtilizadores()
        {
            // Runs only when some user kind was imported and a user photo folder was given.
            if (ImportUsers && !String.IsNullOrEmpty(_DirUtilizadores))
            {
                QuabeLor.Business.Images.ImagemList.ImportFolder(ImageTipos.Utilizador, _DirUtilizadores);                
            }
        }

        private void ImportFotosProdutos()
        {

            // Runs only when products were imported and a product photo folder was given.
            if (_Produtos && !String.IsNullOrEmpty(_DirProdutos))
            {
                QuabeLor.Business.Images.ImagemList.ImportFolder(ImageTipos.Produto, _DirProdutos);
            }
        }

        #region ImportGrupos
        /// <summary>
        /// User groups always. Product groups only when products are imported, which
        /// AddDefaultProductGroups checks itself.
        /// </summary>
        private void AddDefaultGroups()
        {
            AddDefaultUserGroups();
            AddDefaultProductGroups();
        }
        private void AddDefaultUserGroups()
        {
            // Each call returns the default group of that type, and the groups are kept in fields
            // for AddToGroup.
            GrupoAlunos = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Aluno, QuabeLor.Strings.MioResources.Alunos);
            GrupoProfessores = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Professor, QuabeLor.Strings.MioResources.Professores);
            GrupoFuncionarios = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Funcionario, QuabeLor.Strings.MioResources.Funcionarios);
            GrupoVisitantes = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Visitante, QuabeLor.Strings.MioResources.Visitantes);
        }
        /// <summary>
        /// Imports every cached source product, raising progress before each one.
        /// </summary>
        private void ImportarTodosOsProdutos()
        {
            if (_Produtos)
            {
                Report(QuabeLor.Strings.MioResources.Inicio_da_importacao_de_produtos);
                for (int i = 0; i < ProdutosV2.Count; i++)
                {
                    NewProduto(ProdutosV2[i].Designação, ProdutosV2.Count, i);
                    ImportProduto(ProdutosV2[i]);
                }
                Report(QuabeLor.Strings.MioResources.Importacao_de_produtos_concluida);
            }
        }
        /// <summary>
        /// Creates or updates the product whose ExternalID is the source ProdutoID. A new product
        /// is first inserted as a temporary row and completed by the Update at the end. SetStock
        /// reads its ProdutoID in between. It returns the saved product, or null when the final
        /// Update fails.
        /// </summary>
        private QuabeLor.Business.Produtos.Produto ImportProduto(QuabeLor.SIGEv2.BusinessLayer.Produto pv2)
        {
            bool UpdateTables = false;
            QuabeLor.Business.Produtos.Produto pv3;
            QuabeLor.Business.Produtos.ProdutoList produtosV3 = new QuabeLor.Business.Produtos.ProdutoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            produtosV3.SelectByExternalID(pv2.ProdutoID.ToString());
            if (produtosV3.Count > 0)
            {
                pv3 = produtosV3[0];
                UpdateTables = true;
            }
            else
            {
                pv3 = new QuabeLor.Business.Produtos.Produto(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                pv3.InsertTemp();
            }

            // Source products without a code get a generated code from CodigoSemCodigo.
            if (String.IsNullOrEmpty(pv2.Codigo))
            {
                pv3.Codigo = "SemCodigo_" + CodigoSemCodigo;
                CodigoSemCodigo++;
            }
            else
                pv3.Codigo = pv2.Codigo;
            int Dup = 1;
            // A code already in use gets a suffix. If "A1" is taken the code becomes "A1Dupl1",
            // and if that is also taken, "A1Dupl2".
            while (!pv3.VerificaCodigoProduto(pv3.Codigo))
            {
                pv3.Codigo = pv2.Codigo + "Dupl" + Dup;
                Dup++;
            }

            pv3.ControlaStock = pv2.ControleStock;
            pv3.Descricao = pv2.Designação;
            pv3.DescricaoCompleta = pv2.Designação;
            pv3.PodeVender = pv2.Disponivel;
            // The source code is also written as the EAN.
            pv3.EAN = pv2.Codigo;
            pv3.PrecoBaseSemAlteracao = pv2.Preço;
            // An exact subsidy value in the source maps to Exacto, and anything else to
            // Percentagem.
            pv3.SubsidioTotal = pv2.SubsValExacto ? QuabeLor.Business.Produtos.ProdutoSubsidioTipos.Exacto : QuabeLor.Business.Produtos.ProdutoSubsidioTipos.Percentagem;
            pv3.Tipo = QuabeLor.Business.Produtos.ProdutoTipos.Produto;
            SetStock(pv2, pv3);
            pv3.PrecoVariavel = pv2.PrecoVariavel;
            pv3.ExternalID = pv2.ProdutoID.ToString();
            
            // Profile and family group are set only for new products, so a re-run keeps changes
            // made to an existing product's profile and family. The tax rate is set again every
            // time.
            if (!UpdateTables)
            {
                SetProductProfile(pv3, pv2);
                AddProductToGroup(pv3, pv2);
            }
            SetIva(pv3, pv2);

            pv3.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            // The product is saved once, after every field is set. A failed save returns null to
            // the caller.
            if (!pv3.Update())
            {
                return null;
            }
            return pv3;
        }
        /// <summary>
        /// Keeps a single stock movement per source product under the same ExternalID. It is
        /// rewritten on each run with the current source stock, so running again replaces the
        /// quantity instead of adding to it.
        /// </summary>
        private static void SetStock(QuabeLor.SIGEv2.BusinessLayer.Produto pv2, QuabeLor.Business.Produtos.Produto pv3)
        {
            QuabeLor.Business.Produtos.IOs.ProdutoIO pio;
            QuabeLor.Business.Produtos.IOs.ProdutoIOList piol = new QuabeLor.Business.Produtos.IOs.ProdutoIOList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            piol.SelectByExternalID(pv2.ProdutoID.ToString());
            if (piol.Count > 0) pio = piol[0];
            else
            {
                pio = new QuabeLor.Business.Produtos.IOs.ProdutoIO(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                pio.InsertTemp();
            }

            pio.Data = QuabeLor.Sige3.Business.Sige3AppBase.Now;
            pio.PrecoUnitario = pv2.PreçoCompra;
            // Negative source stock is written as VendaAComposto with the negative quantity. Zero
            // or positive stock is written as Compra.
            if (pv2.Stock < 0) pio.Tipo = QuabeLor.BusinessLayer.IOs.ProdutoIOTipo.VendaAComposto;
            else pio.Tipo = QuabeLor.BusinessLayer.IOs.ProdutoIOTipo.Compra;
            // The movement is booked to the warehouse of the computer running the import and dated
            // now.
            pio.refArmazem = QuabeLor.Sige3.Business.Sige3AppBase.Info.Computer.refArmazem;
            pio.Quant = pv2.Stock;
            pio.refProduto = pv3.ProdutoID;
            pio.Descricao = QuabeLor.Strings.MioResources.Importacao_de_sige_2;
            pio.ExternalID = pv2.ProdutoID.ToString();
            pio.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            pio.Update();
        }
        private void SetIva(QuabeLor.Business.Produtos.Produto pv3, QuabeLor.SIGEv2.BusinessLayer.Produto pv2)
        {
            //Must be called only from ImportProduto
            pv3.Iva = QuabeLor.Business.Taxes.IVA.Iva.GetByTaxa(QuabeLor.Sige3.Business.Sige3AppBase.Database,pv2.Iva == null ? 0 : pv2.Iva.Valor);
            // A missing rate is created. Source rate 23 with no match gives a new rate with
            // Taxa100 23, named with the resource prefix followed by " 23%".
            if (pv3.Iva == null)
            {
                QuabeLor.Business.Taxes.IVA.Iva iva = new QuabeLor.Business.Taxes.IVA.Iva(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                if (pv2.Iva != null) iva.Taxa100 = (double)pv2.Iva.Valor; else iva.Taxa100 = 0;
                iva.Nome = String.Format(QuabeLor.Strings.MioResources.Iva_a_taxa_de+" {0}%", iva.Taxa100);
                iva.Insert();
                pv3.Iva = iva;
            }
        }


        /// <summary>
        /// Reloads all families on each call and matches the name exactly. A missing family is
        /// inserted as a temporary row, then marked not deleted and saved.
        /// </summary>
        public QuabeLor.Business.Familias.Familia GetOrCreateFamiliaByNome(string familia)
        {
            var fl = new QuabeLor.Business.Familias.FamiliaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            fl.SelectAll();
            var f = fl.Find(p => p.Nome == familia);
            if (f == null)
            {
                f = new QuabeLor.Business.Familias.Familia(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                f.Nome = familia;
                f.InsertTemp();
                f.deleted = QuabeLor.Data.Deleteds.NotDeleted;
                f.UpdateRow();
            }
            return f;
        }

        private void AddProductToGroup(QuabeLor.Business.Produtos.Produto pv3, QuabeLor.SIGEv2.BusinessLayer.Produto pv2)
        {
            // A new product without a family shows an error box and throws. The exception ends the
            // product phase and reaches Import's catch, so the whole run returns false.
            if (pv2.FamiliaID == 0 || pv2.Familia == null)
            {
                QuabeLor.Forms.MsgBox.ShowError("Existem produtos sem familia - " + pv2.Codigo + " - " + pv2.Designação + " - " + pv2.Familia + " - "+pv2.FamiliaID);
                throw new Exception("Existem produtos sem familia - " + pv2.Codigo + " - " + pv2.Designação + " - " + pv2.Familia + " - " + pv2.FamiliaID);
            }
            // The family is matched by the source family's description.
            pv3.Familia = GetOrCreateFamiliaByNome(pv2.Familia.Designação);
            QuabeLor.Business.Produtos.Grupos.ProdutoGrupoList pgl = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            // The product group is matched by the source FamiliaID written by
            // AddDefaultProductGroups. With no match the product is left without a group.
            pgl.SelectByExternalID(pv2.FamiliaID.ToString());
            if (pgl.Count == 0) return;
            pv3.AddGrupo(pgl[0]);
        }

        /// <summary>
        /// Creates or updates one product group per source family, keyed by FamiliaID. A re-run
        /// renames existing groups instead of adding new ones. The same list object is reloaded for
        /// each family.
        /// </summary>
        private void AddDefaultProductGroups()
        {
            if (!this._Produtos) return;

            QuabeLor.SIGEv2.BusinessLayer.FamiliaList fl = new QuabeLor.SIGEv2.BusinessLayer.FamiliaList();
            fl.SelectRowAllCached();
            ProdutoGrupo pg;
            var pgl = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            for (int i = 0; i < fl.Count; i++)
            {
                pgl.SelectByExternalID(fl[i].FamiliaID.ToString());
                if (pgl.Count == 0)
                {
                    pg = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    pg.InsertTemp();
                }
                else pg = pgl[0];

                pg.Tipo = ProdutoGrupoTipos.Normal;
                pg.Nome = fl[i].Designação;
                pg.ExternalID = fl[i].FamiliaID.ToString();
                pg.deleted = QuabeLor.Data.Deleteds.NotDeleted;
                pg.Update();
            }
        }
        /// <summary>
        /// A subsidised product gets both a subsidised profile and a normal one. Any exception
        /// during the lookups is ignored, and the product is then saved without these references
        /// being set.
        /// </summary>
        private void SetProductProfile(QuabeLor.Business.Produtos.Produto pv3, QuabeLor.SIGEv2.BusinessLayer.Produto pv2)
        {
            try
            {
                pv3.Sub_Active = pv2.Subsidiado;
                if (pv2.Subsidiado)
                {
                    pv3.Sub_refProdutoPlanoProfile = GetPerfilProdutoSubsidiado(pv2).ProdutoPlanoProfileID;
                    pv3.refProdutoPlanoProfile = GetPerfilProduto(pv2).ProdutoPlanoProfileID;
                }
                else
                    pv3.refProdutoPlanoProfile = GetPerfilProduto(pv2).ProdutoPlanoProfileID;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the subsidised profile of the product's family, named after the family
        /// description followed by the Subsidiadas resource. It is built once per family and
        /// cached. Products with no family get the no-family profile under key 0.
        /// </summary>
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfilProdutoSubsidiado(QuabeLor.SIGEv2.BusinessLayer.Produto produto)
        {
            if (PerfisFamiliasSubsidiadas == null) PerfisFamiliasSubsidiadas = new Dictionary<int, PlanoProfile>();
            PlanoProfile pp;
            if (PerfisFamiliasSubsidiadas.ContainsKey(produto.FamiliaID))
            {
                pp = PerfisFamiliasSubsidiadas[produto.FamiliaID];
            }
            else
            {
                if (produto.FamiliaID == 0 || produto.Familia == null)
                {
                    pp = GetPerfilOrdinario();
                    PerfisFamiliasSubsidiadas.Add(0, pp);
                }
                else
                {
                    pp = GetPerfil(produto.Familia.Designação+" "+QuabeLor.Strings.MioResources.Subsidiadas);
                    PerfisFamiliasSubsidiadas.Add(produto.FamiliaID, pp);
                }
            }
            return pp;
        }
        /// <summary>
        /// Builds the no-family profile on first call. Its accounts come from GetForcedCodigo with
        /// fixed codes, descriptions and plan types. It is inserted once and the same object is
        /// returned afterwards.
        /// </summary>
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfilOrdinario()
        {
            if (this.PlanoPerfilPorDefeito != null) return PlanoPerfilPorDefeito;
            PlanoPerfilPorDefeito = new PlanoProfile(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            PlanoPerfilPorDefeito.Nome = QuabeLor.Strings.MioResources.Perfil_Produtos_Normais;
            PlanoPerfilPorDefeito.Compra = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"312", QuabeLor.Strings.MioResources.Compra_de_mercadorias, PlanoTipos.Compra);
            PlanoPerfilPorDefeito.CompraDev = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"382", QuabeLor.Strings.MioResources.Devolucao_de_compras, PlanoTipos.Compra);
            PlanoPerfilPorDefeito.CompraIva = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"24321", QuabeLor.Strings.MioResources.Iva_dedutivel_existencias, PlanoTipos.Iva);
            PlanoPerfilPorDefeito.Venda = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"71111", QuabeLor.Strings.MioResources.Venda_mercadorias_ordinario, PlanoTipos.Venda);
            PlanoPerfilPorDefeito.VendaDev = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"71171", QuabeLor.Strings.MioResources.Devolucao_de_vendas_ordinario, PlanoTipos.Venda);
            PlanoPerfilPorDefeito.VendaIva = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database,"24331", QuabeLor.Strings.MioResources.Iva_liquidado_op_gerais, PlanoTipos.Iva);
            PlanoPerfilPorDefeito.Custo = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "612", QuabeLor.Strings.MioResources.Custo_das_mercadorias_vendidas, PlanoTipos.Outros);
            PlanoPerfilPorDefeito.ContaTipos = ContaTipos.ContaCorrente;         
            PlanoPerfilPorDefeito.Insert();
            return PlanoPerfilPorDefeito;
        }
        /// <summary>
        /// Same caching as GetPerfilProdutoSubsidiado, but the profile takes the plain family
        /// description and lives in PerfisFamilias.
        /// </summary>
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfilProduto(QuabeLor.SIGEv2.BusinessLayer.Produto produto)
        {
            PlanoProfile pp;
            if (PerfisFamilias.ContainsKey(produto.FamiliaID))
            {
                pp = PerfisFamilias[produto.FamiliaID];
            }
            else
            {
                if (produto.FamiliaID == 0 || produto.Familia == null)
                {
                    pp = GetPerfilOrdinario();
                    PerfisFamilias.Add(0, pp);
                }
                else
                {
                    pp = GetPerfil(produto.Familia.Designação);
                    PerfisFamilias.Add(produto.FamiliaID, pp);
                }
            }
            return pp;
        }
        /// <summary>
        /// Key -2 holds the meal profile within PerfisFamilias, so it is built at most once per
        /// run.
        /// </summary>
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfilRefeicoes()
        {
            PlanoProfile pp;
            if (PerfisFamilias.ContainsKey(-2))
            {
                pp = PerfisFamilias[-2];
            }
            else
            {
                pp = GetPerfil("Refeições");
                PerfisFamilias.Add(-2, pp);
            }
            return pp;
        }
        /// <summary>
        /// Inserts a new profile named after Nome on every call, which is why callers cache the
        /// result. A new sales account is inserted under prefix "711" and used for both sales and
        /// sales returns. The purchase, tax and cost accounts come from GetForcedCodigo with the
        /// same codes as the no-family profile.
        /// </summary>
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfil(string Nome)
        {
            PlanoProfile pp;
            var venda = QuabeLor.Business.Planos.Plano.InsertNextPrefix(QuabeLor.Sige3.Business.Sige3AppBase.Database, "711", 4, QuabeLor.Strings.MioResources.Vendas + " " + Nome, PlanoTipos.Venda);
            pp = new PlanoProfile(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            pp.Nome = QuabeLor.Strings.MioResources.Perfil + " " + Nome;
            pp.Compra = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "312", QuabeLor.Strings.MioResources.Compra_de_mercadorias, PlanoTipos.Compra);
            pp.CompraDev = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "382", QuabeLor.Strings.MioResources.Devolucao_de_compras, PlanoTipos.Compra);
            pp.CompraIva = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "24321", QuabeLor.Strings.MioResources.Iva_dedutivel_existencias, PlanoTipos.Iva);
            pp.Venda = venda;
            pp.VendaDev = venda;
            pp.ContaTipos = ContaTipos.ContaCorrente;
            pp.VendaIva = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "24331", QuabeLor.Strings.MioResources.Iva_liquidado_op_gerais, PlanoTipos.Iva);
            pp.Custo = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "612", QuabeLor.Strings.MioResources.Custo_das_mercadorias_vendidas, PlanoTipos.Outros);
            pp.Insert();
            return pp;
        }
        private QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile GetPerfilSubsidiado()
        {
            if (this.PlanoPerfilSubsidiado != null) return PlanoPerfilSubsidiado;
            PlanoPerfilSubsidiado = GetPerfilOrdinario();
            PlanoPerfilSubsidiado.Nome = QuabeLor.Strings.MioResources.Perfil_Produtos_Subsidiados;
            PlanoPerfilSubsidiado.Venda = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "71112", QuabeLor.Strings.MioResources.Venda_mercadorias_Subsidiadas, PlanoTipos.Venda);
            PlanoPerfilSubsidiado.VendaDev = PlanoList.GetForcedCodigo(QuabeLor.Sige3.Business.Sige3AppBase.Database, "71172", QuabeLor.Strings.MioResources.Devolucao_de_vendas_subsidiadas, PlanoTipos.Venda);
            PlanoPerfilSubsidiado.ContaTipos = ContaTipos.ContaSubsidio;
            PlanoPerfilSubsidiado.Insert();
            return PlanoPerfilSubsidiado;
        }
        #endregion

        #region Importar SubTurmas

        /// <summary>
        /// Runs when any user kind is imported, because users look up their level by source subsidy
        /// ID.
        /// </summary>
        private void ImportarSubsidios()
        {
            if (this.ImportUsers)
            {
                Report(QuabeLor.Strings.MioResources.Inicio_da_importacao_de_subsidios);
                ImportList<SubsidiosList, Subsidios>(ImportSubsidio);
                Report(QuabeLor.Strings.MioResources.Importacao_de_subsidios_concluida);
            }
        }

        /// <summary>
        /// Deve ser importado após importar faltas e notas (Presume-se que os Ciclos estão criados)
        /// </summary>
        private void ImportarTurmas()
        {
            // Classes are imported only with the pupils option. Users of other kinds do not need
            // them.
            if (this._Alunos)
            {
                Report(QuabeLor.Strings.MioResources.Inicio_da_importacao_de_turmas);
                ImportList<TurmasList, Turmas>(ImportTurma);
                Report(QuabeLor.Strings.MioResources.Importacao_de_turmas_concluida);
            }
        }

        /// <summary>
        /// True when any of the four user kinds is selected.
        /// </summary>
        private bool ImportUsers
        {
            get
            {
                return this._Alunos || this._Professores || this._Funcionarios || this._Visitantes;
            }
        }

        /// <summary>
        /// Writes the source subsidy as a level, looked up by name or created, with the source
        /// IdSubsidio as ExternalID. GetEscalao later finds it by that ExternalID.
        /// </summary>
        private void ImportSubsidio(Subsidios tv2)
        {
            QuabeLor.Business.Escaloes.dbEscalao escalao = QuabeLor.Business.Escaloes.EscalaoList.GetByName(tv2.Designação);
            if (escalao == null) escalao = QuabeLor.Business.Escaloes.dbEscalao.GetOrCreate(QuabeLor.Sige3.Business.Sige3AppBase.Database,tv2.Designação);
            escalao.Nome = tv2.Designação;
            escalao.ExternalID = tv2.IdSubsidio.ToString();
            escalao.deleted = QuabeLor.Data.Deleteds.NotDeleted;            
            escalao.UpdateOrInsert();
            if (escalao.Error == QuabeLor.Business.Escaloes.dbEscalao.Errors.ExistsOther)//Como o nome tem que ser unico, insere o Externl existente no tblEscaloes
            {
                var e2 = QuabeLor.Business.Escaloes.EscalaoList.GetByName(tv2.Designação);
                e2.ExternalID = tv2.IdSubsidio.ToString();
                e2.UpdateRow();
            }
        }

        /// <summary>
        /// Creates or updates the class keyed by the source TurmaId. The year is found from the
        /// source year as text, the regime comes from RegimeEnsino, and the cycle from GetCiclo.
        /// </summary>
        private void ImportTurma(Turmas tv2)
        {
            QuabeLor.Business.Turmas.Turma t1 = QuabeLor.Business.Turmas.Turma.GetOrCreate(QuabeLor.Sige3.Business.Sige3AppBase.Database,tv2.TurmaId.ToString());
            t1.Ano = QuabeLor.Business.NotasFaltas.Ano.GetFromNome(tv2.Ano.ToString());
            t1.Nome = tv2.Designacao;
            t1.ExternalID = tv2.TurmaId.ToString();
            t1.deleted = QuabeLor.Data.Deleteds.NotDeleted;

            t1.refRegime = RegimeEnsino;
                        
            t1.Ciclo = GetCiclo(tv2);

            t1.Update();
        }

        /// <summary>
        /// Cycle list, loaded on first use and kept for the rest of the instance.
        /// </summary>
        TurmaCicloList tcl;
        /// <summary>
        /// Picks a cycle by position in the loaded list, which must hold at least five cycles or
        /// the import fails. Years 1 to 4 map to index 1, 5 and 6 to index 2, 7 to 9 to index 3,
        /// and 10 to 12 to index 4. Any other year, such as 0, maps to index 0. Year 8 gives
        /// tcl[3].
        /// </summary>
        private TurmaCiclo GetCiclo(Turmas tv2)
        {            
            if (tcl == null)
            {
                tcl = new TurmaCicloList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                tcl.SelectAll();
            }

            if (tcl.Count < 5) throw new Exception(QuabeLor.Strings.MioResources.Falta_preencher_os_ciclos_);

            switch (tv2.Ano)
            {
                case 10:
                case 11:
                case 12:
                    return tcl[4];
                case 7:
                case 8:
                case 9:
                    return tcl[3];
                case 5:
                case 6:
                    return tcl[2];
                case 1:
                case 2:
                case 3:
                case 4:
                    return tcl[1];
                default:
                    return tcl[0];
            }
        }
        #endregion
        
        /// <summary>
        /// Importa Utilizador.
        /// </summary>
        /// <param name="ut"></param>
        /// <param name="force">Força o import do utilizador, mesmo que não deva importar</param>
        /// <returns></returns>
        private QuabeLor.Result<QuabeLor.Business.Utilizadores.Utilizador> ImportUser(QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut, bool force = false)
        {
            // Creates or updates one user, matched by source UID, together with groups, class,
            // support items, card and opening balances. A missing source user and users with no
            // process number or no name are skipped as a success with a null value, not as an error.
            try
            {                
                if (ut == null || ut.NProcesso == 0 || (string.IsNullOrEmpty(ut.NomeCompleto) && string.IsNullOrEmpty(ut.Nome))) return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(null);
                // A pupil without a class is skipped unless the option allows it or force is set.
                // The document import passes force when a receipt's user is missing.
                if (ut.IsAluno && !_AlunosSemTurma && !force)
                {
                    var aluno= ut.GetUserInfo() as QuabeLor.SIGEv2.BusinessLayer.Alunos;
                    if (aluno.TurmaId == 0) return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(null);
                }
                QuabeLor.Business.Utilizadores.Utilizador u3 = null;
                // An empty BI or "0" is not looked up.
                if (ut.NBI.Length > 0 && ut.NBI != "0")
                {                    
                    u3 = QuabeLor.Business.Utilizadores.Utilizador.GetByBi(QuabeLor.Sige3.Business.Sige3AppBase.Database, ut.NBI);                    
                }
                // The new user is keyed by the source UID, so a re-run updates the same user.
                QuabeLor.Business.Utilizadores.Utilizador user = QuabeLor.Business.Utilizadores.Utilizador.GetOrCreate(ut.UId.ToString());
                // Visitors get process 0. For other users the type flags are applied in order, so
                // if several are true the last one wins: staff over teacher over pupil.
                if (ut.IsVisitante)
                {
                    user.Processo = 0;
                    user.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Visitante;
                }
                else
                {
                    if (ut.IsAluno) user.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Aluno;
                    if (ut.IsProfessor) user.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor;
                    if (ut.IsFuncionario) user.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Funcionario;
                    user.Processo = ut.NProcesso;
                }
                user.NomeCompleto = ut.NomeCompleto;
                user.Nome = ut.Nome;
                // A password shorter than four characters clears the PIN. "1234" is hashed with
                // SHA-256 and the user's salt, which is generated only when the user has none.
                if (string.IsNullOrEmpty(ut.Password) || ut.Password.Length < 4) user.Pin = "";
                else
                {
                    if (string.IsNullOrEmpty(user.Salt)) user.Salt = Validacao.GenerateSalt();
                    user.Pin = Validacao.CalculateSha256(ut.Password, user.Salt);
                }
                user.Codigo = "";
                user.Morada = ut.Morada;
                user.Ferias = QuabeLor.Business.MioApplication.SIGE.Gestor.Params.PerfilFeriasDefault;
                user.Nacionalidade = ut.Nacionalidade;
                user.Naturalidade = ut.Naturalidade;
                user.CodigoPostal = ut.CodPostal1;
                user.CodigoPostalDesignacao = ut.CodPostal2;
                user.CodigoPostalExtencao = ut.CodPostal3;
                user.BI = ut.NBI;
                user.BIArquivo = ut.ArquivoBI;
                user.BIValidade = ut.ValidadeBI;
                user.BIDataEmissao = ut.EmissaoBI;
                user.DataNascimento = ut.Data_Nascimento;                
                user.TelCasa = ut.TelefoneResidencia;
                user.TelEmprego = ut.TelefoneEmprego;
                user.Telemovel = ut.Telemovel;
                // The level comes from the source subsidy, with a fallback to the group level. See
                // GetEscalao.
                user.SetEscalao(this.GetEscalao(ut.SubsidioID, ut));
                user.deleted = QuabeLor.Data.Deleteds.NotDeleted;
                user.ExternalID = ut.UId.ToString();
                user.Sexo = ut.Sexo ? Sexos.Masculino : Sexos.Feminino;
                user.LimiteCredito = ut.Credito;
                user.LimiteDiario = ut.LimiteDiarioCompras;
                user.UtilizadorAnoLectivo.UsaHorarioTurma = true;
                bool Ok = user.Update();
                if (Ok)
                {
                    // If the BI already belongs to a different user, this user keeps no BI and is
                    // saved again.
                    if (u3 != null && u3.ID!=user.ID)
                    {                        
                        user.BI = "";
                        Ok = user.Update();
                    }
                }
                // A process number already used by another user is dropped to 0 and the save is
                // retried, so the record still comes across.
                if (!Ok && user.Error==QuabeLor.Business.Utilizadores.Utilizador.Errors.ProcessoExistente)
                {
                    user.Processo = 0;//temos que ter os dados porque devem ser merged pelo utilizador.
                    Ok = user.Update();
                }
                if (Ok)
                {
                    if (ut.IsFuncionario || ut.IsProfessor)
                    {
                        // Staff and teachers who are operators in the source get an operator
                        // record with the current operator's language, unless they already have
                        // one.
                        if (this._Operadores && QuabeLor.SIGEv2.BusinessLayer.PermitApp.IsOperador((long)ut.UId))
                        {
                            if (user.Operador == null)
                            {
                                QuabeLor.Business.Config.Operadores.Operador novo = new QuabeLor.Business.Config.Operadores.Operador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                                novo.Lingua = QuabeLor.Sige3.Business.Sige3AppBase.Info.Operator.Lingua;
                                novo.refUtilizador = user.ID;                    
                                novo.Insert();
                            }
                        }
                    }
                    AddToGroup(ut, user);

                    if (ut.IsAluno)
                    {
                        QuabeLor.SIGEv2.BusinessLayer.Alunos u2 = ut.GetUserInfo() as QuabeLor.SIGEv2.BusinessLayer.Alunos;
                        user.EncEducacao = u2.Nome_Encarregado;
                        user.UtilizadorAnoLectivo.AcessoLivre = u2.AutorizaLivre;
                        user.UtilizadorAnoLectivo.AcessoAlmoco = u2.AutorizaSaida;
                        user.UtilizadorAnoLectivo.AcessoUltimoTempo = u2.AutorizaTempo;
                        // The pupil is saved before the class is attached and saved again after
                        // it.
                        user.Update();
                        ImportUserTurma(user, u2);
                        user.Update();
                    }
                    // Support items are copied only with that option and only if the user has none
                    // yet, so a repeated run does not add them twice. Products missing from the new
                    // system are left out.
                    if (_ArtigosApoio && user.GetArtigosApoio().GetUtilizadorArtigosApoioListByUtilizador().Count == 0)
                    {
                        foreach(var ut2 in ut.ProdutosApoio)
                        {
                            var prod = QuabeLor.Business.Produtos.Produto.GetByExternalID(ut2.ProdutoID.ToString());
                            if (prod != null)
                            {
                                QuabeLor.Sige3.ArtigosApoio.ArtigoApoio aa = new QuabeLor.Sige3.ArtigosApoio.ArtigoApoio(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                                aa.refUtilizador = user.ID;
                                aa.refProduto = prod.ID;
                                aa.Quant = ut2.Qtd;
                                aa.Preco = ut2.Preco;
                                aa.Insert();
                            }
                        }
                    }
                    // A card failure returns an error, but the user saved above stays in place.
                    if (!ImportCard(user, ut))
                    {
                        return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
                    }
                    user.Update();
                    return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(user);
                }
                else
                {
                    // A failed save is reported with the user's error text, and an error result is
                    // returned.
                    Report(QuabeLor.Strings.MioResources.ErroImportarUtilizador + " " + ut.Nome+"\r\n"+user.ErrorMsg());
                }
                return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
            }
            catch (Exception E2)
            {
                // Any exception shows a message box, resets the shared source state, is logged and
                // returns an error result.
                System.Windows.Forms.MessageBox.Show(E2.ToString());
                QuabeLor.SIGEv2.Shared.Reset();
                QuabeLor.Applications.MioApplicationBase.Log(E2.ToString());
                return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
            }
        }

        

        /// <summary>
        /// Importa Utilizador.
        /// </summary>
        /// <param name="ut"></param>
        /// <param name="force">Força o import do utilizador, mesmo que não deva importar</param>
        /// <returns></returns>
        private QuabeLor.Result<QuabeLor.Business.Utilizadores.Utilizador> ImportUser2(QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut, bool force = false)
        {
            // Follows the same steps as ImportUser, with three differences. It does not test ut
            // for null, it sets no user type, and it copies support items whenever the user has
            // none, whatever the _ArtigosApoio option.
            try
            {
                if (ut.NProcesso == 0 || (string.IsNullOrEmpty(ut.NomeCompleto) && string.IsNullOrEmpty(ut.Nome))) return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(null);
                if (ut.IsAluno && !_AlunosSemTurma && !force)
                {
                    var aluno = ut.GetUserInfo() as QuabeLor.SIGEv2.BusinessLayer.Alunos;
                    if (aluno.TurmaId == 0) return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(null);
                }
                QuabeLor.Business.Utilizadores.Utilizador u3 = null;
                if (ut.NBI.Length > 0 && ut.NBI != "0")
                {
                    u3 = QuabeLor.Business.Utilizadores.Utilizador.GetByBi(QuabeLor.Sige3.Business.Sige3AppBase.Database, ut.NBI);
                }
                QuabeLor.Business.Utilizadores.Utilizador user = QuabeLor.Business.Utilizadores.Utilizador.GetOrCreate(ut.UId.ToString());
                if (ut.IsVisitante)
                {
                    user.Processo = 0;
                }
                else
                {
                    user.Processo = ut.NProcesso;
                }

                user.NomeCompleto = ut.NomeCompleto;
                user.Nome = ut.Nome;
                if (string.IsNullOrEmpty(ut.Password) || ut.Password.Length < 4) user.Pin = "";
                else
                {
                    if (string.IsNullOrEmpty(user.Salt)) user.Salt = Validacao.GenerateSalt();
                    user.Pin = Validacao.CalculateSha256(ut.Password, user.Salt);
                }
                user.Codigo = "";
                user.Morada = ut.Morada;
                user.Ferias = QuabeLor.Business.MioApplication.SIGE.Gestor.Params.PerfilFeriasDefault;
                user.Nacionalidade = ut.Nacionalidade;
                user.Naturalidade = ut.Naturalidade;
                user.CodigoPostal = ut.CodPostal1;
                user.CodigoPostalDesignacao = ut.CodPostal2;
                user.CodigoPostalExtencao = ut.CodPostal3;
                user.BI = ut.NBI;
                user.BIArquivo = ut.ArquivoBI;
                user.BIValidade = ut.ValidadeBI;
                user.BIDataEmissao = ut.EmissaoBI;
                user.DataNascimento = ut.Data_Nascimento;
                user.TelCasa = ut.TelefoneResidencia;
                user.TelEmprego = ut.TelefoneEmprego;
                user.Telemovel = ut.Telemovel;
                user.SetEscalao(this.GetEscalao(ut.SubsidioID, ut));
                user.deleted = QuabeLor.Data.Deleteds.NotDeleted;
                user.ExternalID = ut.UId.ToString();
                user.Sexo = ut.Sexo ? Sexos.Masculino : Sexos.Feminino;
                user.LimiteCredito = ut.Credito;
                user.LimiteDiario = ut.LimiteDiarioCompras;
                user.UtilizadorAnoLectivo.UsaHorarioTurma = true;
                bool Ok = user.Update();
                if (Ok)
                {
                    if (u3 != null && u3.ID != user.ID)
                    {
                        user.BI = "";                        
                        Ok = user.Update();                        
                    }
                }
                if (!Ok && user.Error == QuabeLor.Business.Utilizadores.Utilizador.Errors.ProcessoExistente)
                {
                    user.Processo = 0;//temos que ter os dados porque devem ser merged pelo utilizador.
                    Ok = user.Update();
                }
                if (Ok)
                {
                    if (ut.IsFuncionario || ut.IsProfessor)
                    {
                        if (this._Operadores && QuabeLor.SIGEv2.BusinessLayer.PermitApp.IsOperador((long)ut.UId))
                        {
                            if (user.Operador == null)
                            {
                                QuabeLor.Business.Config.Operadores.Operador novo = new QuabeLor.Business.Config.Operadores.Operador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                                novo.Lingua = QuabeLor.Sige3.Business.Sige3AppBase.Info.Operator.Lingua;
                                novo.refUtilizador = user.ID;
                                novo.Insert();
                            }
                        }
                    }
                    AddToGroup(ut, user);

                    if (ut.IsAluno)
                    {
                        QuabeLor.SIGEv2.BusinessLayer.Alunos u2 = ut.GetUserInfo() as QuabeLor.SIGEv2.BusinessLayer.Alunos;
                        user.EncEducacao = u2.Nome_Encarregado;
                        user.UtilizadorAnoLectivo.AcessoLivre = u2.AutorizaLivre;
                        user.UtilizadorAnoLectivo.AcessoAlmoco = u2.AutorizaSaida;
                        user.UtilizadorAnoLectivo.AcessoUltimoTempo = u2.AutorizaTempo;
                        user.Update();
                        ImportUserTurma(user, u2);
                        user.Update();
                    }
                    if (user.GetArtigosApoio().GetUtilizadorArtigosApoioListByUtilizador().Count == 0)
                    {
                        foreach (var ut2 in ut.ProdutosApoio)
                        {
                            var prod = QuabeLor.Business.Produtos.Produto.GetByExternalID(ut2.ProdutoID.ToString());
                            if (prod != null)
                            {
                                QuabeLor.Sige3.ArtigosApoio.ArtigoApoio aa = new QuabeLor.Sige3.ArtigosApoio.ArtigoApoio(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                                aa.refUtilizador = user.ID;
                                aa.refProduto = prod.ID;
                                aa.Quant = ut2.Qtd;
                                aa.Preco = ut2.Preco;
                                aa.Insert();
                            }
                        }
                    }
                    if (!ImportCard(user, ut))
                    {
                        return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
                    }
                    user.Update();
                    return Result<QuabeLor.Business.Utilizadores.Utilizador>.NewOk(user);
                }
                else
                {
                    Report(QuabeLor.Strings.MioResources.ErroImportarUtilizador + " " + ut.Nome + "\r\n" + user.ErrorMsg());
                }
                return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
            }
            catch (Exception E2)
            {
                System.Windows.Forms.MessageBox.Show(E2.ToString());
                QuabeLor.SIGEv2.Shared.Reset();
                QuabeLor.Applications.MioApplicationBase.Log(E2.ToString());
                return Result<QuabeLor.Business.Utilizadores.Utilizador>.Error("Erro ao importar utilizador:" + ut.Nome);
            }
        }

        /// <summary>
        /// Source type letters A, P, F and V map to the four default groups. Any other letter adds
        /// no group.
        /// </summary>
        private void AddToGroup(QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut, QuabeLor.Business.Utilizadores.Utilizador v3User)
        {
            switch (ut.TipoU)
            {
                case "A": v3User.Grupos.AddGrupo(GrupoAlunos); break;
                case "P": v3User.Grupos.AddGrupo(GrupoProfessores); break;
                case "F": v3User.Grupos.AddGrupo(GrupoFuncionarios); break;
                case "V": v3User.Grupos.AddGrupo(GrupoVisitantes); break;
            }
        }

        /// <summary>
        /// Importa todos os utilizadores da v2
        /// </summary>
        private bool ImportAllUser()
        {
            // Walks every source user, sleeping 100 ms at indexes 0, 100, 200 and so on. Only
            // users passing ImportThisGroup are imported. A failure is reported and the loop goes
            // on, and the method returns true in every case.
            if (ImportUsers)
            {
                Report(QuabeLor.Strings.MioResources.Inicio_da_importacao_de_utilizadores);
                for (int i = 0; i < UtilizadoresV2.Count; i++)
                {
                    long rem = 0;
                    Math.DivRem(i, 100, out rem);
                    if (rem == 0) System.Threading.Thread.Sleep(100);
                    if (ImportThisGroup(UtilizadoresV2[i]))
                    {
                        // Progress uses the full list size and the index, so skipped users still
                        // move the percentage.
                        NewUser(UtilizadoresV2[i].Nome, UtilizadoresV2.Count, i);
                        if (!ImportUser(UtilizadoresV2[i]).Ok)
                        {
                            Report("Erro a importar: " + UtilizadoresV2[i].Nome);
                        }                        
                    }
                }
                Report(QuabeLor.Strings.MioResources.Importacao_de_utilizadores_concluida);
            }
            return true;
        }

        /// <summary>
        /// The card rule comes first. A pupil with no card gives false when cardless users are
        /// excluded, even if pupils are selected.
        /// </summary>
        private bool ImportThisGroup(QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut)
        {
            if (!this._UtilizadoresSemCartao && ut.Cartao == null) return false;
            if (this._Alunos && ut.IsAluno) return true;
            if (this._Professores && ut.IsProfessor) return true;
            if (this._Funcionarios && ut.IsFuncionario) return true;
            if (this._Visitantes && ut.IsVisitante) return true;
            return false;
        }

        /// <summary>
        /// Attaches the class whose ExternalID is the source TurmaId. With no source class or no
        /// matching imported class, the user gets no class.
        /// </summary>
        private void ImportUserTurma(QuabeLor.Business.Utilizadores.Utilizador ut, QuabeLor.SIGEv2.BusinessLayer.Alunos v2Aluno)
        {
            QuabeLor.SIGEv2.BusinessLayer.Turmas ut2 = v2Aluno.GetTurma();
            QuabeLor.Business.Turmas.TurmaList tl = new QuabeLor.Business.Turmas.TurmaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            if (ut2 != null)
            {
                tl.SelectByExternalID(ut2.TurmaId.ToString());
                if (tl.Count > 0) ut.Turmas.AddTurma(tl[0]);
            }
        }

        /// <summary>
        /// Importa cartao e transfere valores do cartão para o utilizador.
        /// </summary>
        /// <param name="v3User"></param>
        private bool ImportCard(QuabeLor.Business.Utilizadores.Utilizador v3User, QuabeLor.SIGEv2.BusinessLayer.Utilizadores ut)
        {
            // Reloads the user from the database first. A source card is found by number or
            // created as a temporary row, filled in and assigned. The opening current balance is
            // the card's balance when there is a card, otherwise the user's own balance. Pupils
            // with a positive subsidy balance also get it on their subsidy account. An exception
            // is logged and returns false.
            try
            {
                v3User.Select(v3User.UtilizadorID);
                QuabeLor.SIGEv2.BusinessLayer.Cartao c = ut.Cartao;
                if (c != null)
                {
                    QuabeLor.Business.Cartoes.Cartao c2 = new QuabeLor.Business.Cartoes.Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    if (!c2.SelectByCardNumber(c.CartaoId))
                    {
                        c2 = new QuabeLor.Business.Cartoes.Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                        c2.InsertTemp();
                    }
                    c2.DataValidade = c.DataValidade;
                    c2.DataEmissao = c.DataEmissao;
                    c2.CardNumber = c.CartaoId;
                    c2.Serial = c.Serial;
                    c2.TipoAsInt = 1;
                    c2.deleted = QuabeLor.Data.Deleteds.NotDeleted;
                    c2.Atribuir(v3User);
                }
                if (c != null)
                    SetSaldoInicial(v3User, QuabeLor.Business.Utilizadores.Contas.ContaTipos.ContaCorrente, c.Saldo);
                else
                    SetSaldoInicial(v3User, QuabeLor.Business.Utilizadores.Contas.ContaTipos.ContaCorrente, ut.Saldo);
                if (ut.IsAluno)
                {
                    QuabeLor.SIGEv2.BusinessLayer.Alunos a = ut.GetUserInfo() as QuabeLor.SIGEv2.BusinessLayer.Alunos;
                    if (a != null && a.SaldoSubs > 0)                    
                        SetSaldoInicial(v3User, QuabeLor.Business.Utilizadores.Contas.ContaTipos.ContaSubsidio, a.SaldoSubs);
                }

                return true;
            }
            catch (Exception E)
            {
                QuabeLor.Business.Logs.LogPos.Add("Import Sige 2:" + E.ToString());
                QuabeLor.Applications.MioApplicationBase.Log(E.ToString());
                return false;
            }
        }

        /// <summary>
        /// Passes true as the first argument of the user's SetSaldoInicial.
        /// </summary>
        private void SetSaldoInicial(QuabeLor.Business.Utilizadores.Utilizador ut, ContaTipos Tipo, decimal Valor)
        {
            ut.SetSaldoInicial(true, Tipo, Valor);
        }

        /// <summary>
        /// A source user with no subsidy, or whose subsidy was not imported as a level, gets the
        /// level of their type's default group. SubsidioID 0 with TipoU "P" gives the teacher
        /// group's level. An unknown type letter gives the default level from the parameters.
        /// Otherwise the first level with that ExternalID is returned.
        /// </summary>
        private QuabeLor.Business.Escaloes.dbEscalao GetEscalao(int SubsidioID, Utilizadores ut)
        {
            if (SubsidioID == 0)
            {
                switch (ut.TipoU)
                {
                    case "A":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Aluno).Escalao;
                    case "P":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Professor).Escalao;
                    case "F":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Funcionario).Escalao;
                    case "V":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Visitante).Escalao;
                    default:
                        return QuabeLor.Business.MioApplication.SIGE.Gestor.Params.EscalaoDefault;
                }
            }
            QuabeLor.Business.Escaloes.EscalaoList el = new QuabeLor.Business.Escaloes.EscalaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            el.SelectByExternalID(SubsidioID.ToString());
            if (el.Count == 0)
            {
                switch (ut.TipoU)
                {
                    case "A":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Aluno).Escalao;
                    case "P":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Professor).Escalao;
                    case "F":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Funcionario).Escalao;
                    case "V":
                        return QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetGrupoByTipo(QuabeLor.Sige3.Business.Sige3AppBase.Database, UtilizadorGrupoTipos.Visitante).Escalao;
                    default:
                        return QuabeLor.Business.MioApplication.SIGE.Gestor.Params.EscalaoDefault;
                }
            }
            return el[0];
        }

        #region ImportList
        public delegate bool Sub();
        /// <summary>
        /// Loads every row of the source list through the cached select and runs Action on each
        /// item in list order.
        /// </summary>
        private void ImportList<ListT, ItemT>(Action<ItemT> Action)
        where ListT : QuabeLor.SIGEv2.EntityLists.EntityListBase<ItemT>, new()
            where ItemT : QuabeLor.SIGEv2.Entitys.DLEntityBase, new()
        {
            ListT l1 = new ListT();
            l1.SelectRowAllCached();
            l1.ForEach(Action);
        }
        #endregion
    }   
}
