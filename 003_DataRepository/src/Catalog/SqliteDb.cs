using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace Catalog
{
    /// <summary>
    /// One SQLite connection to a database file, with nested transactions and the command helpers
    /// the catalog uses. Read-only and authorisation errors from SQLite come out as SqliteReadOnly
    /// and SqliteAuth.
    /// </summary>
    public class SqliteDb
    {
        private readonly string filename;
        private SQLiteConnection connection;
        private SQLiteTransaction transaction;
        private int transactionDepth;
        protected readonly object dbLock = new object();

        public SqliteDb(string path)
        {
            filename = Path.GetFullPath(path);
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder
            {
                DataSource = filename,
                BusyTimeout = 30000
            };
            connection = new SQLiteConnection(builder.ConnectionString);
            Translate(() => { connection.Open(); return 0; });
        }

        public string Filename
        {
            get { return filename; }
        }

        /// <summary>
        /// Reads PRAGMA user_version without creating or changing anything; a missing file gives 0.
        /// </summary>
        public static int GetUserVersion(string path)
        {
            if (!File.Exists(path))
            {
                return 0;
            }
            using (SQLiteConnection conn = OpenReadOnly(path))
            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version;", conn))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Opens an existing file read only; the caller disposes the connection.
        /// </summary>
        protected static SQLiteConnection OpenReadOnly(string path)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder
            {
                DataSource = Path.GetFullPath(path),
                ReadOnly = true,
                FailIfMissing = true,
                BusyTimeout = 30000
            };
            SQLiteConnection conn = new SQLiteConnection(builder.ConnectionString);
            conn.Open();
            return conn;
        }

        #region transactions
        /// <summary>
        /// Transactions nest: only the outermost Enter begins one and only the matching Exit
        /// commits it.
        /// </summary>
        public void EnterTransaction()
        {
            lock (dbLock)
            {
                if (transactionDepth == 0)
                {
                    transaction = Translate(() => connection.BeginTransaction());
                }
                transactionDepth++;
            }
        }

        public void ExitTransaction()
        {
            lock (dbLock)
            {
                if (transactionDepth == 0)
                {
                    throw new InvalidOperationException("No transaction to commit");
                }
                transactionDepth--;
                if (transactionDepth == 0)
                {
                    SQLiteTransaction t = transaction;
                    transaction = null;
                    Translate(() => { t.Commit(); return 0; });
                    t.Dispose();
                }
            }
        }

        /// <summary>
        /// Rolls back the whole transaction, however deeply nested.
        /// </summary>
        public void RollbackTransaction()
        {
            lock (dbLock)
            {
                SQLiteTransaction t = transaction;
                transaction = null;
                transactionDepth = 0;
                if (t != null)
                {
                    try
                    {
                        Translate(() => { t.Rollback(); return 0; });
                    }
                    finally
                    {
                        t.Dispose();
                    }
                }
            }
        }
        #endregion

        #region command helpers
        protected static SQLiteParameter P(string name, object value)
        {
            return new SQLiteParameter(name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Builds "@p0,@p1,..." for an IN list and adds one parameter per value.
        /// </summary>
        protected static string InList<T>(string prefix, IEnumerable<T> values, List<SQLiteParameter> parameters)
        {
            List<string> names = new List<string>();
            foreach (T v in values)
            {
                string name = "@" + prefix + names.Count;
                names.Add(name);
                parameters.Add(P(name, v));
            }
            return names.Count == 0 ? "NULL" : string.Join(",", names);
        }

        private SQLiteCommand Command(string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, connection);
            if (transaction != null)
            {
                cmd.Transaction = transaction;
            }
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            return cmd;
        }

        protected int Execute(string sql, params SQLiteParameter[] parameters)
        {
            lock (dbLock)
            {
                using (SQLiteCommand cmd = Command(sql, parameters))
                {
                    return Translate(() => cmd.ExecuteNonQuery());
                }
            }
        }

        /// <summary>
        /// Runs an INSERT and returns the rowid it created.
        /// </summary>
        protected long Insert(string sql, params SQLiteParameter[] parameters)
        {
            lock (dbLock)
            {
                using (SQLiteCommand cmd = Command(sql, parameters))
                {
                    Translate(() => cmd.ExecuteNonQuery());
                    return connection.LastInsertRowId;
                }
            }
        }

        protected object Scalar(string sql, params SQLiteParameter[] parameters)
        {
            lock (dbLock)
            {
                using (SQLiteCommand cmd = Command(sql, parameters))
                {
                    object o = Translate(() => cmd.ExecuteScalar());
                    return o == DBNull.Value ? null : o;
                }
            }
        }

        protected List<T> Query<T>(string sql, Func<SQLiteDataReader, T> map, params SQLiteParameter[] parameters)
        {
            lock (dbLock)
            {
                using (SQLiteCommand cmd = Command(sql, parameters))
                {
                    return Translate(() =>
                    {
                        List<T> list = new List<T>();
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                list.Add(map(rdr));
                            }
                        }
                        return list;
                    });
                }
            }
        }

        protected static long? GetNullableInt64(SQLiteDataReader rdr, int i)
        {
            return rdr.IsDBNull(i) ? (long?)null : rdr.GetInt64(i);
        }

        /// <summary>
        /// Times are stored as DateTime ticks; NULL reads as DateTime.MinValue.
        /// </summary>
        protected static DateTime GetTime(SQLiteDataReader rdr, int i)
        {
            return rdr.IsDBNull(i) ? DateTime.MinValue : new DateTime(rdr.GetInt64(i));
        }

        protected static T Translate<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SQLiteException e)
            {
                // Extended codes keep the primary code in their low byte.
                int code = (int)e.ResultCode & 0xFF;
                if (code == (int)SQLiteErrorCode.ReadOnly)
                {
                    throw new SqliteReadOnly(e.Message, e);
                }
                if (code == (int)SQLiteErrorCode.Auth)
                {
                    throw new SqliteAuth(e.Message, e);
                }
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// The database could not be changed because it is read only (file or folder permissions).
    /// </summary>
    public class SqliteReadOnly : Exception
    {
        public SqliteReadOnly(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// SQLite refused the operation for lack of authorisation.
    /// </summary>
    public class SqliteAuth : Exception
    {
        public SqliteAuth(string message, Exception inner) : base(message, inner) { }
    }
}
