using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using Xunit;

namespace SIGE2DL.Tests
{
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

                    utilizadores.Checked = false;
                    foreach (var n in new[] { "chkAlunos", "chkProfessores", "chkFuncionarios", "chkVisitantes", "chkUtilizadoresSemCartao", "Operadores" })
                    {
                        Assert.False(Ui.Field<MioCheckBox>(f, n).Checked, n);
                        Assert.False(Ui.Field<MioCheckBox>(f, n).Enabled, n);
                    }
                    Assert.True(wizard.NextEnabled);

                    produtos.Checked = false;
                    Assert.False(wizard.NextEnabled);
                    Assert.False(Ui.Field<MioCheckBox>(f, "Paginas").Enabled);
                    f.Close();
                }
            });
        }
    }
}
