// Stand-in for SIGE 3's business library (QuabeLor.Business.*, QuabeLor.Sige3.*): the records
// that the importer writes, kept in the in-memory Sige3Database, with the lookups it calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business
{
    /// <summary>What a fresh SIGE 3 installation holds.</summary>
    static class Seed
    {
        internal static void Fill(Sige3Database db)
        {
            foreach (QuabeLor.Business.Documentos.Tipos.TiposDocumento t in Enum.GetValues(typeof(QuabeLor.Business.Documentos.Tipos.TiposDocumento)))
                new QuabeLor.Business.Documentos.Tipos.TipoDocumento(db) { Tipo = t, Nome = t.ToString() }.Insert();
            foreach (var n in new[] { "Pré-escolar", "1º ciclo", "2º ciclo", "3º ciclo", "Secundário" })
                new QuabeLor.Business.Turmas.Ciclos.TurmaCiclo(db) { Nome = n }.Insert();
            new QuabeLor.Business.Entidades.Establecimento(db) { Nome = "Escola" }.Insert();
            new QuabeLor.Business.Familias.Familia(db) { Nome = "Geral" }.Insert();
            new QuabeLor.Business.RegimeEnsinos.RegimeEnsino(db) { Nome = "Diurno" }.Insert();
            new QuabeLor.Business.Taxes.IVA.Iva(db) { Nome = "Isento", Taxa100 = 0 }.Insert();
            new Terceiro(db) { Nome = "Consumidor final", NIF = "999999990" }.Insert();
            foreach (var n in new[] { "Alunos", "Professores", "Funcionários", "Visitantes" })
                new QuabeLor.Business.Escaloes.dbEscalao(db) { Nome = "Escalão " + n }.Insert();
        }
    }
}

namespace QuabeLor.Business.RegimeEnsinos
{
    public class RegimeEnsino : Registo<RegimeEnsino> { public string Nome; public RegimeEnsino(Sige3Database db) : base(db) { } }
    public static class RegimeEnsinoList { public static List<RegimeEnsino> GetAll() { return Sige3AppBase.Database.Table<RegimeEnsino>().ToList(); } }
}

namespace QuabeLor.Business.Entidades
{
    public class Establecimento : Registo<Establecimento> { public string Nome; public Establecimento(Sige3Database db) : base(db) { } }
    public static class EstablecimentoList { public static List<Establecimento> GetAll() { return Sige3AppBase.Database.Table<Establecimento>().ToList(); } }
}

namespace QuabeLor.Business.Familias
{
    public class Familia : Registo<Familia> { public string Nome; public Familia(Sige3Database db) : base(db) { } }
    public class FamiliaList : RegistoList<Familia> { public FamiliaList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Taxes.IVA
{
    public class Iva : Registo<Iva>
    {
        public string Nome;
        public double Taxa100;
        public double Taxa { get { return Taxa100; } }
        public Iva(Sige3Database db) : base(db) { }
        public static Iva GetByTaxa(Sige3Database db, double taxa) { return db.Table<Iva>().Find(p => p.Taxa100 == taxa); }
    }
    public class IvaList : RegistoList<Iva>
    {
        public IvaList(Sige3Database db) : base(db) { }
        public static IvaList SelectAll(Sige3Database db) { var l = new IvaList(db); l.SelectAll(); return l; }
    }
}

namespace QuabeLor.Business.Planos
{
    public enum PlanoTipos { Compra, Venda, Iva, Outros }

    public class Plano : Registo<Plano>
    {
        public string Codigo, Nome;
        public PlanoTipos Tipo;
        public Plano(Sige3Database db) : base(db) { }

        /// <summary>Creates the account with the next free code of the prefix plus Digitos digits.</summary>
        public static Plano InsertNextPrefix(Sige3Database db, string prefix, int Digitos, string nome, PlanoTipos tipo)
        {
            long n = 1;
            while (db.Table<Plano>().Exists(p => p.Codigo == prefix + n.ToString().PadLeft(Digitos, '0'))) n++;
            var pl = new Plano(db) { Codigo = prefix + n.ToString().PadLeft(Digitos, '0'), Nome = nome, Tipo = tipo };
            pl.Insert();
            return pl;
        }
    }

    public static class PlanoList
    {
        /// <summary>Finds the account by code, or creates it with the name and type given.</summary>
        public static Plano GetForcedCodigo(Sige3Database db, string codigo, string nome, PlanoTipos tipo)
        {
            var p = db.Table<Plano>().Find(x => x.Codigo == codigo);
            if (p != null) return p;
            p = new Plano(db) { Codigo = codigo, Nome = nome, Tipo = tipo };
            p.Insert();
            return p;
        }
    }
}

namespace QuabeLor.Business.Produtos.PlanoProfiles
{
    using QuabeLor.Business.Planos;
    using QuabeLor.Business.Utilizadores.Contas;

    public class PlanoProfile : Registo<PlanoProfile>
    {
        public string Nome;
        public Plano Compra, CompraDev, CompraIva, Venda, VendaDev, VendaIva, Custo;
        public ContaTipos ContaTipos;
        public long ProdutoPlanoProfileID { get { return ID; } }
        public PlanoProfile(Sige3Database db) : base(db) { }
    }
}

namespace QuabeLor.Business.Produtos.Grupos
{
    public enum ProdutoGrupoTipos { Normal }
    public class ProdutoGrupo : Registo<ProdutoGrupo>
    {
        public string Nome;
        public ProdutoGrupoTipos Tipo;
        public ProdutoGrupo(Sige3Database db) : base(db) { }
    }
    public class ProdutoGrupoList : RegistoList<ProdutoGrupo> { public ProdutoGrupoList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.BusinessLayer.IOs
{
    public enum ProdutoIOTipo { Compra, VendaAComposto }
}

namespace QuabeLor.Business.Produtos.IOs
{
    public class ProdutoIO : Registo<ProdutoIO>
    {
        public DateTime Data;
        public decimal PrecoUnitario;
        public QuabeLor.BusinessLayer.IOs.ProdutoIOTipo Tipo;
        public long refArmazem, refProduto;
        public int Quant;
        public string Descricao;
        public ProdutoIO(Sige3Database db) : base(db) { }
    }
    public class ProdutoIOList : RegistoList<ProdutoIO> { public ProdutoIOList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Produtos
{
    using QuabeLor.Business.Produtos.Grupos;

    public enum ProdutoTipos { Produto, Refeicao }
    public enum ProdutoSubsidioTipos { Percentagem, Exacto }

    public class PrecoProduto
    {
        public decimal Preco, PrecoSubs;
        public PrecoProduto(decimal preco, decimal precoSubs) { Preco = preco; PrecoSubs = precoSubs; }
    }

    public class Produto : Registo<Produto>
    {
        public string Codigo, Descricao, DescricaoCompleta, EAN;
        public ProdutoTipos Tipo;
        public QuabeLor.Business.Taxes.IVA.Iva Iva;
        public QuabeLor.Business.Produtos.PlanoProfiles.PlanoProfile PlanoProfile;
        public QuabeLor.Business.Familias.Familia Familia;
        public bool ControlaStock, PodeVender, PrecoVariavel, Sub_Active;
        public decimal PrecoBaseSemAlteracao;
        public ProdutoSubsidioTipos SubsidioTotal;
        public long Sub_refProdutoPlanoProfile, refProdutoPlanoProfile, refImagem;
        public readonly List<ProdutoGrupo> Grupos = new List<ProdutoGrupo>();
        public long ProdutoID { get { return ID; } }
        public Produto(Sige3Database db) : base(db) { }

        public static Produto GetByExternalID(string id) { return All.Find(p => p.ExternalID == id); }

        /// <summary>False when another product holds the code.</summary>
        public bool VerificaCodigoProduto(string codigo) { return !Db.Table<Produto>().Exists(p => p != this && p.Codigo == codigo); }

        public void AddGrupo(ProdutoGrupo g) { if (!Grupos.Contains(g)) Grupos.Add(g); }
    }

    public class ProdutoList : RegistoList<Produto> { public ProdutoList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Escaloes
{
    public class dbEscalao : Registo<dbEscalao>
    {
        public enum Errors { None, ExistsOther }
        public string Nome;
        public Errors Error;
        public dbEscalao(Sige3Database db) : base(db) { }

        public static dbEscalao GetOrCreate(Sige3Database db, string nome)
        {
            return db.Table<dbEscalao>().Find(p => p.Nome == nome) ?? new dbEscalao(db) { Nome = nome };
        }

        /// <summary>Saves the level; fails with ExistsOther when another level has its name.</summary>
        public bool UpdateOrInsert()
        {
            Error = Db.Table<dbEscalao>().Exists(p => p != this && p.Nome == Nome) ? Errors.ExistsOther : Errors.None;
            return Error == Errors.None && Update();
        }
    }

    public class EscalaoList : RegistoList<dbEscalao>
    {
        public EscalaoList(Sige3Database db) : base(db) { }
        public static dbEscalao GetByName(string nome) { return Sige3AppBase.Database.Table<dbEscalao>().Find(p => p.Nome == nome); }
    }
}

namespace QuabeLor.Business.NotasFaltas
{
    public class Ano
    {
        public string Nome;
        public static Ano GetFromNome(string nome) { return new Ano { Nome = nome }; }
    }
}

namespace QuabeLor.Business.Turmas.Ciclos
{
    public class TurmaCiclo : Registo<TurmaCiclo> { public string Nome; public TurmaCiclo(Sige3Database db) : base(db) { } }
    public class TurmaCicloList : RegistoList<TurmaCiclo> { public TurmaCicloList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Turmas
{
    public class Turma : Registo<Turma>
    {
        public QuabeLor.Business.NotasFaltas.Ano Ano;
        public string Nome;
        public long refRegime;
        public QuabeLor.Business.Turmas.Ciclos.TurmaCiclo Ciclo;
        public Turma(Sige3Database db) : base(db) { }
        public static Turma GetOrCreate(Sige3Database db, string externalId)
        {
            return db.Table<Turma>().Find(p => p.ExternalID == externalId) ?? new Turma(db) { ExternalID = externalId };
        }
    }
    public class TurmaList : RegistoList<Turma> { public TurmaList(Sige3Database db) : base(db) { } }
}

namespace QuabeLor.Business.Config.Operadores
{
    public class Operador : Registo<Operador>
    {
        public string Lingua;
        public long refUtilizador;
        public Operador(Sige3Database db) : base(db) { }
    }
}

namespace QuabeLor.Sige3.ArtigosApoio
{
    public class ArtigoApoio : QuabeLor.Business.Registo<ArtigoApoio>
    {
        public long refUtilizador, refProduto;
        public int Quant;
        public decimal Preco;
        public ArtigoApoio(Sige3Database db) : base(db) { }
    }
}

namespace QuabeLor.Business.Cartoes
{
    public class CartaoTipo : Registo<CartaoTipo>
    {
        public int Numero;
        public CartaoTipo(Sige3Database db) : base(db) { }
        public static CartaoTipo Select(Sige3Database db, int n) { return new CartaoTipo(db) { ID = n, Numero = n }; }
    }

    public class Cartao : Registo<Cartao>
    {
        public CartaoEstados Estado;
        public DateTime DataValidade, DataEmissao;
        public long CardNumber, refUtilizador;
        public string Serial;
        public CartaoTipo Tipo;
        public int TipoAsInt { get { return Tipo == null ? 0 : Tipo.Numero; } set { Tipo = CartaoTipo.Select(Db, value); } }
        public Cartao(Sige3Database db) : base(db) { }

        public static Cartao GetByCardNumber(Sige3Database db, long n) { return db.Table<Cartao>().Find(p => p.CardNumber == n); }

        /// <summary>Loads the saved card with that number into this object; false when there is none.</summary>
        public bool SelectByCardNumber(long n)
        {
            var c = GetByCardNumber(Db, n);
            if (c == null) return false;
            ID = c.ID; Estado = c.Estado; DataValidade = c.DataValidade; DataEmissao = c.DataEmissao; CardNumber = c.CardNumber;
            Serial = c.Serial; Tipo = c.Tipo; refUtilizador = c.refUtilizador; ExternalID = c.ExternalID; deleted = c.deleted;
            return true;
        }

        protected override void Save() { Db.Table<Cartao>().RemoveAll(p => p.ID == ID && p != this); base.Save(); }

        /// <summary>Gives the card to the user, active, and saves it.</summary>
        public void Atribuir(QuabeLor.Business.Utilizadores.Utilizador u) { refUtilizador = u.ID; Estado = CartaoEstados.Activo; Update(); }
    }
}

namespace QuabeLor.Business.Images
{
    public class Imagem : Registo<Imagem>
    {
        public string Nome;
        public byte[] Dados;
        public ImageTipos Tipo;
        public Imagem(Sige3Database db) : base(db) { }
    }

    public static class ImagemList
    {
        public delegate void ImportFolderError(Exception ex);
        public delegate void ImportFolderProgress(ImageTipos Tipo, string Name, int Percentagem, long refImagem);
        public static event ImportFolderError OnImportFolderError;
        public static event ImportFolderProgress OnImportFolderProgress;

        static readonly string[] Extensoes = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        /// <summary>
        /// Stores each image file of the folder and reports it by its name without extension.
        /// </summary>
        public static void ImportFolder(ImageTipos tipo, string folder)
        {
            try
            {
                var files = Directory.GetFiles(folder).Where(f => Extensoes.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f).ToList();
                for (int i = 0; i < files.Count; i++)
                {
                    var img = new Imagem(Sige3AppBase.Database) { Nome = Path.GetFileName(files[i]), Dados = File.ReadAllBytes(files[i]), Tipo = tipo };
                    img.Insert();
                    if (OnImportFolderProgress != null) OnImportFolderProgress(tipo, Path.GetFileNameWithoutExtension(files[i]), (i + 1) * 100 / files.Count, img.ID);
                }
            }
            catch (Exception ex)
            {
                if (OnImportFolderError != null) OnImportFolderError(ex);
            }
        }
    }
}

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    public class POSPagina : Registo<POSPagina>
    {
        public string Nome, TextoBotao;
        public POSPagina(Sige3Database db) : base(db) { }
        public List<POSPaginaProduto> Produtos { get { return Db.Table<POSPaginaProduto>().FindAll(p => p.PosPagina == this); } }
    }

    public class POSPaginaProduto : Registo<POSPaginaProduto>
    {
        public POSPagina PosPagina;
        public QuabeLor.Business.Produtos.Produto Produto;
        public long refProduto { get { return Produto == null ? 0 : Produto.ID; } }
        public POSPaginaProduto(Sige3Database db) : base(db) { }
    }

    public static class POSPaginaList
    {
        public static POSPagina GetByNome(string nome) { return Sige3AppBase.Database.Table<POSPagina>().Find(p => p.Nome == nome); }
    }
}
