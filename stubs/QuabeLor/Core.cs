// Stand-in for SIGE 3 (the host program) and its core libraries: results, enums, logs, the
// application's parameters and the in-memory database that every business record lives in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuabeLor
{
    public delegate void Sub();

    public class Result
    {
        public bool Ok { get; protected set; }
        public string Message { get; protected set; }
        public static Result NewOk() { return new Result { Ok = true }; }
        public static Result Error(string msg) { return new Result { Ok = false, Message = msg }; }
        public bool IsOk() { return Ok; }
        public string GetErrorMsg() { return Message; }
        public string GetErrorMessage() { return Message; }
    }

    public class Result<T> : Result
    {
        public T Value { get; private set; }
        public static Result<T> NewOk(T value) { return new Result<T> { Ok = true, Value = value }; }
        public static new Result<T> Error(string msg) { return new Result<T> { Ok = false, Message = msg }; }
    }
}

namespace QuabeLor.Utils
{
    public static class Validacao
    {
        public static string GenerateSalt()
        {
            var b = new byte[16];
            using (var r = RandomNumberGenerator.Create()) r.GetBytes(b);
            return Convert.ToBase64String(b);
        }

        public static string CalculateSha256(string text, string salt)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text + salt))).Replace("-", "").ToLowerInvariant();
        }
    }
}

namespace QuabeLor.Types.Enums2
{
    public enum ImageTipos { Utilizador, Produto }
    public enum CartaoEstados { Activo, Desativado }
    public enum Sexos { Feminino, Masculino }
}

namespace QuabeLor.Data
{
    public enum Deleteds { NotDeleted, Deleted }
}

namespace QuabeLor.Applications
{
    public static class MioApplicationBase
    {
        public static readonly List<string> Logs = new List<string>();
        public static void Log(string text) { Logs.Add(text); Console.Error.WriteLine(text); }
    }
}

namespace QuabeLor.Business.Logs
{
    public static class LogPos
    {
        public static void Add(string text) { QuabeLor.Applications.MioApplicationBase.Log(text); }
    }
}

namespace QuabeLor.Sige3.Business
{
    using QuabeLor.Business;

    /// <summary>
    /// One SIGE 3 installation in memory: a list per record kind. A new instance is a fresh
    /// installation.
    /// </summary>
    public class Sige3Database
    {
        readonly Dictionary<Type, IList> tables = new Dictionary<Type, IList>();
        long lastId;
        public Parametros Params = new Parametros();
        public PropertiesProvider PropertiesProvider;

        public Sige3Database()
        {
            PropertiesProvider = new PropertiesProvider(this);
            Seed.Fill(this);
        }

        public List<T> Table<T>() where T : Registo
        {
            IList l;
            if (!tables.TryGetValue(typeof(T), out l)) tables[typeof(T)] = l = new List<T>();
            return (List<T>)l;
        }

        internal long NextId() { return ++lastId; }
    }

    public class PropertiesProvider
    {
        readonly Sige3Database db;
        public int AcertosDeSaldos;
        public PropertiesProvider(Sige3Database db) { this.db = db; }

        /// <summary>
        /// Recomputes every account's balance: the opening balance plus the documents that were
        /// not imported from SIGE 2 (those are already in the opening balance).
        /// </summary>
        public void AcertaSaldosSIGE2()
        {
            AcertosDeSaldos++;
            foreach (var c in db.Table<QuabeLor.Business.Utilizadores.Contas.Conta>())
                c.Saldo = c.SaldoInicial + db.Table<QuabeLor.Business.Documentos.Documento>()
                    .Where(d => d.refConta == c.ID && !d.ImportacaoSIGE2).Sum(d => d.Movimento);
        }
    }

    public class ComputerInfo { public long refArmazem = 1; }
    public class OperatorInfo { public string Lingua = "pt-PT"; }
    public class AppInfo { public ComputerInfo Computer = new ComputerInfo(); public OperatorInfo Operator = new OperatorInfo(); }

    public static class Sige3AppBase
    {
        public static Sige3Database Database = new Sige3Database();
        public static AppInfo Info = new AppInfo();
        public static DateTime Now { get { return DateTime.Now; } }
    }
}

namespace QuabeLor.Business
{
    using QuabeLor.Sige3.Business;

    /// <summary>
    /// A record of the in-memory database. Insert gives it an id and adds it to its kind's list;
    /// Update saves it (adding it when it is new).
    /// </summary>
    public abstract class Registo
    {
        public long ID;
        public string ExternalID;
        public QuabeLor.Data.Deleteds deleted;
        public Sige3Database Db;
        protected Registo(Sige3Database db) { Db = db; }

        protected abstract void Save();
        public virtual long Insert() { if (ID == 0) ID = Db.NextId(); Save(); return ID; }
        public long InsertTemp() { return Insert(); }
        public virtual bool Update() { Insert(); return true; }
        public bool UpdateRow() { return Update(); }
        public virtual string ErrorMsg() { return ""; }
    }

    public abstract class Registo<T> : Registo where T : Registo<T>
    {
        protected Registo(Sige3Database db) : base(db) { }
        protected override void Save() { var t = Db.Table<T>(); if (!t.Contains((T)this)) t.Add((T)this); }
        protected static List<T> All { get { return Sige3AppBase.Database.Table<T>(); } }
    }

    /// <summary>
    /// A list of records loaded from the in-memory database.
    /// </summary>
    public class RegistoList<T> : List<T> where T : Registo
    {
        protected Sige3Database Db;
        public RegistoList(Sige3Database db) { Db = db ?? Sige3AppBase.Database; }
        public void SelectAll() { Clear(); AddRange(Db.Table<T>()); }
        public void SelectByExternalID(string id) { Clear(); AddRange(Db.Table<T>().Where(p => p.ExternalID == id)); }
        protected RegistoList<T> Where(Func<T, bool> f) { Clear(); AddRange(Db.Table<T>().Where(f)); return this; }
    }

    public class Terceiro : Registo<Terceiro>
    {
        public string Nome, Morada, NIF;
        public Terceiro(Sige3Database db) : base(db) { }
    }

    public class AcessosParams { public object RegraAcessosDefault; }
    public class GestorParams
    {
        public object PerfilFeriasDefault;
        public QuabeLor.Business.Escaloes.dbEscalao EscalaoDefault { get { return Sige3AppBase.Database.Table<QuabeLor.Business.Escaloes.dbEscalao>().FirstOrDefault(); } }
    }

    /// <summary>
    /// The host's parameters; a fresh installation has none of the three defaults set.
    /// </summary>
    public class Parametros
    {
        public object CaixaSubsidio;
        public object RefeitorioDefault;
        public AcessosParams Acessos = new AcessosParams();
        public GestorParams GestorParams = new GestorParams();
        public Terceiro ClientePublico { get { return Sige3AppBase.Database.Table<Terceiro>().FirstOrDefault(); } }
    }

    public class SigeGestor { public GestorParams Params { get { return Sige3AppBase.Database.Params.GestorParams; } } }
    public class SigeApp
    {
        public Parametros Params { get { return Sige3AppBase.Database.Params; } }
        public SigeGestor Gestor = new SigeGestor();
    }

    public static class MioApplication
    {
        public static readonly SigeApp SIGE = new SigeApp();
    }
}
