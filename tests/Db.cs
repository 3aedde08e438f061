using System;
using System.Data;
using MySqlConnector;

namespace Zendator.Tests
{
    /// <summary>
    /// Seeds and reads rows straight in MariaDB (plain MariaDB SQL, @p0.. parameters), so the checks do not
    /// pass through the SQL Server stand-in that the code under test uses. Same database as App.config.
    /// </summary>
    internal static class Db
    {
        private const string Cs = "Server=127.0.0.1;Port=3316;Database=zendator;User ID=zendator;Password=zendator;ConvertZeroDateTime=true";

        // keeps the App.config settings readable after code under test first uses System.Web (see gc.KeepAppConfig)
        static Db() { MELNEMEX.WareHouseMis.UI.Portal.gc.KeepAppConfig(); }
        private static int seq;

        /// <summary>An id unique to this run: prefix + 6 digits of the clock + a counter.</summary>
        public static string Uid(string prefix)
        {
            return prefix + (DateTime.Now.Ticks / 10000000 % 1000000).ToString("D6") + (++seq);
        }

        /// <summary>Runs the statement; returns the identity value of an insert (or the row count).</summary>
        public static long Exec(string sql, params object[] p)
        {
            using (var c = Open())
            using (var cmd = Cmd(c, sql, p))
            {
                int n = cmd.ExecuteNonQuery();
                return cmd.LastInsertedId > 0 ? cmd.LastInsertedId : n;
            }
        }

        public static DataTable Table(string sql, params object[] p)
        {
            using (var c = Open())
            using (var cmd = Cmd(c, sql, p))
            {
                var t = new DataTable();
                t.Load(cmd.ExecuteReader());
                return t;
            }
        }

        public static object Value(string sql, params object[] p)
        {
            var t = Table(sql, p);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        private static MySqlConnection Open()
        {
            var c = new MySqlConnection(Cs);
            c.Open();
            return c;
        }

        private static MySqlCommand Cmd(MySqlConnection c, string sql, object[] p)
        {
            var cmd = new MySqlCommand(sql, c);
            for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
