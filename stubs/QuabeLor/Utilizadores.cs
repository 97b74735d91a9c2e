// Stand-in for SIGE 3's users, groups, accounts and documents (QuabeLor.Business.Utilizadores.*,
// QuabeLor.Business.Documentos.*), kept in the in-memory Sige3Database.
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Documentos.Tipos;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    public enum UtilizadorGrupoTipos { Aluno, Professor, Funcionario, Visitante }

    public class UtilizadorGrupo : Registo<UtilizadorGrupo>
    {
        public string Nome;
        public UtilizadorGrupoTipos Tipo;
        public QuabeLor.Business.Escaloes.dbEscalao Escalao;
        public UtilizadorGrupo(Sige3Database db) : base(db) { }

        public static UtilizadorGrupo GetGrupoByTipo(Sige3Database db, UtilizadorGrupoTipos tipo) { return db.Table<UtilizadorGrupo>().Find(p => p.Tipo == tipo); }

        /// <summary>Finds the default group of that kind, or creates it with the kind's level.</summary>
        public static UtilizadorGrupo AddDefaultUserGroup(UtilizadorGrupoTipos tipo, string nome)
        {
            var db = Sige3AppBase.Database;
            var g = GetGrupoByTipo(db, tipo);
            if (g != null) return g;
            g = new UtilizadorGrupo(db) { Tipo = tipo, Nome = nome, Escalao = db.Table<QuabeLor.Business.Escaloes.dbEscalao>()[(int)tipo] };
            g.Insert();
            return g;
        }
    }
}

namespace QuabeLor.Business.Utilizadores.Contas
{
    public enum ContaTipos { ContaCorrente, ContaSubsidio }

    public class CarregamentoResult { public bool IsOk; public string Message; }

    public class Conta : Registo<Conta>
    {
        public ContaTipos Tipo;
        public long refUtilizador;
        public decimal Saldo, SaldoInicial;
        public Conta(Sige3Database db) : base(db) { }

        public CarregamentoResult Carregamento(bool integrar, decimal valor, DateTime data, object pagamento, TipoDocumentoSerie serie, bool sige2)
        {
            var r = Movimenta(TiposDocumento.DocCarregamento, valor, data, serie);
            return new CarregamentoResult { IsOk = r.Ok, Message = r.Message };
        }

        public Result RetornarSaldoSIGE2(decimal valor, DateTime data, TipoDocumentoSerie serie)
        {
            return Movimenta(TiposDocumento.DocCarregamento, -Math.Abs(valor), data, serie);
        }

        Result Movimenta(TiposDocumento tipo, decimal valor, DateTime data, TipoDocumentoSerie serie)
        {
            var d = new QuabeLor.Business.Documentos.Documento(Db) { TipoDocumentoTipo = tipo, Data = data, refConta = ID, refUtilizador = refUtilizador, Serie = serie, ImportacaoSIGE2 = true };
            d.Linhas.AddValor("Carregamento", valor);
            return d.InsertAndIntegrateSemIntegrarStock(true);
        }
    }
}

namespace QuabeLor.Business.Utilizadores
{
    using QuabeLor.Business.Utilizadores.Grupos;

    public enum UtilizadorTipos { Aluno, Professor, Funcionario, Visitante }

    public class UtilizadorAnoLectivo { public bool UsaHorarioTurma, AcessoLivre, AcessoAlmoco, AcessoUltimoTempo; }

    public class UtilizadorGrupos : List<UtilizadorGrupo> { public void AddGrupo(UtilizadorGrupo g) { if (g != null && !Contains(g)) Add(g); } }
    public class UtilizadorTurmas : List<QuabeLor.Business.Turmas.Turma> { public void AddTurma(QuabeLor.Business.Turmas.Turma t) { if (!Contains(t)) Add(t); } }

    public class UtilizadorArtigosApoio
    {
        readonly Utilizador u;
        public UtilizadorArtigosApoio(Utilizador u) { this.u = u; }
        public List<QuabeLor.Sige3.ArtigosApoio.ArtigoApoio> GetUtilizadorArtigosApoioListByUtilizador() { return u.Db.Table<QuabeLor.Sige3.ArtigosApoio.ArtigoApoio>().FindAll(a => a.refUtilizador == u.ID); }
    }

    public class Utilizador : Registo<Utilizador>
    {
        public enum Errors { None, ProcessoExistente }
        public int Processo;
        public UtilizadorTipos Tipo;
        public string NomeCompleto, Nome, Pin, Salt, Codigo, Morada, Nacionalidade, Naturalidade, CodigoPostal, CodigoPostalDesignacao, CodigoPostalExtencao;
        public string BI, BIArquivo, TelCasa, TelEmprego, Telemovel, EncEducacao, NContribuinte;
        public DateTime BIValidade, BIDataEmissao, DataNascimento;
        public object Ferias;
        public Sexos Sexo;
        public decimal LimiteCredito, LimiteDiario;
        public long refImagem;
        public QuabeLor.Business.Escaloes.dbEscalao Escalao;
        public Errors Error;
        public UtilizadorAnoLectivo UtilizadorAnoLectivo = new UtilizadorAnoLectivo();
        public UtilizadorGrupos Grupos = new UtilizadorGrupos();
        public UtilizadorTurmas Turmas = new UtilizadorTurmas();
        public Utilizador(Sige3Database db) : base(db) { }

        public long UtilizadorID { get { return ID; } }
        public QuabeLor.Business.Config.Operadores.Operador Operador { get { return Db.Table<QuabeLor.Business.Config.Operadores.Operador>().Find(o => o.refUtilizador == ID); } }
        public Conta Conta { get { return GetForcedConta(ContaTipos.ContaCorrente, false); } }

        public static void InitList() { }
        public static Utilizador GetByExternalID(string id) { return All.Find(p => p.ExternalID == id); }
        public static Utilizador GetByBi(Sige3Database db, string bi) { return db.Table<Utilizador>().Find(p => p.BI == bi); }
        public static Utilizador GetByProcessoTipo(int processo, int tipo) { return All.Find(p => p.Processo == processo && (int)p.Tipo == tipo); }
        public static Utilizador GetOrCreate(string externalId) { return GetByExternalID(externalId) ?? new Utilizador(Sige3AppBase.Database) { ExternalID = externalId }; }

        public void SetEscalao(QuabeLor.Business.Escaloes.dbEscalao e) { Escalao = e; }
        public bool Select(long id) { return Db.Table<Utilizador>().Exists(p => p.ID == id); }
        public UtilizadorArtigosApoio GetArtigosApoio() { return new UtilizadorArtigosApoio(this); }

        /// <summary>Saves the user; fails when another user of its kind holds its process number.</summary>
        public override bool Update()
        {
            Error = Processo != 0 && Db.Table<Utilizador>().Exists(p => p != this && p.Tipo == Tipo && p.Processo == Processo) ? Errors.ProcessoExistente : Errors.None;
            return Error == Errors.None && base.Update();
        }

        public override string ErrorMsg() { return Error == Errors.None ? "" : "O número de processo já existe: " + Processo; }

        public Conta GetForcedConta(ContaTipos tipo, bool integrar)
        {
            var c = Db.Table<Conta>().Find(p => p.refUtilizador == ID && p.Tipo == tipo);
            if (c == null) { c = new Conta(Db) { refUtilizador = ID, Tipo = tipo }; c.Insert(); }
            return c;
        }

        public Conta GetForcedContaSubsidiada(bool integrar) { return GetForcedConta(ContaTipos.ContaSubsidio, integrar); }

        /// <summary>Sets the opening balance of the user's account of that kind.</summary>
        public void SetSaldoInicial(bool integrar, ContaTipos tipo, decimal valor)
        {
            var c = GetForcedConta(tipo, integrar);
            c.Saldo += valor - c.SaldoInicial;
            c.SaldoInicial = valor;
        }
    }

    public class UtilizadorList : RegistoList<Utilizador> { public UtilizadorList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Documentos.Tipos
{
    public enum TiposDocumento { factura_simplificada, factura, notacredito, Recibo, DocCarregamento }

    public class TipoDocumento : Registo<TipoDocumento>
    {
        public TiposDocumento Tipo;
        public string Nome;
        public TipoDocumento(Sige3Database db) : base(db) { }
    }

    public class TipoDocumentoList : List<TipoDocumento>
    {
        public static TipoDocumentoList GetAll() { var l = new TipoDocumentoList(); l.AddRange(Sige3AppBase.Database.Table<TipoDocumento>()); return l; }
    }

    public class TipoDocumentoSerie : Registo<TipoDocumentoSerie>
    {
        public TipoDocumento TipoDocumento;
        public string Codigo, Sigla, Nome;
        public bool Demo, Activa;
        public DateTime DataInicio;
        public int FimActivo, UltimoNumero;
        public long refEstablecimento, refSerieNaoSimplificada;
        public TipoDocumentoSerie(Sige3Database db) : base(db) { }
        public override long Insert() { return TipoDocumento == null || string.IsNullOrEmpty(Codigo) ? -1 : base.Insert(); }
        public override string ErrorMsg() { return "Série sem tipo de documento ou código"; }
    }

    public static class TipoDocumentoSerieList
    {
        public static List<TipoDocumentoSerie> GetAll() { return Sige3AppBase.Database.Table<TipoDocumentoSerie>().ToList(); }
    }
}

namespace QuabeLor.Business.Documentos
{
    using QuabeLor.Business.Produtos;

    public class DocumentoLinha
    {
        public Produto Produto;
        public string Descricao;
        public decimal Quant;
        public PrecoProduto Preco;
        public decimal Total { get { return Quant * Preco.Preco; } }
    }

    public class DocumentoLinhas : List<DocumentoLinha>
    {
        public void AddValor(string descricao, decimal valor) { Add(new DocumentoLinha { Descricao = descricao, Quant = 1, Preco = new PrecoProduto(valor, 0) }); }
        public void AddNormal(Produto p, decimal quant, PrecoProduto preco) { Add(new DocumentoLinha { Produto = p, Descricao = p == null ? "" : p.Descricao, Quant = quant, Preco = preco }); }
    }

    public class Documento : Registo<Documento>
    {
        public TipoDocumentoSerie Serie;
        public TiposDocumento TipoDocumentoTipo;
        public int Numero;
        public DateTime Data;
        public long refUtilizador, refConta, refTerceiro, refDocumentoExtorno, refCentroCusto, refUtilizadorClasse;
        public string Nome, Morada, NIF;
        public bool ImportacaoSIGE2, Extorno;
        public DocumentoLinhas Linhas = new DocumentoLinhas();
        public Documento(Sige3Database db) : base(db) { }

        public decimal Total { get { return Linhas.Sum(l => l.Total); } }
        /// <summary>What the document moves on its account: sales take, credit notes and top-ups give.</summary>
        public decimal Movimento { get { return TipoDocumentoTipo == TiposDocumento.factura || TipoDocumentoTipo == TiposDocumento.factura_simplificada ? -Total : Total; } }

        internal void Fill(TipoDocumentoSerie serie, DateTime data)
        {
            Serie = serie; Data = data;
            if (serie != null && serie.TipoDocumento != null) TipoDocumentoTipo = serie.TipoDocumento.Tipo;
        }

        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, QuabeLor.Business.Utilizadores.Utilizador u)
        {
            Fill(serie, data);
            refUtilizador = u.ID; refConta = u.Conta.ID; Nome = u.Nome; Morada = u.Morada; NIF = u.NContribuinte;
        }

        public void FillUtilizador(TipoDocumentoSerie serie, DateTime data, QuabeLor.Business.Utilizadores.Contas.Conta c)
        {
            Fill(serie, data);
            refConta = c.ID; refUtilizador = c.refUtilizador;
        }

        public void FillTerceiro(TipoDocumentoSerie serie, DateTime data, Terceiro t)
        {
            Fill(serie, data);
            refTerceiro = t.ID; Nome = t.Nome; Morada = t.Morada; NIF = t.NIF;
        }

        /// <summary>Numbers the document in its series (which must be active) and saves it.</summary>
        public Result InsertAndIntegrateSemIntegrarStock(bool integrar)
        {
            if (Serie == null || !Serie.Activa) return Result.Error("Série inexistente ou inativa");
            if (Linhas.Count == 0) return Result.Error("Documento sem linhas");
            Numero = ++Serie.UltimoNumero;
            Insert();
            return Result.NewOk();
        }

        public Result InsertAndIntegrateExtorno(bool integrar, Documento extornado, bool sige2)
        {
            refDocumentoExtorno = extornado == null ? 0 : extornado.ID;
            return InsertAndIntegrateSemIntegrarStock(integrar);
        }
    }

    public class DocumentoList : RegistoList<Documento>
    {
        public DocumentoList(Sige3Database db) : base(db) { }

        /// <summary>The documents of that type on the account whose total is the amount's size.</summary>
        public void GetByUtilizadorContaValorTipo(long refConta, decimal valor, int tipo)
        {
            Where(d => d.refConta == refConta && (int)d.TipoDocumentoTipo == tipo && d.Total == Math.Abs(valor));
        }

        public void GetByTerceiroValorTipo(long refTerceiro, decimal valor, int tipo)
        {
            Where(d => d.refTerceiro == refTerceiro && (int)d.TipoDocumentoTipo == tipo && d.Total == Math.Abs(valor));
        }
    }
}

namespace QuabeLor.Business.Documentos.Extornos
{
    public class ExtornoResult : Result
    {
        public static ExtornoResult From(Result r) { return new ExtornoResult { Ok = r.Ok, Message = r.Message }; }
    }

    public static class DocExtorno
    {
        /// <summary>Writes a credit note in the series that reverses every line of the document.</summary>
        public static ExtornoResult ExtornarSIGE2(Documento doc, DateTime data, TipoDocumentoSerie serie)
        {
            var nc = new Documento(doc.Db)
            {
                ImportacaoSIGE2 = true, Extorno = true, refDocumentoExtorno = doc.ID, refConta = doc.refConta, refUtilizador = doc.refUtilizador,
                refTerceiro = doc.refTerceiro, Nome = doc.Nome, Morada = doc.Morada, NIF = doc.NIF
            };
            nc.Fill(serie, data);
            nc.Linhas.AddRange(doc.Linhas);
            return ExtornoResult.From(nc.InsertAndIntegrateSemIntegrarStock(true));
        }

    }
}
