using System;
using System.Linq;
using QuabeLor.SIGEv2.BusinessLayer;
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
            if (fresh) Sige3AppBase.Database = new Sige3Database();
            SqlServer.Sample(sql);
            QuabeLor.SIGEv2.Shared.Name = null;
            return new ImportSige().Import(SqlServer.Server.ServerName, semTurma, alunos, professores, funcionarios, visitantes, produtos,
                fotosProdutos, fotosUtilizadores, semCartao, false, refeicoes, operadores, paginas, apoio, documentos);
        }

        [Fact]
        public void ReturnsFutureMealBookings()
        {
            Assert.True(Import(refeicoes: true));
            var rl = new RefeicaoList();
            rl.SelectRowAll();
            Assert.Equal(new[] { true, false, true, true }, rl.OrderBy(r => r.RefeicaoId).Select(r => r.Anulada));
            var recibos = new ReciboList();
            recibos.SelectRowAll();
            var novos = recibos.Where(r => r.ReciboID > 9).OrderBy(r => r.UID).ToList();
            Assert.Equal(new[] { "1 R -2.50 10 " + DateTime.Today.ToShortDateString(), "3 R 0.00 20 " + DateTime.Today.ToShortDateString() },
                novos.Select(r => r.UID + " " + r.Tipo + " " + r.Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + r.SaldoAnt.ToString("0.##") + " " + r.Data.ToShortDateString()));
            var cartoes = new CartaoList();
            cartoes.SelectRowAll();
            Assert.Equal(12.5m, cartoes.Single(c => c.CartaoId == 1001).Saldo);
            Assert.Equal(20m, cartoes.Single(c => c.CartaoId == 1003).Saldo);
        }
    }
}
