/*
 * Keeps process-wide static state: the server name every MioDatabase is built with, a chain of
 * retry handlers, and a single connection and transaction pair. StartTransaction opens a
 * connection and begins a transaction unless one is passed in, and Commit or Rollback then ends it
 * and releases the connection.
 */
using System.Data;
using System.Data.Common;
using QuabeLor.SIGEv2.BusinessLayer;
using QuabeLor.SIGEv2.Entitys;
using System.Data.SqlClient;


namespace QuabeLor.SIGEv2
{
    public class Shared
    {
        static string _Name;

        static DbConnection Connection;
        static DbTransaction _LocalTransaction;
        static MioDatabase.RetryDelegate _Retry;

        public static MioDatabase MioData
        {
            get
            {
                // Each access returns a new MioDatabase from GetDataBase; no instance is kept
                // between accesses.
                return GetDataBase(new DB());
            }
        }

        public static string Name { get { return _Name; } set { _Name = value; } }

        public static DbTransaction LocalTransaction
        {
            get { return _LocalTransaction; }
        }

        public static bool IsInTransaction { get { return _LocalTransaction != null; } }

        /// <summary>
        /// The server comes only from _Name, so Name must be set before any list is built. The
        /// handler given to SetRetryDelegate is attached to every new instance.
        /// </summary>
        internal static MioDatabase GetDataBase(DB db)
        {
            MioDatabase database = new MioDatabase(_Name);
            database.Retry += _Retry;
            return database;
        }

        public static MioDatabase.RetryDelegate SetRetryDelegate
        {
            set
            {
                // Each assignment adds to the chain instead of replacing it, and when a multicast
                // bool delegate runs, the last handler's result is the one returned.
                _Retry += value;
            }
        }

        /// <summary>
        /// Has no effect when no transaction is active. Otherwise it commits, then closes and drops
        /// the shared connection, if StartTransaction opened one.
        /// </summary>
        public static void Commit()
        {
            if (_LocalTransaction != null)
            {
                _LocalTransaction.Commit();
                _LocalTransaction = null;

                if (Connection != null)
                    Connection.Close(); 
                Connection = null;

                MioData.IsInTransaction = false;
            }
        }

        public static void Rollback()
        {
            if (_LocalTransaction != null)
            {
                _LocalTransaction.Rollback();
                _LocalTransaction = null;

                if (Connection != null)
                    Connection.Close();
                Connection = null;

                MioData.IsInTransaction = false;
            }
        }

        public static void StartTransaction(ref DbTransaction Transaction)
        {
            // A transaction passed in is adopted as is, without opening a connection, so Commit
            // and Rollback still act on it but close a connection only if an earlier call left
            // one.
            if (Transaction == null)
            {
                Connection = MioData.CreateConnection();
                MioData.IsInTransaction = true;
                Connection.Open();

                // The isolation level is fixed at ReadUncommitted, and the new transaction flows
                // back to the caller through the ref parameter.
                Transaction = Connection.BeginTransaction(IsolationLevel.ReadUncommitted);
            }

            _LocalTransaction = Transaction;
        }

        /// <summary>
        /// Closes the shared connection without touching _LocalTransaction, so IsInTransaction
        /// keeps its value.
        /// </summary>
        internal static void Reset()
        {
            if (Connection != null)
                Connection.Close();

            Connection = null;
        }
    }
}
