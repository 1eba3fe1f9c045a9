using System.ComponentModel;
using System.Data.SQLite;

namespace DataCache
{
    /// <summary>
    /// Creates a SQLite connection and opens it when this thread runs.
    /// It's necessary to create and open the connection on the background thread
    /// because SQLite doesn't let connections open on the main/other threads and
    /// run operations off on the background thread.
    /// </summary>
    public sealed class DataCacheBackgroundWorker : BackgroundWorker
    {
        /// <summary>
        /// SQLite connection to the local memory database
        /// </summary>
        private SQLiteConnection connection;

        /// <summary>
        /// This is the operation that's run when the background thread runs
        /// </summary>
        /// <param name="e">argument for the background worker</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Create the connection and open it to the local memory database
            connection = LocalCache.createConnection();
            // Disposing at the end of the block closes the connection, so it stays open only while
            // the DoWork handlers run. The field keeps pointing at the disposed object afterwards.
            using (connection)
            {
                // Opening through the property reaches the same object just assigned to the field.
                // It must happen before base.OnDoWork so that handlers find an open connection.
                Connection.Open();
                // Raise the DoWork event while the connection is open
                base.OnDoWork(e);
            }
        }

        /// <summary>
        /// Connection to the local memory database.
        /// </summary>
        public SQLiteConnection Connection => connection;

        /// <summary>
        /// A new, opened connection to the local cache database, for work that holds its own
        /// connection; the caller disposes it.
        /// </summary>
        public SQLiteConnection NewDatabaseConnection()
        {
            SQLiteConnection conn = LocalCache.createConnection();
            conn.Open();
            return conn;
        }

        /// <summary>
        /// True once cancellation has been asked for.
        /// </summary>
        public bool CheckStopped()
        {
            return CancellationPending;
        }
    }
}
