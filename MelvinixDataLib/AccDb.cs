using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// The module's database: a MariaDB connection from the connection string "Accounting" in the
    /// program's config file. Every call opens its own connection, because the screens call the
    /// layer from worker threads too.
    /// </summary>
    internal static class AccDb
    {
        private static readonly object schemaLock = new object();
        private static bool schemaChecked;

        public static MySqlConnection Open()
        {
            var setting = ConfigurationManager.ConnectionStrings["Accounting"]
                ?? throw new ConfigurationErrorsException("The connection string \"Accounting\" is missing from the config file.");
            var cn = new MySqlConnection(setting.ConnectionString);
            cn.Open();
            lock (schemaLock)
            {
                if (!schemaChecked)
                {
                    // The scripts (Schema/*.sql, in name order) only create what is missing, so a
                    // database from an older version gets the newer tables and a new one its seed rows.
                    var assembly = typeof(AccDb).Assembly;
                    foreach (var name in assembly.GetManifestResourceNames().Where(n => n.StartsWith("MelvinixDataLib.Schema.")).OrderBy(n => n))
                        using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                        using (var cmd = new MySqlCommand(reader.ReadToEnd(), cn))
                            cmd.ExecuteNonQuery();
                    schemaChecked = true;
                }
            }
            return cn;
        }

        /// <summary>A command whose values are the parameters @p0, @p1, ... in the order given.</summary>
        public static MySqlCommand Command(MySqlConnection cn, string sql, params object[] values)
        {
            var cmd = new MySqlCommand(sql, cn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public static List<T> Query<T>(string sql, Func<MySqlDataReader, T> map, params object[] values)
        {
            using (var cn = Open())
                return AccLedger.Query(cn, null, sql, map, values);
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var cn = Open())
            using (var cmd = Command(cn, sql, values))
                return cmd.ExecuteNonQuery();
        }
    }
}
