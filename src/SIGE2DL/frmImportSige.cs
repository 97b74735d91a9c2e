/*
 * Runs a five-page wizard that imports data from a chosen SQL Server through ImportSige. Run first
 * warns about missing parameters and lets the user cancel, then shows the form modally. On load, a
 * background thread lists SQL Server instances into the server combo. Leaving the first page runs
 * a test query against that server, and the result decides whether the options page can be used.
 * The option checkboxes keep their dependent boxes and the Next button in step, and showing the
 * import page runs the import synchronously, its progress events updating the grid, bar and labels
 * through Invoke.
 */
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Forms;
using SIGE2DL.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SIGE2DL
{
    public class frmImportSige : Form
    {


        /// <summary>
        /// Thread that runs GetServers; kept in a field so FormClosing can abort the scan if the
        /// dialog closes before it ends.
        /// </summary>
        private Thread BackGround;

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioComboBox mioComboBox1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.Data.MioDataGridView mioDataGridView1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage4;
        private QuabeLor.Forms.Common.MioCheckBox chkSemTurma;
        private QuabeLor.Forms.Common.MioLabel lblMessage;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioCheckBox chkFuncionarios;
        private QuabeLor.Forms.Common.MioCheckBox chkProfessores;
        private QuabeLor.Forms.Common.MioCheckBox chkAlunos;
        private QuabeLor.Forms.Common.MioCheckBox chkProdutos;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage5;
        private QuabeLor.Forms.Common.MioLabel lblWarningMessage;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioSelectFolder FolderImagensProdutos;
        private QuabeLor.Forms.Common.MioSelectFolder FolderImagensUtilizadores;
        private QuabeLor.Forms.Common.MioLabel lblPathProductFotos;
        private QuabeLor.Forms.Common.MioLabel lblPathUserFotos;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioCheckBox chkUtilizadores;
        private QuabeLor.Forms.Common.MioCheckBox chkUtilizadoresSemCartao;
        private QuabeLor.Forms.Common.MioCheckBox chkVisitantes;
        private QuabeLor.Forms.NewForms.GifBox gifWait;
        private QuabeLor.Forms.Common.MioLabel lblServidores;
        private QuabeLor.Forms.Common.MioCheckBox chkRefeicoes;
        private QuabeLor.Forms.Common.MioCheckBox chkPaginas;
        private QuabeLor.Forms.Common.MioCheckBox chkOperadores;
        private QuabeLor.Forms.Common.MioCheckBox chkProdutosApoio;
        private QuabeLor.Forms.Common.MioLabel lbImg;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioCheckBox chkImportDocumentos;

        /// <summary>
        /// Result of the last TestServerConn run from the server page; while it is false the
        /// options page sends the wizard back.
        /// </summary>
        public bool LigacaoServidorOK = false;
        /// <summary>
        /// Most recent message passed to Report, written on the form's thread and appended to the
        /// failure text when Import returns false.
        /// </summary>
        private string _lastReport = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// AtribuirNomes must come after InitializeComponent, since it sets properties on the
        /// controls that method creates.
        /// </summary>
        public frmImportSige()
        {
            InitializeComponent();
            AtribuirNomes();
        }

        /// <summary>
        /// Replaces the fixed designer texts with MioResources strings, so the displayed wording
        /// follows the resources rather than InitializeComponent.
        /// </summary>
        private void AtribuirNomes()
        {
            mioWizard1.FecharName = QuabeLor.Strings.MioResources.Fechar;
            mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Importacao_Sige_V2;
            mioWizardHeader1.Description = QuabeLor.Strings.MioResources.ServidorSige + " V2";
            mioWizardPage2.Title = QuabeLor.Strings.MioResources.Opcoes;
            chkProdutosApoio.Text = QuabeLor.Strings.MioResources.Produtos_de_apoio;
            chkPaginas.Text = QuabeLor.Strings.MioResources.Importar_paginas_de_produtos;
            chkProdutos.Text = QuabeLor.Strings.MioResources.Importar_produtos;
            lblPathProductFotos.Text = QuabeLor.Strings.MioResources.Fotografias_de_produtos_;
            chkOperadores.Text = QuabeLor.Strings.MioResources.Importar_operadores;
            chkRefeicoes.Text = QuabeLor.Strings.MioResources.Retornar_refeicoes_dias_seguintes;
            chkVisitantes.Text = QuabeLor.Strings.MioResources.Importar_visitantes;
            chkUtilizadoresSemCartao.Text = QuabeLor.Strings.MioResources.Importar_utilizadores_sem_cartao;
            chkUtilizadores.Text = QuabeLor.Strings.MioResources.Importar_utilizadores;
            chkAlunos.Text = QuabeLor.Strings.MioResources.Importar_alunos;
            chkSemTurma.Text = QuabeLor.Strings.MioResources.Importar_alunos_sem_turma;
            chkFuncionarios.Text = QuabeLor.Strings.MioResources.Importar_funcionarios;
            chkProfessores.Text = QuabeLor.Strings.MioResources.Importar_professores;
            lblPathUserFotos.Text = QuabeLor.Strings.MioResources.Fotografias_de_utilizadores_;
            mioWizardPage1.Title = QuabeLor.Strings.MioResources.ServidorSige + " V2";
            lblServidores.Text = QuabeLor.Strings.MioResources.A_carregar_lista_de_servidores;
            mioLabel1.Text = QuabeLor.Strings.MioResources.Servidor_da_Bd_sige_v2_;
            mioComboBox1.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            mioWizardPage3.Title = QuabeLor.Strings.MioResources.Importacao;
            mioLabel4.Text = QuabeLor.Strings.MioResources._Apos_processo_importacao_acesso_versao_2_so_feito_por_gestor_credenciado;
            mioLabel3.Text = QuabeLor.Strings.MioResources.Atencao_;
            lblWarningMessage.Text = QuabeLor.Strings.MioResources._Esta_importacao_so_deve_ser_feita_uma_vez;
            this.Text = QuabeLor.Strings.MioResources.Importacoes;
        }


        /// <summary>
        /// Both checks run before ShowDialog, and answering No or Cancel disposes the unshown form
        /// and returns. Both can fire in turn: with CaixaSubsidio and RefeitorioDefault both null,
        /// the user sees the Yes/No box and then the OK/Cancel box.
        /// </summary>
        public static void Run()
        {
            frmImportSige F = new frmImportSige();

            if (QuabeLor.Business.MioApplication.SIGE.Params.CaixaSubsidio == null)
            {
                DialogResult R = QuabeLor.Forms.MsgBox.Go(MsgTipo.Question, QuabeLor.Strings.MioResources.Conta_de_caixa_carregamentos_subs_nao_atribuida + "\r\n" + QuabeLor.Strings.MioResources.Nao_sera_possivel_importar_saldo_contas_subs + "\r\n" + QuabeLor.Strings.MioResources.QuerContinuar, MsgBots.Yes | MsgBots.No);
                if (R == DialogResult.No) { F.Dispose(); return; }
            }

            // One combined message when both RefeitorioDefault and RegraAcessosDefault are null,
            // otherwise the message for whichever one is missing.
            if (MioApplication.SIGE.Params.RefeitorioDefault == null || QuabeLor.Business.MioApplication.SIGE.Params.Acessos.RegraAcessosDefault == null)
            {
                string Msg = "";
                if (MioApplication.SIGE.Params.RefeitorioDefault == null && QuabeLor.Business.MioApplication.SIGE.Params.Acessos.RegraAcessosDefault == null)
                    Msg = QuabeLor.Strings.MioResources.Params_Refeitorio_e_regra_acesso_Nao_estao_configurados + "\r\n" + QuabeLor.Strings.MioResources.Se_cont_os_utilizadores_ficam_sem_refeitorio_e_sem_regra_acesso;
                else
                {
                    if (MioApplication.SIGE.Params.RefeitorioDefault == null)
                        Msg = QuabeLor.Strings.MioResources.Parametro_refeitorio_defeito_nao_configurado + "\r\n" + QuabeLor.Strings.MioResources.Se_cont_sem_conf_param_utilizadores_ficam_sem_refeitorio;
                    else if (MioApplication.SIGE.Params.Acessos.RegraAcessosDefault == null)
                        Msg = QuabeLor.Strings.MioResources.Parametro_regra_acesso_escolar_nao_configurado + "\r\n" + QuabeLor.Strings.MioResources.Se_cont_sem_conf_param_utilizadores_ficam_sem_regra_acesso_atribuida;
                }


                DialogResult R2 = QuabeLor.Forms.MsgBox.Go(MsgTipo.Question, Msg, MsgBots.Ok | MsgBots.Cancel, 50, 100);
                if (R2 == DialogResult.Cancel) { F.Dispose(); return; }
            }

            // ShowDialog blocks until the wizard closes; Dispose then releases the form and its
            // components.
            F.ShowDialog();
            F.Dispose();
        }

        /// <summary>
        /// Runs from Load. The single unbound text column is where Report adds each message as a
        /// row. Next starts disabled until the combo holds non-blank text, and events are
        /// registered before LoadServers starts the scan.
        /// </summary>
        private void InitMe()
        {

            mioDataGridView1.Columns.Add(new DataGridViewTextBoxColumn());

            mioDataGridView1.AutoGenerateColumns = false;
            mioDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            mioDataGridView1.ColumnHeadersVisible = false;
            mioDataGridView1.RowHeadersVisible = false;
            mioDataGridView1.AllowUserToResizeRows = false;
            mioDataGridView1.ReadOnly = true;
            // The combo stays a pick-only list while the scan runs; SetDataSource later switches
            // it to DropDown so a name can also be typed.
            mioComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            mioWizard1.NextEnabled = false;
            RegisterEvents();
            LoadServers();
        }

        /// <summary>
        /// Page indexes here are 0 server choice, 1 options, 2 warning (mioWizardPage5), 3 import
        /// (mioWizardPage3), 4 result (mioWizardPage4).
        /// </summary>
        private void RegisterEvents()
        {
            mioComboBox1.KeyPress += mioComboBox1_KeyPress;
            mioComboBox1.TextChanged += mioComboBox1_TextChanged;
            mioWizard1.Pages[0].ShowFromBeforeNext += WizardPage0_ShowFromBeforeNext;
            mioWizard1.Pages[1].ShowFromNext += WizardPage1_ShowFromNext;
            mioWizard1.Pages[2].ShowFromNext += WizardPage2_ShowFromNext;
            mioWizard1.Pages[3].ShowFromNext += WizardPage3_ShowFromNext;
            mioWizard1.Pages[3].CloseFromNext += WizardPage3_CloseFromNext;
            mioWizard1.Pages[4].ShowFromNext += WizardPage4_ShowFromNext;

            chkAlunos.CheckedChanged += chk_CheckedChanged;
            chkProfessores.CheckedChanged += chk_CheckedChanged;
            chkFuncionarios.CheckedChanged += chk_CheckedChanged;
            chkVisitantes.CheckedChanged += chk_CheckedChanged;
            chkProdutos.CheckedChanged += chk_CheckedChanged;
            // chkProdutos has two handlers. chk_CheckedChanged is added first and so runs first,
            // recomputing Next; chkProdutos_CheckedChanged then updates the product sub-options.
            chkProdutos.CheckedChanged += chkProdutos_CheckedChanged;
            chkUtilizadores.CheckedChanged += chkUtilizadores_CheckedChanged;
        }

        private delegate void SetDataSourceDelegate();
        /// <summary>
        /// Server list built on the background thread by GetServers and bound on the form's thread
        /// by SetDataSource.
        /// </summary>
        private DataTable tbl;
        /// <summary>
        /// Runs on the BackGround thread. Adds a ServerAndInstance display column: ServerName SRV1
        /// with InstanceName SQLEXPRESS gives SRV1\SQLEXPRESS, while an empty or DBNull instance
        /// gives just SRV1.
        /// </summary>
        private void GetServers()
        {
            try
            {
                tbl = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
            }
            catch (NotImplementedException)
            {
                // Mono has no server enumeration: the combo is bound to an empty list, as after a
                // scan that found nothing, and still takes a typed name.
                tbl = new DataTable();
                tbl.Columns.Add("ServerName");
                tbl.Columns.Add("InstanceName");
            }
            // Added after the try, so both the enumerated table and the empty fallback get the
            // column the combo displays.
            tbl.Columns.Add("ServerAndInstance");
            for (int k = 0; k < tbl.Rows.Count; k++)
            {
                if (tbl.Rows[k]["InstanceName"] != null && !string.IsNullOrEmpty(tbl.Rows[k]["InstanceName"].ToString()))
                {
                    tbl.Rows[k]["ServerAndInstance"] = tbl.Rows[k]["ServerName"]?.ToString() + "\\" + tbl.Rows[k]["InstanceName"]?.ToString();
                }
                else
                    tbl.Rows[k]["ServerAndInstance"] = tbl.Rows[k]["ServerName"];
            }

            // Every control update from here goes through Invoke, because this method does not run
            // on the form's thread.
            SetDataSource();
            lblServidores.Invoke((Action)(() => lblServidores.Visible = false));
            gifWait.Invoke((Action)(() =>
            {
                gifWait.Visible = false;
                gifWait.Stop();
            }));
        }

        /// <summary>
        /// When called from another thread it re-invokes itself on the combo's thread and returns,
        /// so the binding below always runs on the UI thread.
        /// </summary>
        private void SetDataSource()
        {
            if (mioComboBox1.InvokeRequired)
            {
                mioComboBox1.Invoke(new SetDataSourceDelegate(SetDataSource));
                return;
            }
            mioComboBox1.DataSource = tbl;
            mioComboBox1.DisplayMember = "ServerAndInstance";
            mioComboBox1.DropDownStyle = ComboBoxStyle.DropDown;

        }

        /// <summary>
        /// Handler for ImportSige.OnReport. Invoke runs the update on the form's thread whichever
        /// thread raises the event; the message becomes a grid row and is also kept for the failure
        /// text.
        /// </summary>
        private void Report(string Msg)
        {
            Invoke((Sub)(() =>
            {
                _lastReport = Msg;
                mioDataGridView1.Rows.Add(Msg);
            }));
        }

        /// <summary>
        /// The OnNewUser, OnNewDoc, OnNewProduto and OnNewFoto handlers all set the bar to the
        /// event's percent on the form's thread; all but OnNewDoc also name the current item in
        /// mioLabel2.
        /// </summary>
        private void sige_OnNewUser(string user, int Percent)
        {
            Invoke((Sub)(() =>
            {
                mioProgressBar1.Value = Percent;
                mioLabel2.Text = string.Format(QuabeLor.Strings.MioResources.A_importar_utilizador_ + " {0}", user);
            }));
        }
        private void sige_OnNewDoc(string user, int Percent)
        {
            Invoke((Sub)(() =>
            {
                mioProgressBar1.Value = Percent;
            }));
        }
        private void sige_OnNewProduto(string Prod, int Percent)
        {
            Invoke((Sub)(() =>
            {
                mioProgressBar1.Value = Percent;
                mioLabel2.Text = string.Format(QuabeLor.Strings.MioResources.A_importar_produto_ + " {0}", Prod);
            }));

        }
        /// <summary>
        /// Sets the result page's text and warning icon during the run. Both branches in
        /// WizardPage3_ShowFromNext set lblMessage and lbImg again after Import returns.
        /// </summary>
        private void sige_OnError(string msg)
        {

            Invoke((Sub)(() =>
            {
                lblMessage.Text = string.Format(QuabeLor.Strings.MioResources.Erro_na_importacao_ + "\r\n{0}", msg);
                lbImg.Image = Resources.icon_msg_warning;
            }));
        }
        /// <summary>
        /// The label uses MioResources.Produto for ImageTipos.Produto and MioResources.Utilizador
        /// for every other value.
        /// </summary>
        private void sige_OnNewFoto(QuabeLor.Types.Enums2.ImageTipos Tipo, string File, int Percent)
        {

            Invoke((Sub)(() =>
            {
                mioProgressBar1.Value = Percent;
                mioLabel2.Text = string.Format(QuabeLor.Strings.MioResources.A_importar_foto_de + " {0}: {1}", Tipo == QuabeLor.Types.Enums2.ImageTipos.Produto ? QuabeLor.Strings.MioResources.Produto : QuabeLor.Strings.MioResources.Utilizador, File);
            }));
        }

        /// <summary>
        /// Handler for page 0's ShowFromBeforeNext. Next is disabled for the test and enabled again
        /// whatever the outcome. The combo text is stored in QuabeLor.SIGEv2.Shared.Name before
        /// TestServerConn runs. A failed test shows an error naming the server, and
        /// WizardPage1_ShowFromNext then goes back.
        /// </summary>
        private void WizardPage0_ShowFromBeforeNext(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;

            QuabeLor.SIGEv2.Shared.Name = mioComboBox1.Text;
            // Assignment inside the condition: the result is stored in LigacaoServidorOK and then
            // tested.
            if (!(LigacaoServidorOK = TestServerConn()))
                QuabeLor.Forms.MsgBox.Go(MsgTipo.Error, QuabeLor.Strings.MioResources.Erro_ao_ligar_ao_servidor + " " + QuabeLor.SIGEv2.Shared.Name, MsgBots.Ok);
            mioWizard1.NextEnabled = true;
        }
        private void WizardPage1_ShowFromNext(object sender, EventArgs e)
        {
            if (!LigacaoServidorOK)
                mioWizard1.Back();
        }

        /// <summary>
        /// Page 2 is the warning page. When none of chkAlunos, chkFuncionarios or chkProfessores is
        /// checked (for example, only products are chosen), it is skipped and the wizard goes
        /// straight on to the import page. Visitors alone do not bring the warning up.
        /// </summary>
        private void WizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            if (!chkAlunos.Checked && !chkFuncionarios.Checked && !chkProfessores.Checked)
            {
                mioWizard1.Next();
            }
        }
        /// <summary>
        /// Turns Next and Back off and Cancel on as the import page is left.
        /// WizardPage4_ShowFromNext then turns Back and Cancel off again.
        /// </summary>
        private void WizardPage3_CloseFromNext(object sender, QuabeLor.Forms.Wizard.PageEventArgs e)
        {
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            mioWizard1.CancelEnabled = true;
        }


        /// <summary>
        /// Import runs synchronously inside this handler, so navigation is disabled first. A new
        /// ImportSige is created on each visit, and its events are attached before Import so
        /// messages raised during the run reach the form. Options are read straight from the
        /// checkboxes and folder pickers; the eleventh argument is always false.
        /// </summary>
        private void WizardPage3_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            mioWizard1.CancelEnabled = false;
            Cursor = Cursors.WaitCursor;
            ImportSige sige = new ImportSige();
            sige.OnNewUser += sige_OnNewUser;
            sige.OnNewDoc += sige_OnNewDoc;
            sige.OnReport += Report;
            sige.OnError += sige_OnError;
            sige.OnNewProduto += sige_OnNewProduto;
            sige.OnNewFoto += sige_OnNewFoto;

            if (sige.Import(mioComboBox1.Text, chkSemTurma.Checked, chkAlunos.Checked, chkProfessores.Checked, chkFuncionarios.Checked, chkVisitantes.Checked, chkProdutos.Checked, FolderImagensProdutos.Folder, FolderImagensUtilizadores.Folder, chkUtilizadoresSemCartao.Checked, false, chkRefeicoes.Checked, chkOperadores.Checked, chkPaginas.Checked, chkProdutosApoio.Checked, chkImportDocumentos.Checked))
            {
                lblMessage.Text = QuabeLor.Strings.MioResources.ImportacaoConcluida;
                lbImg.Image = Resources.icon_Confirmar;
            }
            else
            {
                Cursor = Cursors.Arrow;
                // Failure text joins the error header, ImportSige.LastErrorMessage and the last
                // Report line, one per line.
                lblMessage.Text = QuabeLor.Strings.MioResources.Erro_na_importacao_ + "\r\n" + sige.LastErrorMessage + "\r\n" + _lastReport;
                lbImg.Image = Resources.icon_msg_warning;

            }
            Cursor = Cursors.Arrow;
            // Advances to the result page whether Import succeeded or not.
            mioWizard1.Next();
        }

        /// <summary>
        /// Result page: Back and Cancel are turned off, so the user cannot step back from the
        /// outcome.
        /// </summary>
        private void WizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.BackEnabled = false;
            mioWizard1.CancelEnabled = false;
        }

        private void frmImportSige_Load(object sender, EventArgs e)
        {
            InitMe();
        }




        /// <summary>
        /// Any scan thread not yet in the Stopped state is aborted, so GetServers does not go on to
        /// Invoke on a form that Run is about to dispose.
        /// </summary>
        private void frmImportSige_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BackGround != null && BackGround.ThreadState != ThreadState.Stopped)
                BackGround.Abort();
        }

        /// <summary>
        /// Whitespace-only text, such as three spaces, fails the Trim check, so Next stays
        /// disabled.
        /// </summary>
        private void mioComboBox1_TextChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = !string.IsNullOrEmpty(mioComboBox1.Text) && !string.IsNullOrEmpty(mioComboBox1.Text.Trim());
        }

        /// <summary>
        /// Shared by the five main checkboxes. chkSemTurma is cleared and disabled whenever
        /// chkAlunos is off. Next needs at least one of the five: with only chkOperadores or
        /// chkImportDocumentos checked it is disabled. The value is recomputed only when one of
        /// these five changes.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkAlunos.Checked) chkSemTurma.Checked = false;
            chkSemTurma.Enabled = chkAlunos.Checked;

            mioWizard1.NextEnabled = (chkAlunos.Checked || chkProfessores.Checked || chkFuncionarios.Checked || chkVisitantes.Checked || chkProdutos.Checked);
        }
        /// <summary>
        /// The pages option, the supporting-products option and the product photo folder depend on
        /// chkProdutos. Turning it off also clears the two sub-options; turning it back on enables
        /// them without re-checking them.
        /// </summary>
        private void chkProdutos_CheckedChanged(object sender, EventArgs e)
        {
            FolderImagensProdutos.Enabled = chkProdutos.Checked;
            chkPaginas.Enabled = chkProdutos.Checked;
            if (!chkProdutos.Checked) chkPaginas.Checked = false;
            chkProdutosApoio.Enabled = chkProdutos.Checked;
            if (!chkProdutos.Checked) chkProdutosApoio.Checked = false;
        }

        /// <summary>
        /// Master switch that copies its state to six boxes and enables or disables them to match.
        /// Each box that changes fires chk_CheckedChanged, so unchecking clears chkSemTurma and
        /// leaves Next depending on chkProdutos. chkRefeicoes and the user photo folder are only
        /// enabled or disabled, and their values are left as they are.
        /// </summary>
        private void chkUtilizadores_CheckedChanged(object sender, EventArgs e)
        {
            chkAlunos.Checked = chkUtilizadores.Checked;
            chkProfessores.Checked = chkUtilizadores.Checked;
            chkFuncionarios.Checked = chkUtilizadores.Checked;
            chkVisitantes.Checked = chkUtilizadores.Checked;
            chkUtilizadoresSemCartao.Checked = chkUtilizadores.Checked;
            chkOperadores.Checked = chkUtilizadores.Checked;
            chkAlunos.Enabled = chkUtilizadores.Checked;
            chkProfessores.Enabled = chkUtilizadores.Checked;
            chkFuncionarios.Enabled = chkUtilizadores.Checked;
            chkVisitantes.Enabled = chkUtilizadores.Checked;
            chkUtilizadoresSemCartao.Enabled = chkUtilizadores.Checked;
            chkOperadores.Enabled = chkUtilizadores.Checked;
            chkRefeicoes.Enabled = chkUtilizadores.Checked;
            FolderImagensUtilizadores.Enabled = chkUtilizadores.Checked;
        }

        private void mioComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the form's thread and returns at once; the wait label and gif stay until
        /// GetServers hides them. The wait cursor is restored right after Start, so it covers only
        /// the setup.
        /// </summary>
        private void LoadServers()
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            lblServidores.Visible = true;
            gifWait.Visible = true;
            gifWait.Run();
            BackGround = new Thread(GetServers);
            BackGround.Start();

            Cursor = Cursors.Arrow;
            Application.DoEvents();
        }


        private delegate bool TestConn();
        private bool ExecuteAsync(TestConn s)
        {
            bool cont = false;
            bool B = false;
            try
            {
                Cursor = Cursors.WaitCursor;
                Thread ss = new Thread(() =>
                {
                    B = s();
                    cont = true;
                });
                ss.Start();
                while (!cont)
                    Application.DoEvents();
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString());
            }
            return B;
        }

        /// <summary>
        /// Reports the server as usable only if the query on Produto runs and returns a reader,
        /// which is closed at once. A null reader, or any exception (logged first), counts as
        /// failure.
        /// </summary>
        private bool TestServerConn()
        {
            try
            {
                IDataReader DR = QuabeLor.SIGEv2.Shared.MioData.ExecuteReader("SELECT * FROM Produto where deleted = 0", new object[0]);

                if (DR == null) return false;
                DR.Close();

            }

            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString());
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the Pages array order sets the indexes RegisterEvents relies on. Most
        /// import boxes start checked, while chkSemTurma, chkUtilizadoresSemCartao, chkRefeicoes
        /// and chkImportDocumentos start unchecked. AtribuirNomes replaces the texts set here,
        /// except those of chkImportDocumentos and mioLabel5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSige));
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioDataGridView1 = new QuabeLor.Forms.Data.MioDataGridView();
            this.mioWizardPage5 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.lblWarningMessage = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkImportDocumentos = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkProdutosApoio = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkPaginas = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkProdutos = new QuabeLor.Forms.Common.MioCheckBox();
            this.lblPathProductFotos = new QuabeLor.Forms.Common.MioLabel();
            this.FolderImagensProdutos = new QuabeLor.Forms.Common.MioSelectFolder();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.chkOperadores = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkRefeicoes = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkVisitantes = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkUtilizadoresSemCartao = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkUtilizadores = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkAlunos = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSemTurma = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkFuncionarios = new QuabeLor.Forms.Common.MioCheckBox();
            this.FolderImagensUtilizadores = new QuabeLor.Forms.Common.MioSelectFolder();
            this.chkProfessores = new QuabeLor.Forms.Common.MioCheckBox();
            this.lblPathUserFotos = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lblServidores = new QuabeLor.Forms.Common.MioLabel();
            this.gifWait = new QuabeLor.Forms.NewForms.GifBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioComboBox1 = new QuabeLor.Forms.Common.MioComboBox();
            this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lbImg = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.lblMessage = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView1)).BeginInit();
            this.mioWizardPage5.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gifWait)).BeginInit();
            this.mioWizardPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage5,
            this.mioWizardPage3,
            this.mioWizardPage4});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(537, 455);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Opções";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = global::SIGE2DL.Properties.Resources.icon_importar;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(537, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação Sige V2";
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioLabel2);
            this.mioWizardPage3.Controls.Add(this.mioProgressBar1);
            this.mioWizardPage3.Controls.Add(this.mioDataGridView1);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(537, 343);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Importação";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(15, 230);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(0, 13);
            this.mioLabel2.TabIndex = 5;
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(12, 314);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(520, 16);
            this.mioProgressBar1.TabIndex = 4;
            // 
            // mioDataGridView1
            // 
            this.mioDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mioDataGridView1.DoNotTranslate = false;
            this.mioDataGridView1.DoNotTranslateEnums = false;
            this.mioDataGridView1.Location = new System.Drawing.Point(12, 9);
            this.mioDataGridView1.Name = "mioDataGridView1";
            this.mioDataGridView1.Size = new System.Drawing.Size(520, 288);
            this.mioDataGridView1.TabIndex = 3;
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.mioLabel4);
            this.mioWizardPage5.Controls.Add(this.mioLabel3);
            this.mioWizardPage5.Controls.Add(this.lblWarningMessage);
            this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = false;
            this.mioWizardPage5.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new System.Drawing.Size(537, 343);
            this.mioWizardPage5.TabIndex = 6;
            this.mioWizardPage5.Title = null;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(61, 86);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(456, 45);
            this.mioLabel4.TabIndex = 7;
            this.mioLabel4.Text = "- Após o processo de Importação o acesso à versão 2 só poderá ser feito através de um gestor credenciado.";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel3.ForeColor = System.Drawing.Color.Red;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(27, 20);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(84, 23);
            this.mioLabel3.TabIndex = 6;
            this.mioLabel3.Text = "Atenção:";
            // 
            // lblWarningMessage
            // 
            this.lblWarningMessage.AutoEllipsis = true;
            this.lblWarningMessage.AutoSize = true;
            this.lblWarningMessage.DoNotTranslate = false;
            this.lblWarningMessage.IsTranslated = false;
            this.lblWarningMessage.Location = new System.Drawing.Point(61, 62);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(224, 13);
            this.lblWarningMessage.TabIndex = 5;
            this.lblWarningMessage.Text = "- Esta Importação só deve ser feita uma vez.";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.chkImportDocumentos);
            this.mioWizardPage2.Controls.Add(this.mioGroupBox2);
            this.mioWizardPage2.Controls.Add(this.mioGroupBox1);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(537, 343);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Opções";
            // 
            // chkImportDocumentos
            // 
            this.chkImportDocumentos.AutoSize = true;
            this.chkImportDocumentos.Location = new System.Drawing.Point(24, 313);
            this.chkImportDocumentos.Name = "chkImportDocumentos";
            this.chkImportDocumentos.Size = new System.Drawing.Size(130, 17);
            this.chkImportDocumentos.TabIndex = 15;
            this.chkImportDocumentos.Text = "Importar Documentos";
            this.chkImportDocumentos.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.chkProdutosApoio);
            this.mioGroupBox2.Controls.Add(this.chkPaginas);
            this.mioGroupBox2.Controls.Add(this.chkProdutos);
            this.mioGroupBox2.Controls.Add(this.lblPathProductFotos);
            this.mioGroupBox2.Controls.Add(this.FolderImagensProdutos);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(12, 6);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.mioGroupBox2.Size = new System.Drawing.Size(520, 84);
            this.mioGroupBox2.TabIndex = 14;
            this.mioGroupBox2.TabStop = false;
            // 
            // chkProdutosApoio
            // 
            this.chkProdutosApoio.AutoSize = true;
            this.chkProdutosApoio.Checked = true;
            this.chkProdutosApoio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdutosApoio.Location = new System.Drawing.Point(386, 54);
            this.chkProdutosApoio.Name = "chkProdutosApoio";
            this.chkProdutosApoio.Size = new System.Drawing.Size(114, 17);
            this.chkProdutosApoio.TabIndex = 15;
            this.chkProdutosApoio.Text = "Produtos de Apoio";
            this.chkProdutosApoio.UseVisualStyleBackColor = true;
            // 
            // chkPaginas
            // 
            this.chkPaginas.AutoSize = true;
            this.chkPaginas.Checked = true;
            this.chkPaginas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPaginas.Location = new System.Drawing.Point(184, 54);
            this.chkPaginas.Name = "chkPaginas";
            this.chkPaginas.Size = new System.Drawing.Size(169, 17);
            this.chkPaginas.TabIndex = 14;
            this.chkPaginas.Text = "Importar Páginas de Produtos";
            this.chkPaginas.UseVisualStyleBackColor = true;
            // 
            // chkProdutos
            // 
            this.chkProdutos.AutoSize = true;
            this.chkProdutos.Checked = true;
            this.chkProdutos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdutos.Location = new System.Drawing.Point(12, -1);
            this.chkProdutos.Name = "chkProdutos";
            this.chkProdutos.Size = new System.Drawing.Size(114, 17);
            this.chkProdutos.TabIndex = 8;
            this.chkProdutos.Text = "Importar Produtos";
            this.chkProdutos.UseVisualStyleBackColor = true;
            // 
            // lblPathProductFotos
            // 
            this.lblPathProductFotos.AutoEllipsis = true;
            this.lblPathProductFotos.DoNotTranslate = false;
            this.lblPathProductFotos.IsTranslated = false;
            this.lblPathProductFotos.Location = new System.Drawing.Point(18, 24);
            this.lblPathProductFotos.Name = "lblPathProductFotos";
            this.lblPathProductFotos.Size = new System.Drawing.Size(128, 19);
            this.lblPathProductFotos.TabIndex = 11;
            this.lblPathProductFotos.Text = "Fotografias de Produtos:";
            // 
            // FolderImagensProdutos
            // 
            this.FolderImagensProdutos.Location = new System.Drawing.Point(165, 19);
            this.FolderImagensProdutos.Name = "FolderImagensProdutos";
            this.FolderImagensProdutos.Size = new System.Drawing.Size(335, 28);
            this.FolderImagensProdutos.TabIndex = 9;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.chkOperadores);
            this.mioGroupBox1.Controls.Add(this.chkRefeicoes);
            this.mioGroupBox1.Controls.Add(this.chkVisitantes);
            this.mioGroupBox1.Controls.Add(this.chkUtilizadoresSemCartao);
            this.mioGroupBox1.Controls.Add(this.chkUtilizadores);
            this.mioGroupBox1.Controls.Add(this.chkAlunos);
            this.mioGroupBox1.Controls.Add(this.chkSemTurma);
            this.mioGroupBox1.Controls.Add(this.chkFuncionarios);
            this.mioGroupBox1.Controls.Add(this.FolderImagensUtilizadores);
            this.mioGroupBox1.Controls.Add(this.chkProfessores);
            this.mioGroupBox1.Controls.Add(this.lblPathUserFotos);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 97);
            this.mioGroupBox1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.mioGroupBox1.Size = new System.Drawing.Size(520, 200);
            this.mioGroupBox1.TabIndex = 13;
            this.mioGroupBox1.TabStop = false;
            // 
            // chkOperadores
            // 
            this.chkOperadores.AutoSize = true;
            this.chkOperadores.Checked = true;
            this.chkOperadores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOperadores.Location = new System.Drawing.Point(37, 122);
            this.chkOperadores.Name = "chkOperadores";
            this.chkOperadores.Size = new System.Drawing.Size(128, 17);
            this.chkOperadores.TabIndex = 18;
            this.chkOperadores.Text = "Importar chkOperadores";
            this.chkOperadores.UseVisualStyleBackColor = true;
            // 
            // chkRefeicoes
            // 
            this.chkRefeicoes.AutoSize = true;
            this.chkRefeicoes.Location = new System.Drawing.Point(297, 22);
            this.chkRefeicoes.Name = "chkRefeicoes";
            this.chkRefeicoes.Size = new System.Drawing.Size(191, 17);
            this.chkRefeicoes.TabIndex = 16;
            this.chkRefeicoes.Text = "Retornar refeiçoes, dias seguintes";
            this.chkRefeicoes.UseVisualStyleBackColor = true;
            // 
            // chkVisitantes
            // 
            this.chkVisitantes.AutoSize = true;
            this.chkVisitantes.Checked = true;
            this.chkVisitantes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisitantes.Location = new System.Drawing.Point(297, 98);
            this.chkVisitantes.Name = "chkVisitantes";
            this.chkVisitantes.Size = new System.Drawing.Size(117, 17);
            this.chkVisitantes.TabIndex = 15;
            this.chkVisitantes.Text = "Importar Visitantes";
            this.chkVisitantes.UseVisualStyleBackColor = true;
            // 
            // chkUtilizadoresSemCartao
            // 
            this.chkUtilizadoresSemCartao.AutoSize = true;
            this.chkUtilizadoresSemCartao.Location = new System.Drawing.Point(18, 22);
            this.chkUtilizadoresSemCartao.Name = "chkUtilizadoresSemCartao";
            this.chkUtilizadoresSemCartao.Size = new System.Drawing.Size(184, 17);
            this.chkUtilizadoresSemCartao.TabIndex = 14;
            this.chkUtilizadoresSemCartao.Text = "Importar Utilizadores sem Cartão";
            this.chkUtilizadoresSemCartao.UseVisualStyleBackColor = true;
            // 
            // chkUtilizadores
            // 
            this.chkUtilizadores.AutoSize = true;
            this.chkUtilizadores.Checked = true;
            this.chkUtilizadores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUtilizadores.Location = new System.Drawing.Point(12, -1);
            this.chkUtilizadores.Name = "chkUtilizadores";
            this.chkUtilizadores.Size = new System.Drawing.Size(126, 17);
            this.chkUtilizadores.TabIndex = 13;
            this.chkUtilizadores.Text = "Importar Utilizadores";
            this.chkUtilizadores.UseVisualStyleBackColor = true;
            // 
            // chkAlunos
            // 
            this.chkAlunos.AutoSize = true;
            this.chkAlunos.Checked = true;
            this.chkAlunos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlunos.Location = new System.Drawing.Point(18, 47);
            this.chkAlunos.Name = "chkAlunos";
            this.chkAlunos.Size = new System.Drawing.Size(103, 17);
            this.chkAlunos.TabIndex = 7;
            this.chkAlunos.Text = "Importar Alunos";
            this.chkAlunos.UseVisualStyleBackColor = true;
            // 
            // chkSemTurma
            // 
            this.chkSemTurma.AutoSize = true;
            this.chkSemTurma.Location = new System.Drawing.Point(42, 72);
            this.chkSemTurma.Name = "chkSemTurma";
            this.chkSemTurma.Size = new System.Drawing.Size(159, 17);
            this.chkSemTurma.TabIndex = 4;
            this.chkSemTurma.Text = "Importar Alunos Sem Turma";
            this.chkSemTurma.UseVisualStyleBackColor = true;
            // 
            // chkFuncionarios
            // 
            this.chkFuncionarios.AutoSize = true;
            this.chkFuncionarios.Checked = true;
            this.chkFuncionarios.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFuncionarios.Location = new System.Drawing.Point(18, 98);
            this.chkFuncionarios.Name = "chkFuncionarios";
            this.chkFuncionarios.Size = new System.Drawing.Size(131, 17);
            this.chkFuncionarios.TabIndex = 6;
            this.chkFuncionarios.Text = "Importar Funcionários";
            this.chkFuncionarios.UseVisualStyleBackColor = true;
            // 
            // FolderImagensUtilizadores
            // 
            this.FolderImagensUtilizadores.Location = new System.Drawing.Point(165, 160);
            this.FolderImagensUtilizadores.Name = "FolderImagensUtilizadores";
            this.FolderImagensUtilizadores.Size = new System.Drawing.Size(335, 28);
            this.FolderImagensUtilizadores.TabIndex = 10;
            // 
            // chkProfessores
            // 
            this.chkProfessores.AutoSize = true;
            this.chkProfessores.Checked = true;
            this.chkProfessores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProfessores.Location = new System.Drawing.Point(297, 47);
            this.chkProfessores.Name = "chkProfessores";
            this.chkProfessores.Size = new System.Drawing.Size(128, 17);
            this.chkProfessores.TabIndex = 5;
            this.chkProfessores.Text = "Importar Professores";
            this.chkProfessores.UseVisualStyleBackColor = true;
            // 
            // lblPathUserFotos
            // 
            this.lblPathUserFotos.AutoEllipsis = true;
            this.lblPathUserFotos.DoNotTranslate = false;
            this.lblPathUserFotos.IsTranslated = false;
            this.lblPathUserFotos.Location = new System.Drawing.Point(15, 168);
            this.lblPathUserFotos.Name = "lblPathUserFotos";
            this.lblPathUserFotos.Size = new System.Drawing.Size(141, 13);
            this.lblPathUserFotos.TabIndex = 12;
            this.lblPathUserFotos.Text = "Fotografias de Utilizadores:";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.lblServidores);
            this.mioWizardPage1.Controls.Add(this.gifWait);
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.mioComboBox1);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(537, 343);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Servidor SIGE V2";
            // 
            // lblServidores
            // 
            this.lblServidores.AutoEllipsis = true;
            this.lblServidores.AutoSize = true;
            this.lblServidores.DoNotTranslate = false;
            this.lblServidores.IsTranslated = false;
            this.lblServidores.Location = new System.Drawing.Point(173, 148);
            this.lblServidores.Name = "lblServidores";
            this.lblServidores.Size = new System.Drawing.Size(148, 13);
            this.lblServidores.TabIndex = 3;
            this.lblServidores.Text = "A carregar lista de servidores";
            this.lblServidores.Visible = false;
            // 
            // gifWait
            // 
            this.gifWait.BackColor = System.Drawing.Color.Transparent;
            this.gifWait.Gif = global::SIGE2DL.Properties.Resources.wait;
            this.gifWait.Location = new System.Drawing.Point(361, 142);
            this.gifWait.Name = "gifWait";
            this.gifWait.Size = new System.Drawing.Size(24, 22);
            this.gifWait.TabIndex = 2;
            this.gifWait.TabStop = false;
            this.gifWait.Visible = false;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(60, 112);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(138, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Servidor da BD do SIGE V2:";
            // 
            // mioComboBox1
            // 
            this.mioComboBox1.AutoSort = true;
            this.mioComboBox1.DoNotTranslate = true;
            this.mioComboBox1.DoNotTranslateEnums = false;
            this.mioComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mioComboBox1.FormattingEnabled = true;
            this.mioComboBox1.IsTranslated = false;
            this.mioComboBox1.Location = new System.Drawing.Point(204, 108);
            this.mioComboBox1.Name = "mioComboBox1";
            this.mioComboBox1.SearchCriteriaSTR = "Critério Pesquisa:";
            this.mioComboBox1.ShowSearchToolTip = true;
            this.mioComboBox1.Size = new System.Drawing.Size(213, 21);
            this.mioComboBox1.Sorter = null;
            this.mioComboBox1.TabIndex = 0;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.lbImg);
            this.mioWizardPage4.Controls.Add(this.mioLabel5);
            this.mioWizardPage4.Controls.Add(this.lblMessage);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(544, 315);
            this.mioWizardPage4.TabIndex = 5;
            this.mioWizardPage4.Title = null;
            // 
            // lbImg
            // 
            this.lbImg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbImg.AutoEllipsis = true;
            this.lbImg.BackColor = System.Drawing.SystemColors.Control;
            this.lbImg.DoNotTranslate = false;
            this.lbImg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbImg.Image = global::SIGE2DL.Properties.Resources.icon_Confirmar;
            this.lbImg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbImg.IsTranslated = false;
            this.lbImg.Location = new System.Drawing.Point(5, 24);
            this.lbImg.Name = "lbImg";
            this.lbImg.Size = new System.Drawing.Size(106, 272);
            this.lbImg.TabIndex = 2;
            this.lbImg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mioLabel5
            // 
            this.mioLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel5.Image = global::SIGE2DL.Properties.Resources.icon_Confirmar;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(-250, -365);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(78, 272);
            this.mioLabel5.TabIndex = 1;
            this.mioLabel5.Text = "sdfsdf";
            this.mioLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.DoNotTranslate = false;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.IsTranslated = false;
            this.lblMessage.Location = new System.Drawing.Point(117, 25);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(424, 272);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmImportSige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 455);
            this.Controls.Add(this.mioWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportSige";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importações";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportSige_FormClosing);
            this.Load += new System.EventHandler(this.frmImportSige_Load);
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView1)).EndInit();
            this.mioWizardPage5.ResumeLayout(false);
            this.mioWizardPage5.PerformLayout();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gifWait)).EndInit();
            this.mioWizardPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }


}
