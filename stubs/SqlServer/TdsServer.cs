// Stand-in for Microsoft SQL Server: a small TDS 7.4 server on loopback that System.Data.SqlClient
// logs into unchanged (PRELOGIN without encryption, LOGIN7, SQL batches, transaction-manager
// begin/commit/rollback) and that runs each batch on SQLite. Result columns go back with the TDS
// type of their declared SQL Server type; a failed statement goes back as a TDS error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class TdsServer : IDisposable
    {
        const byte Reply = 0x04, PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, TransactionManager = 0x0E, Attention = 0x06;
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpListener listener;
        readonly string dbFile;
        readonly List<TcpClient> clients = new List<TcpClient>();
        bool stopped;

        public int Port { get; private set; }
        public string ServerName { get { return "127.0.0.1," + Port; } }

        /// <summary>Creates SCHOOLSQL from the schema (and the data file, when given) and listens on the port (0: a free one).</summary>
        public TdsServer(string schemaFile, string dataFile = null, int port = 0)
        {
            dbFile = Path.Combine(Path.GetTempPath(), "SCHOOLSQL-" + Guid.NewGuid().ToString("N") + ".db");
            Run(File.ReadAllText(schemaFile));
            if (dataFile != null) Run(File.ReadAllText(dataFile));
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>Runs T-SQL on the database directly, as a batch would.</summary>
        public void Run(string sql)
        {
            using (var c = Open())
            using (var cmd = new SqliteCommand(Translate(sql), c))
                cmd.ExecuteNonQuery();
        }

        SqliteConnection Open()
        {
            var c = new SqliteConnection("Data Source=" + dbFile + ";Version=3;DefaultTimeout=30");
            c.Open();
            return c;
        }

        /// <summary>The T-SQL forms the code uses that SQLite lacks.</summary>
        public static string Translate(string sql)
        {
            // Only these four rewrites are made before SQLite runs the text, so other T-SQL that
            // SQLite does not accept fails here, although SQL Server would run it.
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bYEAR\s*\(", "strftime('%Y',", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"'(\d{4})(0[1-9]|1[0-2])(0[1-9]|[12]\d|3[01])'", "'$1-$2-$3 00:00:00'");
        }

        void AcceptLoop()
        {
            while (!stopped)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); } catch { return; }
                lock (clients) clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (var stream = client.GetStream())
                using (var db = Open())
                {
                    SqliteTransaction tx = null;
                    byte type, status;
                    byte[] payload;
                    while (ReadMessage(stream, out type, out status, out payload))
                    {
                        // A pooled connection that is handed out again asks for a reset first.
                        if ((status & 0x18) != 0 && tx != null) { tx.Rollback(); tx = null; }
                        switch (type)
                        {
                            case PreLogin: Send(stream, PreLoginReply()); break;
                            // The LOGIN7 payload is never read, so any user name, password and
                            // database are accepted, whereas SQL Server checks the credentials and
                            // can refuse the login.
                            case Login7: Send(stream, LoginReply()); break;
                            case SqlBatch: Send(stream, Batch(db, Encoding.Unicode.GetString(payload, Headers(payload), payload.Length - Headers(payload)))); break;
                            case TransactionManager: Send(stream, Transaction(db, ref tx, payload)); break;
                            // An attention is answered at once with a DONE carrying the attention
                            // bit and nothing is cancelled, whereas SQL Server stops the running
                            // request first; here each batch has already finished before the next
                            // message is read.
                            case Attention: Send(stream, Done(0x20, 0, 0)); break;
                            default: Send(stream, Error("Unsupported request " + type)); break;
                        }
                    }
                    if (tx != null) tx.Rollback();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally { lock (clients) clients.Remove(client); }
        }

        static int Headers(byte[] p) { return BitConverter.ToInt32(p, 0); }

        static bool ReadMessage(Stream s, out byte type, out byte status, out byte[] payload)
        {
            var body = new MemoryStream();
            type = status = 0;
            payload = null;
            var head = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(s, head, 8)) return false;
                if (first) { type = head[0]; status = head[1]; first = false; }
                int len = (head[2] << 8 | head[3]) - 8;
                var buf = new byte[len];
                if (!ReadExactly(s, buf, len)) return false;
                body.Write(buf, 0, len);
                if ((head[1] & 0x01) != 0) break;
            }
            payload = body.ToArray();
            return true;
        }

        static bool ReadExactly(Stream s, byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        static void Send(Stream s, byte[] message)
        {
            int off = 0, id = 1;
            do
            {
                int len = Math.Min(PacketSize - 8, message.Length - off);
                bool last = off + len >= message.Length;
                var packet = new byte[len + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((len + 8) >> 8);
                packet[3] = (byte)(len + 8);
                // Every packet on every connection carries the same SPID, 0x33, whereas SQL Server
                // gives each session its own.
                packet[5] = 0x33;
                packet[6] = (byte)id++;
                Buffer.BlockCopy(message, off, packet, 8, len);
                s.Write(packet, 0, packet.Length);
                off += len;
            } while (off < message.Length);
            s.Flush();
        }

        static byte[] PreLoginReply()
        {
            // Options: version, encryption (2: not supported), instance, thread id, MARS.
            var data = new byte[] { 14, 0, 0, 0, 0, 0, 2, 0, 0 };
            var w = new MemoryStream();
            int off = 5 * 5 + 1;
            foreach (var o in new[] { new[] { 0, 0, 6 }, new[] { 1, 6, 1 }, new[] { 2, 7, 1 }, new[] { 3, 8, 0 }, new[] { 4, 8, 1 } })
                w.Write(new byte[] { (byte)o[0], (byte)((off + o[1]) >> 8), (byte)(off + o[1]), 0, (byte)o[2] }, 0, 5);
            w.WriteByte(0xFF);
            w.Write(data, 0, data.Length);
            return w.ToArray();
        }

        static byte[] LoginReply()
        {
            var w = new Tokens();
            // The current database is always reported as SCHOOLSQL and the packet size as 4096,
            // whatever the login asked for, whereas SQL Server switches to the database named in
            // the login and normally honours the packet size the client requests.
            w.EnvChange(1, Chars("SCHOOLSQL"), Chars("master"));
            w.EnvChange(7, VarByte(Collation), VarByte(new byte[0]));
            w.EnvChange(4, Chars(PacketSize.ToString()), Chars(PacketSize.ToString()));
            var ack = new MemoryStream();
            ack.WriteByte(1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            var name = Chars("Microsoft SQL Server");
            ack.Write(name, 0, name.Length);
            ack.Write(new byte[] { 14, 0, 0, 0 }, 0, 4);
            w.Token(0xAD, ack.ToArray());
            w.Raw(Done(0, 0, 0));
            return w.ToArray();
        }

        static byte[] Transaction(SqliteConnection db, ref SqliteTransaction tx, byte[] p)
        {
            int kind = BitConverter.ToUInt16(p, Headers(p));
            var w = new Tokens();
            var descriptor = BitConverter.GetBytes((long)1);
            try
            {
                switch (kind)
                {
                    case 5: // begin
                        if (tx != null) return Error("A transaction is already open");
                        // Deferred, as on SQL Server: an open transaction locks nothing until it writes.
                        tx = db.BeginTransaction(true);
                        w.EnvChange(8, VarByte(descriptor), VarByte(new byte[0]));
                        break;
                    case 7: // commit
                    case 8: // rollback
                        if (tx != null) { if (kind == 7) tx.Commit(); else tx.Rollback(); tx = null; }
                        w.EnvChange(kind == 7 ? 9 : 10, VarByte(new byte[0]), VarByte(descriptor));
                        break;
                    default:
                        return Error("Unsupported transaction request " + kind);
                }
            }
            catch (Exception e) { return Error(e.Message); }
            w.Raw(Done(0, 0, 0));
            return w.ToArray();
        }

        /// <summary>Runs the batch and answers with its result sets, or with the error of the statement that failed.</summary>
        static byte[] Batch(SqliteConnection db, string sql)
        {
            var w = new Tokens();
            try
            {
                using (var cmd = new SqliteCommand(Translate(sql), db))
                using (var r = cmd.ExecuteReader())
                {
                    do
                    {
                        if (r.FieldCount == 0) continue;
                        var rows = new List<object[]>();
                        while (r.Read())
                        {
                            var row = new object[r.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                            rows.Add(row);
                        }
                        var types = new TdsType[r.FieldCount];
                        for (int i = 0; i < types.Length; i++) types[i] = TdsType.Of(r.GetDataTypeName(i), rows, i);
                        w.ColumnMetadata(r, types);
                        foreach (var row in rows) w.Row(row, types);
                        w.Raw(Done(0x11, 0xC1, rows.Count));
                    } while (r.NextResult());
                    w.Raw(Done(0x10, 0xC3, Math.Max(r.RecordsAffected, 0)));
                }
            }
            catch (Exception e) { return Error(e.Message); }
            return w.ToArray();
        }

        static byte[] Error(string message)
        {
            var w = new Tokens();
            var m = new MemoryStream();
            m.Write(BitConverter.GetBytes(50000), 0, 4);
            m.WriteByte(1);
            m.WriteByte(16);
            var text = Encoding.Unicode.GetBytes(message);
            m.Write(BitConverter.GetBytes((ushort)message.Length), 0, 2);
            m.Write(text, 0, text.Length);
            var server = Chars("127.0.0.1");
            m.Write(server, 0, server.Length);
            m.WriteByte(0);
            m.Write(BitConverter.GetBytes(1), 0, 4);
            w.Token(0xAA, m.ToArray());
            w.Raw(Done(0x02, 0, 0));
            return w.ToArray();
        }

        static byte[] Done(int status, int command, long count)
        {
            var b = new byte[13];
            b[0] = 0xFD;
            BitConverter.GetBytes((ushort)status).CopyTo(b, 1);
            BitConverter.GetBytes((ushort)command).CopyTo(b, 3);
            BitConverter.GetBytes(count).CopyTo(b, 5);
            return b;
        }

        static byte[] Chars(string s)
        {
            var b = new byte[1 + s.Length * 2];
            b[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s).CopyTo(b, 1);
            return b;
        }

        static byte[] VarByte(byte[] v)
        {
            var b = new byte[v.Length + 1];
            b[0] = (byte)v.Length;
            v.CopyTo(b, 1);
            return b;
        }

        /// <summary>The TDS type a result column goes back with, from its declared SQL Server type.</summary>
        class TdsType
        {
            public byte Code, Length, Scale;

            public static TdsType Of(string declared, List<object[]> rows, int i)
            {
                var d = (declared ?? "").ToLowerInvariant();
                if (d == "")
                {
                    var v = rows.Find(r => r[i] != null);
                    object x = v == null ? null : v[i];
                    d = x is long || x is int ? "int" : x is double ? "float" : x is byte[] ? "image" : x is decimal ? "money" : x is DateTime ? "datetime" : x is bool ? "bit" : "nvarchar";
                }
                if (d == "int" || d == "integer") return new TdsType { Code = 0x26, Length = 4 };
                if (d == "smallint") return new TdsType { Code = 0x26, Length = 2 };
                if (d == "tinyint") return new TdsType { Code = 0x26, Length = 1 };
                if (d == "bigint") return new TdsType { Code = 0x26, Length = 8 };
                if (d == "bit" || d == "boolean") return new TdsType { Code = 0x68, Length = 1 };
                if (d.StartsWith("decimal") || d.StartsWith("numeric"))
                    return new TdsType { Code = 0x6A, Length = 9, Scale = (byte)(d.Contains(",") ? int.Parse(d.Split(',')[1].TrimEnd(')')) : 0) };
                if (d == "money") return new TdsType { Code = 0x6E, Length = 8 };
                if (d == "float" || d == "real" || d == "double") return new TdsType { Code = 0x6D, Length = 8 };
                if (d == "datetime" || d == "date") return new TdsType { Code = 0x6F, Length = 8 };
                if (d == "image" || d == "blob" || d.StartsWith("varbinary")) return new TdsType { Code = 0xA5 };
                return new TdsType { Code = 0xE7 };
            }
        }

        class Tokens
        {
            readonly MemoryStream m = new MemoryStream();

            public byte[] ToArray() { return m.ToArray(); }
            public void Raw(byte[] b) { m.Write(b, 0, b.Length); }
            void U16(int v) { m.WriteByte((byte)v); m.WriteByte((byte)(v >> 8)); }

            public void Token(byte token, byte[] body)
            {
                m.WriteByte(token);
                U16(body.Length);
                Raw(body);
            }

            public void EnvChange(int type, byte[] newValue, byte[] oldValue)
            {
                var b = new byte[1 + newValue.Length + oldValue.Length];
                b[0] = (byte)type;
                newValue.CopyTo(b, 1);
                oldValue.CopyTo(b, 1 + newValue.Length);
                Token(0xE3, b);
            }

            public void ColumnMetadata(SqliteDataReader r, TdsType[] types)
            {
                m.WriteByte(0x81);
                U16(types.Length);
                for (int i = 0; i < types.Length; i++)
                {
                    Raw(new byte[] { 0, 0, 0, 0, 0x01, 0x00, types[i].Code });
                    if (types[i].Code == 0xE7 || types[i].Code == 0xA5) U16(8000); else m.WriteByte(types[i].Length);
                    // Decimal columns always go out with precision 18 and only the scale taken
                    // from the declared type, whereas SQL Server sends the declared precision.
                    if (types[i].Code == 0x6A) { m.WriteByte(18); m.WriteByte(types[i].Scale); }
                    if (types[i].Code == 0xE7) Raw(Collation);
                    Raw(Chars(r.GetName(i)));
                }
            }

            public void Row(object[] row, TdsType[] types)
            {
                m.WriteByte(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    var t = types[i];
                    var v = row[i];
                    if (t.Code == 0xE7 || t.Code == 0xA5)
                    {
                        if (v == null) { U16(0xFFFF); continue; }
                        var b = t.Code == 0xA5 ? (v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture)))
                            : Encoding.Unicode.GetBytes(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, CultureInfo.InvariantCulture));
                        U16(b.Length);
                        Raw(b);
                        continue;
                    }
                    if (v == null) { m.WriteByte(0); continue; }
                    m.WriteByte(t.Length);
                    switch (t.Code)
                    {
                        case 0x26:
                            long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                            Raw(BitConverter.GetBytes(n), t.Length);
                            break;
                        case 0x68: m.WriteByte((byte)(Convert.ToBoolean(v is string ? (object)((string)v != "0") : v) ? 1 : 0)); break;
                        case 0x6D: Raw(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture))); break;
                        case 0x6E:
                            long money = (long)decimal.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture) * 10000m);
                            Raw(BitConverter.GetBytes((int)(money >> 32)));
                            Raw(BitConverter.GetBytes((int)money));
                            break;
                        case 0x6A:
                            var d = decimal.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture) * (decimal)Math.Pow(10, t.Scale));
                            m.WriteByte((byte)(d < 0 ? 0 : 1));
                            Raw(BitConverter.GetBytes((ulong)Math.Abs(d)));
                            break;
                        case 0x6F:
                            var dt = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                            Raw(BitConverter.GetBytes((int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays));
                            Raw(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)));
                            break;
                    }
                }
            }

            void Raw(byte[] b, int n) { m.Write(b, 0, n); }
        }

        public void Dispose()
        {
            stopped = true;
            listener.Stop();
            lock (clients) foreach (var c in clients.ToArray()) c.Close();
            try { File.Delete(dbFile); } catch { }
        }
    }
}
