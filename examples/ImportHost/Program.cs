// The host's part and no more: a fresh SIGE 3 (its stand-in) opens the importer's wizard as
// SIGE 3 does from its menu, then prints what SIGE 3 holds, a line per record.
using System;
using System.Linq;
using QuabeLor.Sige3.Business;

namespace ImportHost
{
    static class Program
    {
        /// <summary>
        /// Main runs in a single-threaded COM apartment, so any window or COM object created on
        /// this thread, including during Run below, lives in that apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This is assigned before Run, so any code that reads Sige3AppBase.Database during the
            // import sees this new instance.
            Sige3AppBase.Database = new Sige3Database();
            // The call is synchronous: printing starts only after Run returns.
            SIGE2DL.frmImportSige.Run();

            // The static is read again rather than reusing the instance created above, so if Run
            // replaces it, the replacement is what gets printed.
            var db = Sige3AppBase.Database;
            // A missing Familia prints empty and a missing Iva prints 0; an empty Grupos prints
            // nothing after "grupos=".
            foreach (var p in db.Table<QuabeLor.Business.Produtos.Produto>())
                Console.WriteLine("Produto {0} {1} {2} família={3} IVA={4}% grupos={5} imagem={6}", p.ExternalID, p.Codigo, p.Descricao, p.Familia == null ? "" : p.Familia.Nome, p.Iva == null ? 0 : p.Iva.Taxa100, string.Join(",", p.Grupos.Select(g => g.Nome)), p.refImagem);
            foreach (var m in db.Table<QuabeLor.Business.Produtos.IOs.ProdutoIO>())
                Console.WriteLine("Movimento de stock produto={0} {1} {2}", m.ExternalID, m.Tipo, m.Quant);
            // Ano and Ciclo are dereferenced without a null check, so every Turma needs both.
            foreach (var t in db.Table<QuabeLor.Business.Turmas.Turma>())
                Console.WriteLine("Turma {0} {1} ano={2} ciclo={3}", t.ExternalID, t.Nome, t.Ano.Nome, t.Ciclo.Nome);
            foreach (var e in db.Table<QuabeLor.Business.Escaloes.dbEscalao>())
                Console.WriteLine("Escalão {0} {1}", e.ExternalID, e.Nome);
            // PIN prints "não" only for an empty string, so a null Pin shows "sim". The last field
            // is the Count from GetUtilizadorArtigosApoioListByUtilizador.
            foreach (var u in db.Table<QuabeLor.Business.Utilizadores.Utilizador>())
                Console.WriteLine("Utilizador {0} {1} processo={2} {3} ({4}) escalão={5} turma={6} grupos={7} PIN={8} operador={9} imagem={10} artigos de apoio={11}", u.ExternalID, u.Tipo, u.Processo, u.NomeCompleto, u.Nome,
                    u.Escalao == null ? "" : u.Escalao.Nome, string.Join(",", u.Turmas.Select(t => t.Nome)), string.Join(",", u.Grupos.Select(g => g.Nome)), u.Pin == "" ? "não" : "sim", u.Operador != null ? "sim" : "não", u.refImagem, u.GetArtigosApoio().GetUtilizadorArtigosApoioListByUtilizador().Count);
            // The owner is the Utilizador whose ID equals refUtilizador. The saldo uses the "0.00"
            // pattern, e.g. 12.5 prints as 12.50 with the current culture's decimal separator.
            foreach (var c in db.Table<QuabeLor.Business.Utilizadores.Contas.Conta>())
                Console.WriteLine("Conta utilizador={0} {1} saldo={2:0.00}", db.Table<QuabeLor.Business.Utilizadores.Utilizador>().Find(u => u.ID == c.refUtilizador).ExternalID, c.Tipo, c.Saldo);
            // A refUtilizador of 0 prints an empty owner and skips the lookup.
            foreach (var c in db.Table<QuabeLor.Business.Cartoes.Cartao>())
                Console.WriteLine("Cartão {0} {1} tipo={2} utilizador={3}", c.CardNumber, c.Estado, c.TipoAsInt, c.refUtilizador == 0 ? "" : db.Table<QuabeLor.Business.Utilizadores.Utilizador>().Find(u => u.ID == c.refUtilizador).ExternalID);
            foreach (var p in db.Table<QuabeLor.Business.SIGE3.POS.Paginas.POSPagina>())
                Console.WriteLine("Página {0} botão={1} produtos={2}", p.Nome, p.TextoBotao, string.Join(",", p.Produtos.Select(x => x.Produto.ExternalID)));
            foreach (var s in db.Table<QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie>())
                Console.WriteLine("Série {0} {1} activa={2}", s.Codigo, s.Nome, s.Activa);
            foreach (var d in db.Table<QuabeLor.Business.Documentos.Documento>())
                Console.WriteLine("Documento {0} {1}/{2} {3:yyyy-MM-dd} {4} total={5:0.00} estorna={6}", d.TipoDocumentoTipo, d.Serie.Codigo, d.Numero, d.Data, d.Nome, d.Total, d.refDocumentoExtorno);
        }
    }
}
