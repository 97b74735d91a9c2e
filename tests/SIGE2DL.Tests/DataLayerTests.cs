/*
 * Fills every table in the SIGE v2 schema script with one synthetic row and then checks that each
 * business-layer list type loads that row with matching property values. The other tests run
 * specific list queries, transactions, cached loads and database error handling against the sample
 * data that SqlServer.Sample loads. All tests share the one SQL Server and the static settings on
 * Shared, so the collection attribute keeps them from running in parallel with other test classes
 * in the same collection. A test that points Shared.Name elsewhere restores it before asserting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using QuabeLor.SIGEv2;
using QuabeLor.SIGEv2.BusinessLayer;
using Xunit;

namespace SIGE2DL.Tests
{
    [Collection("SIGE v2")]
    public class DataLayerTests
    {
        [Fact]
        public void EveryListLoadsItsTable()
        {
            var schema = File.ReadAllText(Path.Combine(SqlServer.Root, "sql", "SCHOOLSQL.sql"));
            var tables = new Dictionary<string, Dictionary<string, object>>();
            // The lazy body ends at the first ");" after a CREATE TABLE, so each match holds one
            // table's column list.
            foreach (Match t in Regex.Matches(schema, @"CREATE TABLE \[(.+?)\] \((.*?)\);", RegexOptions.Singleline))
            {
                var cols = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // \w+ keeps only the leading word of the type, so a column declared decimal(10,2)
                // is treated as "decimal".
                foreach (Match c in Regex.Matches(t.Groups[2].Value, @"\[(.+?)\] (\w+)"))
                    cols[c.Groups[1].Value] = Sample(c.Groups[2].Value);
                tables[t.Groups[1].Value] = cols;
                // Deleting first leaves exactly one row per table, which is why each list must
                // later report a count of 1.
                SqlServer.Server.Run("DELETE FROM [" + t.Groups[1].Value + "]; INSERT INTO [" + t.Groups[1].Value + "] (" + string.Join(",", cols.Keys.Select(k => "[" + k + "]"))
                    + ") VALUES (" + string.Join(",", cols.Values.Select(Literal)) + ")");
            }
            // Lists are found by namespace, a "List" suffix, being concrete and having a
            // parameterless constructor.
            var lists = typeof(Shared).Assembly.GetTypes().Where(t => t.Namespace == "QuabeLor.SIGEv2.BusinessLayer" && t.Name.EndsWith("List") && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToList();
            // A lower bound makes sure the reflection filter still finds the lists; with zero
            // matches the loop would pass without checking anything.
            Assert.True(lists.Count > 90);
            var failures = new List<string>();
            foreach (var lt in lists)
            {
                var list = (IList)Activator.CreateInstance(lt);
                // Reflection wraps the method's exception, so GetBaseException is used to record
                // the innermost message, and the loop moves on to the next list.
                try { lt.GetMethod("SelectRowAll").Invoke(list, null); }
                catch (Exception e) { failures.Add(lt.Name + ": " + e.GetBaseException().Message); continue; }
                // Each list type found must derive from a generic base whose first type argument
                // is the entity; otherwise indexing the empty array throws.
                var entity = lt.BaseType.GetGenericArguments()[0];
                // Table names match after non-alphanumerics become underscores and double
                // underscores in the entity name collapse, case-insensitively; for example table
                // "A-B" matches entity "A__B".
                var table = tables.Keys.FirstOrDefault(k => Regex.Replace(k, "[^A-Za-z0-9]", "_").Equals(entity.Name.Replace("__", "_"), StringComparison.OrdinalIgnoreCase)
                    || k.Equals(entity.Name, StringComparison.OrdinalIgnoreCase));
                // The row count is checked before the table lookup, so lists with no matching
                // table must still return one row.
                if (list.Count != 1) { failures.Add(lt.Name + ": " + list.Count + " rows"); continue; }
                if (table == null) continue;
                // Only entity properties whose names are columns of the matched table are
                // compared.
                foreach (var p in list[0].GetType().GetProperties().Where(p => p.DeclaringType.Namespace == "QuabeLor.SIGEv2.Entitys" && tables[table].ContainsKey(p.Name)))
                {
                    var expected = tables[table][p.Name];
                    var actual = p.GetValue(list[0]);
                    // Image columns hold the single byte 9 written as X'09', so only the first
                    // byte is compared.
                    if (actual is byte[]) actual = ((byte[])actual)[0];
                    // The expected sample is converted to the property's runtime type, so the int
                    // 7 compares equal to 7m or (long)7.
                    if (!Convert.ChangeType(expected, actual.GetType()).Equals(actual)) failures.Add(lt.Name + "." + p.Name + ": " + actual);
                }
            }
            // Reloads the sample data for later tests before the assertion can throw.
            SqlServer.Sample();
            Assert.Empty(failures);
        }

        /// <summary>
        /// Picks one fixed value per SQL type name; any type not listed, such as character types,
        /// gets "x".
        /// </summary>
        static object Sample(string type)
        {
            switch (type)
            {
                case "int": case "smallint": case "tinyint": case "bigint": return 7;
                case "bit": return true;
                case "money": return 2.5m;
                case "decimal": return 7m;
                case "float": return 1.25;
                case "datetime": return new DateTime(2026, 3, 4);
                case "image": return (byte)9;
                default: return "x";
            }
        }

        /// <summary>
        /// Must stay in step with Sample: the double, date, byte and string cases return fixed text
        /// rather than formatting the value given.
        /// </summary>
        static string Literal(object v)
        {
            if (v is bool) return "1";
            // Invariant culture keeps the decimal point a dot, so 2.5m becomes "2.5" under any
            // locale.
            if (v is decimal) return ((decimal)v).ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (v is double) return "1.25";
            if (v is DateTime) return "'20260304'";
            if (v is byte) return "X'09'";
            if (v is string) return "'x'";
            return v.ToString();
        }
    
        [Fact]
        public void ReceiptsOfTheYearComeInDateOrderWithTheirLines()
        {
            // Receipt 10 is dated in an earlier year, so the current-year query must leave it out.
            SqlServer.Sample("INSERT INTO Recibo (ReciboID, [Data], Tipo, UID, Valor) VALUES (10, '20200105', 'V', 1, 1);");
            var recibos = ReciboList.GetAnoAtualOrderByData();
            // The expected ids are in date order, not sorted by id.
            Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 8, 9 }, recibos.Select(r => r.ReciboID));
            var linhas = recibos[0].GetLinhas();
            Assert.Equal(new[] { 1, 2 }, linhas.Select(l => l.ProdutoID));
            Assert.Equal(0.50m, linhas[1].ValorUnitario);
        }

        [Fact]
        public void FutureBookingsAreThoseNotCancelled()
        {
            SqlServer.Sample();
            var rl = new RefeicaoList();
            rl.GetMarcacoesParaFrente();
            // Ids are sorted because the query's row order is not part of the check.
            Assert.Equal(new[] { 1, 4 }, rl.Select(r => r.RefeicaoId).OrderBy(i => i));
        }

        [Fact]
        public void PagePositionsAreDistinctPerTerminalAndProduct()
        {
            SqlServer.Sample();
            var pos = new POSList();
            pos.SelectAllDistinct(1);
            // Each "terminal:product" pair must appear once; the strings are sorted before
            // comparing.
            Assert.Equal(new[] { "1:1", "1:2", "2:1" }, pos.Select(p => p.PosID + ":" + p.ProdutoID).OrderBy(s => s));
        }

        [Fact]
        public void UsersReadTheirKindsDetailsCardAndSupportItems()
        {
            SqlServer.Sample();
            var utl = new UtilizadoresList();
            utl.SelectRowAll();
            // Keys the users by id so each user's fields can be checked by number.
            var u = utl.ToDictionary(x => (int)x.UId);
            Assert.Equal(new object[] { 101, "Ana Silva", "Rua A, 1" }, new object[] { u[1].NProcesso, u[1].NomeCompleto, u[1].Morada });
            Assert.Equal("5A", ((Alunos)u[1].GetUserInfo()).GetTurma().Designacao);
            Assert.Equal(new object[] { 201, "Carla Sousa" }, new object[] { u[3].NProcesso, u[3].NomeCompleto });
            Assert.Equal(new object[] { 301, "Duarte Reis" }, new object[] { u[4].NProcesso, u[4].NomeCompleto });
            Assert.Equal(new object[] { 401, "Eva Costa" }, new object[] { u[5].NProcesso, u[5].NomeCompleto });
            Assert.Equal(1001, u[1].Cartao.CartaoId);
            // User 4 has no card, so Cartao must come back null rather than empty.
            Assert.Null(u[4].Cartao);
            // The order 2, 1 is the order the support products come back in, not id order.
            Assert.Equal(new[] { 2, 1 }, u[1].ProdutosApoio.Select(p => p.ProdutoID));
            Assert.True(PermitApp.IsOperador(3));
            Assert.False(PermitApp.IsOperador(4));
        }

        [Fact]
        public void TransactionsCommitAndRollBack()
        {
            SqlServer.Sample();
            // 8 and 9 in a transaction StartTransaction opens, 10 and 11 in one it adopts; even ids commit.
            foreach (var id in new[] { 8, 9, 10, 11 })
            {
                // For ids 8 and 9 the null is passed in, and StartTransaction must set tx through
                // ref, since tx.Connection is used right after.
                System.Data.Common.DbTransaction tx = null;
                if (id > 9)
                {
                    var c = Shared.MioData.CreateConnection();
                    c.Open();
                    tx = c.BeginTransaction();
                }
                Shared.StartTransaction(ref tx);
                // IsInTransaction must be true between the start and Commit or Rollback, and false
                // after either.
                Assert.True(Shared.IsInTransaction);
                var cmd = tx.Connection.CreateCommand();
                cmd.Transaction = tx;
                cmd.CommandText = "INSERT INTO Paginas (TituloID, Descricao) VALUES (" + id + ", 'Nova')";
                cmd.ExecuteNonQuery();
                if (id % 2 == 0) Shared.Commit(); else Shared.Rollback();
                Assert.False(Shared.IsInTransaction);
            }
            var pl = new PaginasList();
            pl.SelectRowAll();
            // Rows 1 and 2 come from the sample data; of the inserts only the committed even ids 8
            // and 10 remain.
            Assert.Equal(new[] { 1, 2, 8, 10 }, pl.Select(p => p.TituloID));
        }

        [Fact]
        public void CachedLoadsKeepAListOfTheirOwnAndLoadOnceAcrossThreads()
        {
            SqlServer.Sample();
            var first = new PaginasList();
            first.SelectRowAllCached();
            // Clearing the first list must not empty the cache, so the second load still returns
            // both pages.
            first.Clear();
            var second = new PaginasList();
            second.SelectRowAllCached();
            Assert.Equal(new[] { 1, 2 }, second.Select(p => p.TituloID));

            SqlServer.Sample();
            var lists = new[] { new PaginasList(), new PaginasList() };
            // The barrier releases both tasks together so the two cached loads overlap; each list
            // must end with exactly 2 rows.
            var start = new System.Threading.Barrier(2);
            var loads = lists.Select(l => System.Threading.Tasks.Task.Run(() => { start.SignalAndWait(); l.SelectRowAllCached(); })).ToArray();
            System.Threading.Tasks.Task.WaitAll(loads);
            Assert.All(lists, l => Assert.Equal(2, l.Count));
        }

        [Fact]
        public void DatabaseCallsEndOnSqlErrorsReleaseTheirConnectionAndRetryAsTheHandlerSays()
        {
            SqlServer.Sample();
            var db = Shared.MioData;
            var reader = db.ExecuteReader("SELECT * FROM Paginas", new object[0]);
            reader.Close();
            // Closing the reader must also close the private connection the data object keeps.
            Assert.Equal(System.Data.ConnectionState.Closed, Ui.Field<System.Data.Common.DbConnection>(db, "_Connection").State);

            // A missing table makes ExecuteReader return null and ExecuteNonQuery return 0; the
            // 20-second wait fails the test instead of hanging if the calls keep retrying.
            var failing = System.Threading.Tasks.Task.Run(() => db.ExecuteReader("SELECT * FROM SemTabela", new object[0]) == null && db.ExecuteNonQuery("UPDATE SemTabela SET x = 1") == 0);
            Assert.True(failing.Wait(20000) && failing.Result);

            // A server that is not there: the handler set through Shared ends the retries.
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            var name = Shared.Name;
            Shared.Name = "127.0.0.1," + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + ";Connect Timeout=2";
            free.Stop();
            int tries = 0;
            // The handler allows one retry: the first call returns true, the second false, leaving
            // tries at 2.
            Shared.SetRetryDelegate = () => ++tries < 2;
            var lost = System.Threading.Tasks.Task.Run(() => new PaginasList().db.ExecuteReader("SELECT * FROM Paginas", new object[0]));
            bool ended = lost.Wait(30000);
            // Restored before the assertions so a failure does not leave later tests pointed at
            // the closed port.
            Shared.Name = name;
            Assert.True(ended);
            Assert.Null(lost.Result);
            Assert.Equal(2, tries);
        }
    }
}
