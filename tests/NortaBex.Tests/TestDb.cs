using System.Configuration;
using MySqlConnector;

namespace NortaBex.Tests
{
    /// <summary>Test data that the retail system or an earlier step would have written, set by plain SQL.</summary>
    internal static class TestDb
    {
        public static void Execute(string sql, params object[] values) => Scalar(sql, values);

        public static object Scalar(string sql, params object[] values)
        {
            using (var cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["Accounting"].ConnectionString))
            {
                cn.Open();
                using (var cmd = new MySqlCommand(sql, cn))
                {
                    for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>The lines of the batches found by where, as "account debit credit type:party", by account.</summary>
        public static string Lines(string where, params object[] values) => System.Convert.ToString(Scalar(
            "SELECT GROUP_CONCAT(CONCAT_WS(' ', l.AccountNumber, l.Debit, l.Credit, CONCAT(l.EntityType, ':', l.EntityCode)) ORDER BY l.AccountNumber, l.Debit, l.Credit " +
            "SEPARATOR ', ') FROM AccBatches b JOIN AccBatchLines l ON l.BatchId = b.Id WHERE " + where, values));

        /// <summary>An accounting user with a password and only the rights named (all when none).</summary>
        public static void User(string name, string password, bool active = true, params string[] rights)
        {
            MelvinixDataLib.Accounting.AccSetupDL.GetUser("master");   // creates the schema on a new database
            Execute("DELETE FROM AccUserRights WHERE UserName = @p0", name);
            Execute("INSERT INTO AccUserRights (UserName, Password, IsActive) VALUES (@p0, @p1, @p2)", name, password, active);
            foreach (var right in rights) Execute("UPDATE AccUserRights SET " + right + " = 1 WHERE UserName = @p0", name);
        }
    }
}
