using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Users, configuration, chart, tender accounts, tax types, financial years and periods,
    /// and journal templates. Rule failures throw AccSetupException with a user message.
    /// </summary>
    public static class AccSetupDL
    {
        // ---- Users and passwords ----

        /// <summary>The accounting user and rights (inactive users too), or null for an unknown name.</summary>
        public static AccUserRightsInfo GetUser(string userName)
        {
            // The column collation ignores case, as user names do in the retail system.
            return AccDb.Query("SELECT * FROM AccUserRights WHERE UserName = @p0", ReadUser, userName).FirstOrDefault();
        }

        /// <summary>True when the password (as typed) matches; false for an unknown user.</summary>
        public static bool CheckPassword(string userName, string password)
        {
            // The retail system keeps the password as typed, so the comparison is exact.
            return AccDb.Query("SELECT Password FROM AccUserRights WHERE UserName = @p0", r => r.GetString(0), userName)
                .Any(stored => string.Equals(stored, password, StringComparison.Ordinal));
        }

        /// <summary>Checks the current password and stores the new one (4 to 50 characters).</summary>
        public static void ChangePassword(string userName, string currentPassword, string newPassword)
        {
            if (GetUser(userName) == null)
                throw new AccSetupException("'" + userName + "' is not a Melvinix Accounting user.");
            if (!CheckPassword(userName, currentPassword))
                throw new AccSetupException("The current password is not correct.");
            CheckNewPassword(newPassword);
            AccDb.Execute("UPDATE AccUserRights SET Password = @p1 WHERE UserName = @p0", userName, newPassword);
        }

        private static void CheckNewPassword(string password)
        {
            // The column holds 50 characters.
            if (password == null || password.Length < 4 || password.Length > 50)
                throw new AccSetupException("A password must be 4 to 50 characters.");
        }

        // The rights are the bool properties, each stored in the column of its name.
        private static readonly PropertyInfo[] rightFlags =
            typeof(AccUserRightsInfo).GetProperties().Where(p => p.PropertyType == typeof(bool)).ToArray();

        private static AccUserRightsInfo ReadUser(MySqlDataReader reader)
        {
            var user = new AccUserRightsInfo { UserName = reader.GetString("UserName") };
            foreach (var flag in rightFlags)
                flag.SetValue(user, Convert.ToBoolean(reader[flag.Name]));
            return user;
        }

        /// <summary>All accounting users, active and inactive.</summary>
        public static List<AccUserRightsInfo> ListUsers()
        {
            throw new NotImplementedException();
        }

        /// <summary>Upserts by UserName with all flags; password null keeps the current password.</summary>
        public static void SaveUser(AccUserRightsInfo user, string password)
        {
            throw new NotImplementedException();
        }

        // ---- Configuration ----

        /// <summary>The single configuration row, or null when none exists.</summary>
        public static AccConfigInfo GetConfig()
        {
            throw new NotImplementedException();
        }

        /// <summary>Saves VatPeriodMonths and the 22 accounts; CutoverDate is not changed here.</summary>
        public static void SaveConfig(AccConfigInfo config)
        {
            throw new NotImplementedException();
        }

        // ---- Chart ----

        /// <summary>Every account of the chart, active and inactive.</summary>
        public static IEnumerable<AccAccountRow> ListAccounts()
        {
            throw new NotImplementedException();
        }

        /// <summary>One account, or null when the number is unknown.</summary>
        public static AccAccountRow GetAccount(string accountNumber)
        {
            throw new NotImplementedException();
        }

        public static IEnumerable<AccAccountTypeRow> ListAccountTypes()
        {
            throw new NotImplementedException();
        }

        public static IEnumerable<AccReportCategoryRow> ListReportCategories()
        {
            throw new NotImplementedException();
        }

        // ---- Receipt tenders ----

        /// <summary>Names of the Melvinix receipt tenders (includes "Cash").</summary>
        public static string[] Tenders
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>One row per (tender, branch); every tender has an all-branches row (BranchCode "").</summary>
        public static List<AccTenderAccountRow> ListTenderAccounts()
        {
            throw new NotImplementedException();
        }

        public static void SaveTenderAccount(string tender, string branchCode, string accountNumber)
        {
            throw new NotImplementedException();
        }

        public static void DeleteTenderAccount(string tender, string branchCode)
        {
            throw new NotImplementedException();
        }

        // ---- Tax types ----

        /// <summary>The VAT report classes, including "STANDARD".</summary>
        public static string[] VatReportClasses
        {
            get { throw new NotImplementedException(); }
        }

        public static List<AccTaxTypeRow> ListTaxTypes()
        {
            throw new NotImplementedException();
        }

        /// <summary>Inserts (Id 0) or updates; returns the Id.</summary>
        public static int SaveTaxType(AccTaxTypeRow row)
        {
            throw new NotImplementedException();
        }

        public static void DeleteTaxType(int id)
        {
            throw new NotImplementedException();
        }

        // ---- Financial years and periods ----

        /// <summary>All financial years ordered by StartDate.</summary>
        public static List<AccFinYearRow> ListYears()
        {
            throw new NotImplementedException();
        }

        /// <summary>The periods of a year ordered by PeriodNo.</summary>
        public static List<AccPeriodRow> ListPeriods(int finYearId)
        {
            throw new NotImplementedException();
        }

        /// <summary>Name of the financial year starting on <paramref name="start"/>; pure, CreateYear uses it.</summary>
        public static string FinYearName(DateTime start)
        {
            throw new NotImplementedException();
        }

        /// <summary>Creates the year with 12 open monthly periods; returns its Id.</summary>
        public static int CreateYear(DateTime start)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the status and writes the period log (user, time, reason). Needs
        /// <paramref name="yearEndRight"/> (ProcYEJournals).
        /// </summary>
        public static void SetPeriodStatus(int periodId, AccPeriodStatus status, string userName, string reason, bool yearEndRight)
        {
            throw new NotImplementedException();
        }

        /// <summary>Writes the year's period dates into the Melvinix Parameters table.</summary>
        public static void MakeCurrentMelvinixYear(int finYearId, DateTime today)
        {
            throw new NotImplementedException();
        }

        // ---- Journal templates ----

        public static List<AccJournalTemplateRow> ListJournalTemplates()
        {
            throw new NotImplementedException();
        }

        /// <summary>Inserts (Id 0) or updates by Id.</summary>
        public static void SaveJournalTemplate(AccJournalTemplateRow template)
        {
            throw new NotImplementedException();
        }

        /// <summary>Deletes by Id; refused when the template cannot be removed.</summary>
        public static void DeleteJournalTemplate(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One row per (CLNT/SPLR, description) used in Journal / SupplierJournal from
        /// <paramref name="from"/>, with its template and whether it can post.
        /// </summary>
        public static List<AccJournalDescriptionCheckRow> CheckJournalDescriptions(DateTime from)
        {
            throw new NotImplementedException();
        }
    }
}
