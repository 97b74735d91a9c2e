using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using Xunit;

namespace SIGE2DL.Tests
{
    [Collection("SIGE v2")]
    public class WizardTests
    {
        [Fact]
        public void OptionsPageEnablesNextOnlyWhenSomeKindIsChosen()
        {
            Ui.Run(() =>
            {
                using (var f = new frmImportSige())
                {
                    f.Show();
                    Ui.Pump();
                    var wizard = Ui.Field<MioWizard>(f, "mioWizard1");
                    var utilizadores = Ui.Field<MioCheckBox>(f, "chkUtilizadores");
                    var produtos = Ui.Field<MioCheckBox>(f, "chkProdutos");

                    produtos.Checked = false;
                    // Unchecking products also disables the pages option.
                    Assert.False(Ui.Field<MioCheckBox>(f, "chkPaginas").Enabled);
                    utilizadores.Checked = false;
                    // Unchecking users clears and disables every kind of user.
                    foreach (var n in new[] { "chkAlunos", "chkProfessores", "chkFuncionarios", "chkVisitantes", "chkUtilizadoresSemCartao", "chkOperadores" })
                    {
                        Assert.False(Ui.Field<MioCheckBox>(f, n).Checked, n);
                        Assert.False(Ui.Field<MioCheckBox>(f, n).Enabled, n);
                    }
                    Assert.False(wizard.NextEnabled);
                    produtos.Checked = true;
                    Assert.True(wizard.NextEnabled);

                    produtos.Checked = false;
                    utilizadores.Checked = true;
                    foreach (var n in new[] { "chkAlunos", "chkProfessores", "chkFuncionarios", "chkVisitantes" }) Ui.Field<MioCheckBox>(f, n).Checked = false;
                    // Users checked with none of these four kinds ticked still leaves Next
                    // disabled. Ticking visitors alone enables it.
                    Assert.False(wizard.NextEnabled);
                    Ui.Field<MioCheckBox>(f, "chkVisitantes").Checked = true;
                    Assert.True(wizard.NextEnabled);
                    f.Close();
                }
            });
        }
    
        [Fact]
        public void HostQuestionsStopTheWizardOnNoOrCancel()
        {
            Ui.Run(() =>
            {
                // A fresh database has none of the settings the wizard asks about. Each Run
                // therefore starts by asking its questions.
                Sige3AppBase.Database = new Sige3Database();
                using (var b = new Boxes(DialogResult.No))
                {
                    frmImportSige.Run();
                    // Single proves that answering No to the first question ends the run without
                    // asking any more.
                    Assert.Contains("caixa dos carregamentos", b.Shown.Single());
                }
                using (var b = new Boxes(DialogResult.Yes, DialogResult.Cancel))
                {
                    frmImportSige.Run();
                    // The first question is answered Yes, so a second one is asked. Cancelling it
                    // ends the run.
                    Assert.Contains("refeitório e regra de acesso não estão", b.Shown[1]);
                }
                // With both of these set to any non-null value, the only box shown is the school
                // access rule question.
                Sige3AppBase.Database.Params.CaixaSubsidio = Sige3AppBase.Database.Params.RefeitorioDefault = new object();
                using (var b = new Boxes(DialogResult.Cancel))
                {
                    frmImportSige.Run();
                    Assert.Contains("regra de acesso escolar", b.Shown.Single());
                }
            });
        }

        /// <summary>Goes through the wizard with Next as a person would: server, options (students and products), warning, import, result.</summary>
        static void Drive(string sql, Action<frmImportSige> result)
        {
            // The database is replaced before Sample runs, so the counts checked afterwards hold
            // only this import's rows.
            Sige3AppBase.Database = new Sige3Database();
            SqlServer.Sample(sql);
            Ui.Run(() =>
            {
                using (new Boxes())
                {
                    var f = new frmImportSige();
                    f.Show();
                    var wizard = Ui.Field<MioWizard>(f, "mioWizard1");
                    // Waits up to 100 × 50 ms = 5 s while the server-search label is visible.
                    for (int i = 0; i < 100 && Ui.Field<MioLabel>(f, "lblServidores").Visible; i++) Ui.Pump(50);
                    var combo = Ui.Field<MioComboBox>(f, "mioComboBox1");
                    Assert.False(wizard.NextEnabled);
                    combo.Text = "  ";
                    // A name made only of spaces still leaves Next disabled.
                    Assert.False(wizard.NextEnabled);
                    combo.Text = SqlServer.Server.ServerName;
                    wizard.BtNext.PerformClick();
                    Assert.Equal(1, wizard.PageIndex);
                    foreach (var n in new[] { "chkProfessores", "chkFuncionarios", "chkVisitantes" }) Ui.Field<MioCheckBox>(f, n).Checked = false;
                    wizard.BtNext.PerformClick();
                    Assert.Equal(2, wizard.PageIndex);
                    wizard.BtNext.PerformClick();
                    // Page 3 is passed through during the import, and Next lands on the result
                    // page at index 4.
                    Assert.Equal(4, wizard.PageIndex);
                    // The result grid has more than one row.
                    Assert.True(Ui.Field<QuabeLor.Forms.Data.MioDataGridView>(f, "mioDataGridView1").Rows.Count > 1);
                    result(f);
                    // On the result page, Next is labelled as the close button. Clicking it
                    // disposes the form.
                    Assert.Equal("Fechar", wizard.BtNext.Text);
                    wizard.BtNext.PerformClick();
                    Assert.True(f.IsDisposed);
                }
            });
        }

        [Fact]
        public void WizardImportsStudentsAndProductsAndShowsSuccess()
        {
            Drive("", f =>
            {
                Assert.Equal("Importação concluída", Ui.Field<MioLabel>(f, "lblMessage").Text);
                // The success icon is 48 pixels wide. The failure icon checked below is 32.
                Assert.Equal(48, Ui.Field<MioLabel>(f, "lbImg").Image.Width);
            });
            Assert.Equal(2, Sige3AppBase.Database.Table<QuabeLor.Business.Utilizadores.Utilizador>().Count);
            // Only products with an ExternalID are counted.
            Assert.Equal(5, Sige3AppBase.Database.Table<QuabeLor.Business.Produtos.Produto>().Count(p => p.ExternalID != null));
        }

        [Fact]
        public void WizardShowsTheFailureOfAnImport()
        {
            // The extra product row makes the import fail. The wizard still reaches the result
            // page, showing an error message and the smaller icon.
            Drive("INSERT INTO Produto (ProdutoID, Codigo, [Designação], FamiliaID, IvaID) VALUES (9, 'P009', 'Avulso', 0, 1);", f =>
            {
                Assert.StartsWith("Erro na importação:", Ui.Field<MioLabel>(f, "lblMessage").Text);
                Assert.Equal(32, Ui.Field<MioLabel>(f, "lbImg").Image.Width);
            });
        }
    }
}
