/*
 * Opens SQLite connections to one of two database files in the application's base directory. Each
 * Get method builds a connection string from its matching path property, opens the connection and
 * hands it to the caller, returning null instead of throwing when opening fails.
 */
using System;
using System.Diagnostics;
using System.Data.SQLite;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// SQLite数据库连接.
    /// </summary>
    public class SQLiteConn
    {
        private static string connectionString;

        public static string ConnectionString
        {
            get {
                // Recomputed on every read from the application base directory, so the path points
                // at the database file beside the program.
                connectionString = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "fywl.db";
                return connectionString;
            }
            set {
                connectionString = value;
            }
        }

        public SQLiteConnection GetConnection()
        {
            SQLiteConnection conn = new SQLiteConnection();
            try
            {
                // FailIfMissing=false lets SQLite create an empty database file when none exists;
                // Pooling=true lets closed connections be reused.
                conn.ConnectionString = "Data Source=" + ConnectionString + ";Pooling=true;FailIfMissing=false";
                conn.Open();
            }
            catch (Exception e)
            {
                // The failure only reaches debug output; the caller gets null and must check for
                // it before use.
                Debug.WriteLine(e.StackTrace);
                conn = null;
            }

            // The caller owns the open connection and should close or dispose it.
            return conn;
        }

        public static string ConnectionStringNew
        {
            get
            {
                // Same scheme as ConnectionString, but for the second database file.
                connectionString = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "fywlnew.db";
                return connectionString;
            }
            set
            {
                connectionString = value;
            }
        }

        public SQLiteConnection GetConnectionNew()
        {
            SQLiteConnection conn = new SQLiteConnection();
            try
            {
                conn.ConnectionString = "Data Source=" + ConnectionStringNew + ";Pooling=true;FailIfMissing=false";
                conn.Open();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.StackTrace);
                conn = null;
            }

            return conn;
        }
    }
}
