using System.Data;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Data.Common;

namespace QuabeLor.SIGEv2
{
    #region Database

    //  --------------------------------------------------------
    //  MioDatabase
    /// <summary>
    /// Encapsula os metodos para execução de comandos na base de dados
    /// </summary>
    public class MioDatabase
    {
        /// <summary>
        /// A handler decides whether a failed connection attempt is repeated. Returning false ends
        /// the retry loop. With several handlers attached, only the last one's return value counts.
        /// </summary>
        public delegate bool RetryDelegate();
        public event RetryDelegate Retry;
        public bool IsInTransaction { get; set; }

        private SqlConnection _Database = null;
        private int ConnectionFailedExceptionNumber = 0;
        private string _Name = "";
        private object lck = new object();
        private System.Data.Common.DbConnection _Connection = null;

        public MioDatabase(string Name)
        {
            _Database = new SqlConnection("server=" + Name + ";database=SCHOOLSQL;User ID=admin;Password=YOUR_PASSWORD");

            ConnectionFailedExceptionNumber = -2146232060;
            _Name = Name;
            // The default handler waits one second and always asks for another try, so a
            // connection failure that persists is retried without limit.
            Retry = delegate
            {
                System.Threading.Thread.Sleep(1000);
                return true;
            };
        }

        /// <summary>
        /// Executa um comando e retorna um SqlReader
        /// </summary>
        /// <param name="commandText">Texto do comando</param>
        /// <param name="parameterValues">Parametros do comando</param>
        public IDataReader ExecuteReader(string commandText, object[] parameterValues)
        {
            IDataReader reader = null;
            bool ok = false;

            // Every SqlException has the ErrorCode ConnectionFailedExceptionNumber; only a failed or
            // lost connection (class 20 or above) sets ok. Any other failure leaves the loop at once.
            do
            {
                try
                {
                    // _Database and _Connection are fields shared by every call on this instance,
                    // so building the connection and the reader is serialised.
                    lock (lck)
                    {
                        ok = false;

                        _Database = new SqlConnection("server=" + _Name + ";database=SCHOOLSQL;User ID=admin;Password=YOUR_PASSWORD");

                        DbCommand command = new SqlCommand(commandText, _Database);
                        // Each command gets 60 seconds to run, instead of the provider default of
                        // 30.
                        command.CommandTimeout = 60;
                        if (parameterValues != null)
                            command.Parameters.AddRange(parameterValues);
                        // _Connection keeps this connection so that CloseConnection can close it;
                        // closing the reader closes it too.
                        _Connection = command.Connection;
                        _Database.Open();
                        reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    }
                }
                catch (Exception e)
                {
                    // The reader and connection are closed before logging and retrying, so each
                    // new attempt starts from a closed connection.
                    if (reader != null)
                        reader.Close();
                    if (_Connection != null)
                        _Connection.Close();

                    // Every failure is written to the Windows event log under source "SIGE2",
                    // including failures that will be retried.
                    EventLog.WriteEntry("SIGE2", e.ToString());
                    if (e is DbException)
                        if ((e as DbException).ErrorCode == ConnectionFailedExceptionNumber && e is SqlException && (e as SqlException).Class >= 20)
                            ok = true;
                }
            } while (ok && Retry != null && Retry());

            return reader;
        }

        /// <summary>
        /// Executa um comando e retorna o primeiro valor do resultado
        /// </summary>
        /// <param name="commandText">Texto do comando</param>
        /// <param name="parameterValues">Parâmetros do comando</param>
        public object ExecuteScalar(string commandText, object[] parameterValues = null)
        {
            object result = null;
            bool ok = false;

            do
            {
                try
                {
                    ok = false;
                    _Database = new SqlConnection("server=" + _Name + ";database=SCHOOLSQL;User ID=admin;Password=YOUR_PASSWORD");

                    DbCommand command = new SqlCommand(commandText, _Database);
                    command.CommandTimeout = 60;
                    if (parameterValues != null)
                        command.Parameters.AddRange(parameterValues);
                    _Database.Open();
                    _Connection = command.Connection;
                    result = command.ExecuteScalar();
                }
                catch (Exception e)
                {
                    if (e is DbException)
                        if ((e as DbException).ErrorCode == ConnectionFailedExceptionNumber && e is SqlException && (e as SqlException).Class >= 20)
                            ok = true;
                }finally
                {
                    // While IsInTransaction is set, the connection held in _Connection is left open.
                    if (!IsInTransaction && _Connection != null)
                        _Connection.Close();
                }

            } while (ok && Retry != null && Retry());

            return result;
        }

        /// <summary>
        /// Executa um comando e retorna o número de registos afetados
        /// </summary>
        /// <param name="commandText">Texto do comando</param>
        /// <param name="parameterValues">Parâmetros do comando</param>
        public int ExecuteNonQuery(string commandText, object[] parameterValues = null)
        {
            int result = 0;
            bool ok = false;

            do
            {
                try
                {
                    ok = false;

                    _Database = new SqlConnection("server=" + _Name + ";database=SCHOOLSQL;User ID=admin;Password=YOUR_PASSWORD");

                    DbCommand command = new SqlCommand(commandText, _Database);
                    command.CommandTimeout = 60;
                    if (parameterValues != null)
                        command.Parameters.AddRange(parameterValues);
                    _Database.Open();
                    _Connection = command.Connection;
                    result = command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    if (e is DbException)
                        if ((e as DbException).ErrorCode == ConnectionFailedExceptionNumber && e is SqlException && (e as SqlException).Class >= 20)
                            ok = true;
                }
                finally
                {
                    if (!IsInTransaction && _Connection != null)
                        _Connection.Close();
                    // _Database is closed here whatever the value of IsInTransaction.
                    if(_Database.State == ConnectionState.Open)
                        _Database.Close();
                }

            } while (ok && Retry != null && Retry());

            return result;
        }

        /// <summary>
        /// Returns a connection that has not been opened; the caller opens it. It is also stored in
        /// _Connection, so a later CloseConnection on this instance closes it.
        /// </summary>
        public DbConnection CreateConnection()
        {
            bool ok = false;

            do
            {
                try
                {
                    ok = false;
                    _Connection = new SqlConnection("server=" + _Name + ";database=SCHOOLSQL;User ID=admin;Password=YOUR_PASSWORD");
                }
                catch (Exception e)
                {
                    if (e is DbException)
                        if ((e as DbException).ErrorCode == ConnectionFailedExceptionNumber && e is SqlException && (e as SqlException).Class >= 20)
                            ok = true;
                }
            } while (ok && Retry != null && Retry());

            return _Connection;
        }

        public void CloseConnection()
        {
            if (_Connection != null)
                _Connection.Close();

            // Clearing _Connection makes a second call do nothing.
            _Connection = null;
        }
    }


#endregion
}
