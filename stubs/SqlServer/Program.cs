// Stand-in for Microsoft SQL Server, as a program: serves SCHOOLSQL on 127.0.0.1 until its
// process is killed.
// Usage: SqlServerStandIn.exe SCHEMA.sql [DATA.sql] [PORT]
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: SqlServerStandIn.exe SCHEMA.sql [DATA.sql] [PORT]"); return 2; }
            int port = args.Length > 2 ? int.Parse(args[2]) : 1433;
            using (var server = new TdsServer(args[0], args.Length > 1 && args[1] != "" ? args[1] : null, port))
            {
                Console.WriteLine("SQL Server stand-in listening on " + server.ServerName);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
