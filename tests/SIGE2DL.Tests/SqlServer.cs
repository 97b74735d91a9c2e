using System;
using System.IO;
using SqlServerStandIn;

namespace SIGE2DL.Tests
{
    /// <summary>One SQL Server stand-in for the whole run, on a free port, with SCHOOLSQL's schema; Shared.Name points at it.</summary>
    static class SqlServer
    {
        static TdsServer server;
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "sql", "SCHOOLSQL.sql"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public static TdsServer Server
        {
            get
            {
                if (server == null)
                {
                    server = new TdsServer(Path.Combine(Root, "sql", "SCHOOLSQL.sql"));
                    QuabeLor.SIGEv2.Shared.Name = server.ServerName;
                }
                return server;
            }
        }

        /// <summary>Empties every table, loads the example's sample data and then the SQL given, and drops the cached lists.</summary>
        public static void Sample(string sql = "")
        {
            var schema = File.ReadAllText(Path.Combine(Root, "sql", "SCHOOLSQL.sql"));
            foreach (System.Text.RegularExpressions.Match t in System.Text.RegularExpressions.Regex.Matches(schema, @"CREATE TABLE (\[.+?\])"))
                Server.Run("DELETE FROM " + t.Groups[1].Value);
            Server.Run(File.ReadAllText(Path.Combine(Root, "examples", "ImportHost", "SCHOOLSQL-sample.sql")) + sql);
            // The sample's receipts of 2026 move into the current year, where the year's receipts are read.
            Server.Run("UPDATE Recibo SET [Data] = strftime('%Y', 'now', 'localtime') || substr([Data], 5) WHERE [Data] LIKE '2026%'");
            QuabeLor.SIGEv2.Shared.Name = server.ServerName;
            QuabeLor.SIGEv2.EntityLists.EntityListBase<object>.ClearCache();
        }
    }
}
