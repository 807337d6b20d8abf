/*
 * Keeps the accounting setup tables up to date through AccDb: users and their rights, the single
 * configuration row, the chart of accounts, tender and inventory group account mappings, and tax
 * types. User rights and configuration accounts are mapped by reflection: every bool property of
 * AccUserRightsInfo and every string property of AccConfigInfo is read from and written to the
 * column of the same name, so the classes and tables must keep matching names. Save methods trim
 * input through Clean, check their rules and throw AccSetupException with a user message before
 * anything is written. Account numbers taken from input are replaced with the chart's own spelling
 * returned by RequireAccount.
 */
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
    public static partial class AccSetupDL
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
            // Checking the user first gives an unknown name its own message instead of "not
            // correct".
            if (GetUser(userName) == null)
                throw new AccSetupException("'" + userName + "' is not a Melvinix Accounting user.");
            // CheckPassword compares ordinally, so a wrong case in the current password fails.
            if (!CheckPassword(userName, currentPassword))
                throw new AccSetupException("The current password is not correct.");
            // The new password's length is checked only once the current one is confirmed.
            CheckNewPassword(newPassword);
            AccDb.Execute("UPDATE AccUserRights SET Password = @p1 WHERE UserName = @p0", userName, newPassword);
        }

        /// <summary>
        /// Null, fewer than 4 or more than 50 characters all fail; e.g. "abc" fails and "abcd"
        /// passes.
        /// </summary>
        private static void CheckNewPassword(string password)
        {
            // The column holds 50 characters.
            if (password == null || password.Length < 4 || password.Length > 50)
                throw new AccSetupException("A password must be 4 to 50 characters.");
        }

        // The rights are the bool properties, each stored in the column of its name.
        private static readonly PropertyInfo[] rightFlags =
            typeof(AccUserRightsInfo).GetProperties().Where(p => p.PropertyType == typeof(bool)).ToArray();

        /// <summary>
        /// Each right is converted with Convert.ToBoolean from the column named after its property,
        /// so every bool property of AccUserRightsInfo needs a column in AccUserRights.
        /// </summary>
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
            // Users are read through the same reflection mapping as GetUser, so both return rows
            // filled the same way.
            return AccDb.Query("SELECT * FROM AccUserRights ORDER BY UserName", ReadUser);
        }

        /// <summary>Upserts by UserName with all flags; password null keeps the current password.</summary>
        public static void SaveUser(AccUserRightsInfo user, string password)
        {
            // The trimmed name is the upsert key, so " ann " is saved as "ann".
            string name = Clean(user.UserName);
            if (name.Length == 0 || name.Length > 50)
                throw new AccSetupException("A user name must be 1 to 50 characters.");
            // The stored user decides between insert and update and supplies the current active
            // and master flags for the last-master rule.
            var stored = GetUser(name);
            if (stored == null && password == null)
                throw new AccSetupException("A new user needs a password of 4 to 50 characters.");
            // The password is checked before the last-master rule, which blocks only a save that
            // would leave no active master; e.g. with two active masters, demoting one passes
            // (count 2), and with one it throws (count 1).
            if (password != null)
                CheckNewPassword(password);
            // Someone must always be able to look after users and rights.
            if (stored != null && stored.IsActive && stored.IsMaster && !(user.IsActive && user.IsMaster)
                && ListUsers().Count(u => u.IsActive && u.IsMaster) <= 1)
                throw new AccSetupException("At least one active master user must look after accounting; "
                    + name + " is the last one.");

            // @p0 is the name, @p1 the password and @p2 onward the flags in rightFlags order; @p1
            // is "" only when password is null, which happens only on an update that leaves
            // Password out of the SET list.
            var values = new List<object> { name, password ?? "" };
            values.AddRange(rightFlags.Select(f => f.GetValue(user)));
            // Column names and parameter numbers are both built from rightFlags, so they line up
            // by index; e.g. three flags give "@p2, @p3, @p4".
            string flags = string.Join(", ", rightFlags.Select(f => f.Name));
            string parameters = string.Join(", ", rightFlags.Select((f, i) => "@p" + (i + 2)));
            // An insert writes every flag and the password; an update rewrites every flag and adds
            // Password only when one was given.
            if (stored == null)
                AccDb.Execute("INSERT INTO AccUserRights (UserName, Password, " + flags + ") VALUES (@p0, @p1, " + parameters + ")",
                    values.ToArray());
            else
                AccDb.Execute("UPDATE AccUserRights SET "
                    + string.Join(", ", rightFlags.Select((f, i) => f.Name + " = @p" + (i + 2)))
                    + (password == null ? "" : ", Password = @p1") + " WHERE UserName = @p0", values.ToArray());
        }

        // ---- Configuration ----

        // The 22 accounts, each stored in the AccConfig column of its name.
        internal static readonly PropertyInfo[] ConfigAccounts =
            typeof(AccConfigInfo).GetProperties().Where(p => p.PropertyType == typeof(string)).ToArray();

        // The control defaults and the ControlType their account must be marked with.
        internal static readonly Dictionary<string, string> ControlDefaults = new Dictionary<string, string>
        {
            { "DebtorsControl", "DEBTORS" }, { "CreditorsControl", "CREDITORS" },
            { "VatControl", "VAT" }, { "InventoryControl", "INVENTORY" }
        };

        /// <summary>The single configuration row, or null when none exists.</summary>
        public static AccConfigInfo GetConfig()
        {
            // Only the row with ID 1 is read; CutoverDate becomes null when the column is NULL,
            // and each string property is filled from its column by name.
            return AccDb.Query("SELECT * FROM AccConfig WHERE ID = 1", r =>
            {
                var config = new AccConfigInfo
                {
                    CutoverDate = r["CutoverDate"] as DateTime?,
                    VatPeriodMonths = Convert.ToInt32(r["VatPeriodMonths"])
                };
                foreach (var account in ConfigAccounts)
                    account.SetValue(config, r.GetString(account.Name));
                return config;
            }).FirstOrDefault();
        }

        /// <summary>Saves VatPeriodMonths and the 22 accounts; CutoverDate is not changed here.</summary>
        public static void SaveConfig(AccConfigInfo config)
        {
            // Only 1 or 2 is accepted; other values, including 0, are refused before any account
            // is checked.
            if (config.VatPeriodMonths != 1 && config.VatPeriodMonths != 2)
                throw new AccSetupException("The VAT period must be 1 or 2 months.");
            // @p0 is VatPeriodMonths, followed by one value per ConfigAccounts entry, so the
            // account parameters run @p1 upward in property order.
            var values = new List<object> { config.VatPeriodMonths };
            foreach (var property in ConfigAccounts)
            {
                // A blank setting is stored as "" without a chart check; a filled one must exist
                // in the chart.
                string number = Clean((string)property.GetValue(config));
                if (number.Length > 0)
                {
                    var account = RequireAccount(number);
                    // Only the four control settings need a ControlType, compared exactly; e.g.
                    // DebtorsControl pointing at an account with no ControlType, or "VAT", is
                    // refused.
                    if (ControlDefaults.TryGetValue(property.Name, out string control) && account.ControlType != control)
                        throw new AccSetupException("The four control accounts must be the accounts marked as such in the chart: "
                            + number + " is not marked " + control + ".");
                    // The chart's spelling replaces the typed number.
                    number = account.AccountNumber;
                }
                values.Add(number);
            }
            string columns = string.Join(", ", ConfigAccounts.Select(p => p.Name));
            // ID is fixed at 1: the first save inserts the row, and when row 1 already exists the
            // duplicate-key branch copies every account column from the attempted insert, so
            // CutoverDate is left as it was.
            AccDb.Execute("INSERT INTO AccConfig (ID, VatPeriodMonths, " + columns + ") VALUES (1, @p0, "
                + string.Join(", ", ConfigAccounts.Select((p, i) => "@p" + (i + 1))) + ") ON DUPLICATE KEY UPDATE VatPeriodMonths = @p0, "
                + string.Join(", ", ConfigAccounts.Select(p => p.Name + " = VALUES(" + p.Name + ")")), values.ToArray());
        }

        // ---- Chart ----

        private const string AccountSelect = "SELECT a.*, c.Name AS ReportCategory, t.Name AS AccountType FROM AccAccounts a"
            + " LEFT JOIN AccReportCategories c ON c.ID = a.ReportCategoryId LEFT JOIN AccAccountTypes t ON t.ID = a.AccountTypeId";

        /// <summary>
        /// ParentAccount, ControlType and the two joined names may be null; the names come from
        /// LEFT JOINs, so an account whose category or type is missing still reads with a null
        /// name.
        /// </summary>
        private static AccAccountRow ReadAccount(MySqlDataReader r)
        {
            return new AccAccountRow
            {
                AccountNumber = r.GetString("AccountNumber"),
                Name = r.GetString("Name"),
                ParentAccount = r["ParentAccount"] as string,
                ReportCategoryId = Convert.ToInt32(r["ReportCategoryId"]),
                ReportCategory = r["ReportCategory"] as string,
                AccountTypeId = Convert.ToInt32(r["AccountTypeId"]),
                AccountType = r["AccountType"] as string,
                SubType = r.GetString("SubType"),
                Active = Convert.ToBoolean(r["Active"]),
                Flags = r.GetString("Flags"),
                Postable = Convert.ToBoolean(r["Postable"]),
                ControlType = r["ControlType"] as string
            };
        }

        /// <summary>Every account of the chart, active and inactive.</summary>
        public static IEnumerable<AccAccountRow> ListAccounts()
        {
            // Ordered by account number, which SaveAccount and CheckJournalDescriptions turn into
            // dictionaries keyed ignoring case.
            return AccDb.Query(AccountSelect + " ORDER BY a.AccountNumber", ReadAccount);
        }

        /// <summary>One account, or null when the number is unknown.</summary>
        public static AccAccountRow GetAccount(string accountNumber)
        {
            // The number is trimmed before the lookup, so " 1000 " finds account 1000.
            return AccDb.Query(AccountSelect + " WHERE a.AccountNumber = @p0", ReadAccount, Clean(accountNumber)).FirstOrDefault();
        }

        /// <summary>The account, or AccSetupException when it is not in the chart.</summary>
        internal static AccAccountRow RequireAccount(string accountNumber)
        {
            // Callers use the returned row's AccountNumber to store the chart's spelling rather
            // than the input.
            return GetAccount(accountNumber)
                ?? throw new AccSetupException("The account " + Clean(accountNumber) + " is not in the chart of accounts.");
        }

        /// <summary>
        /// True only when the whole trimmed Flags value is BANK ignoring case; e.g. " bank "
        /// counts, while "BANK,X" does not.
        /// </summary>
        internal static bool IsBankAccount(AccAccountRow account)
        {
            return string.Equals(Clean(account.Flags), "BANK", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Turns null into "" and trims, so callers can test Length without a null check.
        /// </summary>
        private static string Clean(string text)
        {
            return (text ?? "").Trim();
        }

        public static IEnumerable<AccAccountTypeRow> ListAccountTypes()
        {
            return AccDb.Query("SELECT * FROM AccAccountTypes ORDER BY ID", r => new AccAccountTypeRow
            {
                Id = Convert.ToInt32(r["ID"]),
                Name = r.GetString("Name"),
                Description = r.GetString("Description"),
                FinancialCategory = r.GetString("FinancialCategory")
            });
        }

        public static IEnumerable<AccReportCategoryRow> ListReportCategories()
        {
            // Ordered by position then ID; a NULL parent_id becomes a null ParentId for a
            // top-level category.
            return AccDb.Query("SELECT * FROM AccReportCategories ORDER BY position, ID", r => new AccReportCategoryRow
            {
                Id = Convert.ToInt32(r["ID"]),
                Code = r.GetString("Code"),
                Name = r.GetString("Name"),
                ParentId = r["parent_id"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["parent_id"]),
                FinancialCategory = r.GetString("fin_category"),
                AllowRemoval = Convert.ToBoolean(r["allow_remove"]),
                AllowReparenting = Convert.ToBoolean(r["allow_reparenting"]),
                AllowAccounts = Convert.ToBoolean(r["allow_accounts"]),
                Position = Convert.ToInt32(r["position"]),
                Level = Convert.ToInt32(r["level"])
            });
        }

        // ---- Receipt tenders ----

        /// <summary>Names of the Melvinix receipt tenders (includes "Cash").</summary>
        public static string[] Tenders
        {
            // Each call returns a new array, so a caller changing it cannot alter the tenders seen
            // by later calls.
            get { return new[] { "Cash", "Cheque", "Card", "Bank Transfer" }; }
        }

        /// <summary>One row per (tender, branch); every tender has an all-branches row (BranchCode "").</summary>
        public static List<AccTenderAccountRow> ListTenderAccounts()
        {
            // Read in branch order so each tender's branch rows come out sorted below.
            var stored = AccDb.Query("SELECT Tender, BranchCode, AccountNumber FROM AccTenderAccounts ORDER BY BranchCode",
                r => new AccTenderAccountRow { Tender = r.GetString(0), BranchCode = r.GetString(1), AccountNumber = r.GetString(2) });
            var rows = new List<AccTenderAccountRow>();
            // For each tender in Tenders order, the all-branches row comes first (the stored one
            // or a blank placeholder), then its branch rows; e.g. Card stored for "" and "B1"
            // gives Card/"" then Card/B1, and Cheque with nothing stored gives one blank row.
            // Stored rows for other tender names are left out.
            foreach (string tender in Tenders)
            {
                var mine = stored.Where(t => string.Equals(t.Tender, tender, StringComparison.OrdinalIgnoreCase)).ToList();
                rows.Add(mine.FirstOrDefault(t => t.BranchCode == "")
                    ?? new AccTenderAccountRow { Tender = tender, BranchCode = "", AccountNumber = "" });
                rows.AddRange(mine.Where(t => t.BranchCode != ""));
            }
            return rows;
        }

        public static void SaveTenderAccount(string tender, string branchCode, string accountNumber)
        {
            // The tender is matched ignoring case and written in the spelling used by Tenders,
            // e.g. "card" becomes "Card".
            string name = Tenders.FirstOrDefault(t => string.Equals(t, Clean(tender), StringComparison.OrdinalIgnoreCase))
                ?? throw new AccSetupException("'" + Clean(tender) + "' is not a Melvinix tender. The tenders are: "
                    + string.Join(", ", Tenders) + ".");
            // An empty account clears the mapping.
            if (Clean(accountNumber).Length == 0)
            {
                // Uses the matched spelling, so the delete finds the row written by an earlier
                // save.
                DeleteTenderAccount(name, branchCode);
                return;
            }
            string number = RequireAccount(accountNumber).AccountNumber;
            // The branch code is trimmed and "" stands for all branches; when a row for the tender
            // and branch already exists, only its account number is replaced.
            AccDb.Execute("INSERT INTO AccTenderAccounts (Tender, BranchCode, AccountNumber) VALUES (@p0, @p1, @p2)"
                + " ON DUPLICATE KEY UPDATE AccountNumber = @p2", name, Clean(branchCode), number);
        }

        public static void DeleteTenderAccount(string tender, string branchCode)
        {
            // Values are trimmed the same way as on save; a mapping that does not exist is simply
            // not deleted.
            AccDb.Execute("DELETE FROM AccTenderAccounts WHERE Tender = @p0 AND BranchCode = @p1", Clean(tender), Clean(branchCode));
        }

        // ---- Tax types ----

        /// <summary>The VAT report classes, including "STANDARD".</summary>
        public static string[] VatReportClasses
        {
            // Each call returns a new array, like Tenders.
            get { return new[] { "STANDARD", "ZERO", "EXEMPT" }; }
        }

        public static List<AccTaxTypeRow> ListTaxTypes()
        {
            // A NULL rate reads as 0 and a NULL output account as "", while the effective dates
            // stay nullable.
            return AccDb.Query("SELECT * FROM AccTaxTypes ORDER BY name, id", r => new AccTaxTypeRow
            {
                Id = Convert.ToInt32(r["id"]),
                Name = r.GetString("name"),
                Rate = r["amount"] == DBNull.Value ? 0m : Convert.ToDecimal(r["amount"]),
                InputAccount = r.GetString("input_account_number"),
                OutputAccount = r["output_account_number"] as string ?? "",
                EffectiveFrom = r["EffectiveFrom"] as DateTime?,
                EffectiveTo = r["EffectiveTo"] as DateTime?,
                VatReportClass = r.GetString("VatReportClass")
            });
        }

        /// <summary>Inserts (Id 0) or updates; returns the Id.</summary>
        public static int SaveTaxType(AccTaxTypeRow row)
        {
            // The trimmed name is both stored and used in every message below.
            string name = Clean(row.Name);
            if (name.Length == 0)
                throw new AccSetupException("Enter a name for the tax type.");
            // The rate is a percent from 0 up to, but not including, 100; e.g. 15 passes and 100
            // is refused.
            if (row.Rate < 0 || row.Rate >= 100)
                throw new AccSetupException("The rate of " + name + " must be a percent from 0 to below 100.");
            string input = Clean(row.InputAccount), output = Clean(row.OutputAccount);
            // Both VAT accounts are required only when the rate is above 0, so a zero-rated or
            // exempt type may leave them blank.
            if (row.Rate > 0 && (input.Length == 0 || output.Length == 0))
                throw new AccSetupException("Choose the input and output VAT accounts of " + name + ".");
            // A filled account must be in the chart and is stored in the chart's spelling; a blank
            // one stays "".
            if (input.Length > 0) input = RequireAccount(input).AccountNumber;
            if (output.Length > 0) output = RequireAccount(output).AccountNumber;
            // A lifted comparison is false when either date is null, so an open start or end
            // always passes.
            if (row.EffectiveFrom > row.EffectiveTo)
                throw new AccSetupException("The From date of " + name + " is after its To date.");
            // The class is matched ignoring case and stored in its upper-case form, e.g. "zero"
            // becomes "ZERO".
            string vatClass = VatReportClasses.FirstOrDefault(c => string.Equals(c, Clean(row.VatReportClass), StringComparison.OrdinalIgnoreCase))
                ?? throw new AccSetupException("Choose the VAT report class of " + name + ": " + string.Join(", ", VatReportClasses) + ".");

            // @p0 is the Id, used only by the UPDATE; both dates are stored with the time part
            // dropped.
            var values = new object[] { row.Id, name, row.Rate, input, output, row.EffectiveFrom?.Date, row.EffectiveTo?.Date, vatClass };
            // The insert opens its own connection and command so the new id can be read from
            // LastInsertedId afterwards.
            if (row.Id == 0)
                using (var cn = AccDb.Open())
                using (var cmd = AccDb.Command(cn, "INSERT INTO AccTaxTypes (name, amount, input_account_number, output_account_number,"
                    + " EffectiveFrom, EffectiveTo, VatReportClass) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7)", values))
                {
                    cmd.ExecuteNonQuery();
                    return (int)cmd.LastInsertedId;
                }
            // An update counts the matching row even when nothing in it changes.
            if (AccDb.Execute("UPDATE AccTaxTypes SET name = @p1, amount = @p2, input_account_number = @p3, output_account_number = @p4,"
                    + " EffectiveFrom = @p5, EffectiveTo = @p6, VatReportClass = @p7 WHERE id = @p0", values) == 0)
                throw new AccSetupException("The tax type " + name + " no longer exists.");
            // An update returns the Id it was given.
            return row.Id;
        }

        /// <summary>
        /// The count runs as a separate query before the delete, and any posted line using the tax
        /// type blocks it.
        /// </summary>
        public static void DeleteTaxType(int id)
        {
            // The VAT report reads the tax type of every posted line.
            if (AccDb.Query("SELECT COUNT(*) FROM AccBatchLines WHERE TaxTypeId = @p0", r => Convert.ToInt64(r[0]), id).First() > 0)
                throw new AccSetupException("Posted lines use this tax type, so it cannot be deleted; give it a To date instead.");
            // An id with no row deletes nothing and raises no error.
            AccDb.Execute("DELETE FROM AccTaxTypes WHERE id = @p0", id);
        }

        // ---- Chart maintenance and inventory group accounts ----

        private static readonly string[] ControlTypes = { "DEBTORS", "CREDITORS", "VAT", "INVENTORY" };

        /// <summary>Adds (isNew) or changes an account of the chart; rule failures throw AccSetupException.</summary>
        public static void SaveAccount(AccAccountRow account, bool isNew)
        {
            // All three values are trimmed, so spaces around the number, name or parent are never
            // stored.
            string number = Clean(account.AccountNumber), name = Clean(account.Name), parent = Clean(account.ParentAccount);
            if (number.Length == 0 || number.Length > 50)
                throw new AccSetupException("An account number must be 1 to 50 characters.");
            // The stored row settles both the "already used" and "not in the chart" checks, and on
            // update it supplies the key actually written.
            var stored = GetAccount(number);
            if (isNew && stored != null)
                throw new AccSetupException("The account number " + number + " is already used by " + stored.Name + ".");
            if (!isNew && stored == null)
                throw new AccSetupException("The account " + number + " is not in the chart of accounts.");
            if (name.Length == 0 || name.Length > 100)
                throw new AccSetupException("An account name must be 1 to 100 characters.");
            // Type ids are accepted only from 1 to 5 and are not looked up in AccAccountTypes.
            if (account.AccountTypeId < 1 || account.AccountTypeId > 5)
                throw new AccSetupException("Choose the account type of " + number + ".");
            // The category must exist in AccReportCategories.
            if (!ListReportCategories().Any(c => c.Id == account.ReportCategoryId))
                throw new AccSetupException("Choose the report category of " + number + ".");
            // Upper-cased before the check, so "vat" is accepted and stored as "VAT".
            string control = Clean(account.ControlType).ToUpperInvariant();
            if (control.Length > 0 && !ControlTypes.Contains(control))
                throw new AccSetupException("The control type must be empty or one of " + string.Join(", ", ControlTypes) + ".");
            if (parent.Length > 0)
            {
                // Walking up from the parent must not come back to the account, or the tree loses it.
                var byNumber = ListAccounts().ToDictionary(a => a.AccountNumber, StringComparer.OrdinalIgnoreCase);
                // The parent is found ignoring case and then replaced by its chart spelling.
                if (!byNumber.ContainsKey(parent))
                    throw new AccSetupException("The parent account " + parent + " is not in the chart of accounts.");
                parent = byNumber[parent].AccountNumber;
                // The walk goes up the parents from the new parent; e.g. saving A under B when B
                // sits under A reaches A and throws. The seen set ends a loop already in the
                // chart, and a missing ancestor ends the walk with "".
                var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (string up = parent; up.Length > 0 && seen.Add(up); up = byNumber.TryGetValue(up, out var a) ? Clean(a.ParentAccount) : "")
                    if (string.Equals(up, number, StringComparison.OrdinalIgnoreCase))
                        throw new AccSetupException("The account " + number + " cannot sit under itself.");
            }

            // An empty parent or control type is stored as NULL and Flags is upper-cased; an
            // update keys on the stored number, so changing only the case of the number is not
            // applied.
            var values = new object[] { isNew ? number : stored.AccountNumber, name, parent.Length == 0 ? null : parent,
                account.ReportCategoryId, account.AccountTypeId, Clean(account.SubType), account.Active,
                Clean(account.Flags).ToUpperInvariant(), account.Postable, control.Length == 0 ? null : control };
            if (isNew)
                AccDb.Execute("INSERT INTO AccAccounts (AccountNumber, Name, ParentAccount, ReportCategoryId, AccountTypeId, SubType,"
                    + " Active, Flags, Postable, ControlType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", values);
            else
                AccDb.Execute("UPDATE AccAccounts SET Name = @p1, ParentAccount = @p2, ReportCategoryId = @p3, AccountTypeId = @p4,"
                    + " SubType = @p5, Active = @p6, Flags = @p7, Postable = @p8, ControlType = @p9 WHERE AccountNumber = @p0", values);
        }

        /// <summary>Every Melvinix inventory group with its own accounts ("" = the default account).</summary>
        public static List<AccInventoryGroupAccountRow> ListInventoryGroupAccounts()
        {
            // Every inventory group appears, even with no row in AccInventoryGroupAccounts, and
            // each missing account reads as "".
            return AccDb.Query("SELECT g.Code, g.Name, COALESCE(a.SalesAccount, ''), COALESCE(a.CostOfSalesAccount, ''),"
                + " COALESCE(a.InventoryAccount, '') FROM InventoryGroups g LEFT JOIN AccInventoryGroupAccounts a ON a.GroupCode = g.Code"
                + " ORDER BY g.Code", r => new AccInventoryGroupAccountRow
                {
                    GroupCode = r.GetString(0),
                    GroupName = r.GetString(1),
                    SalesAccount = r.GetString(2),
                    CostOfSalesAccount = r.GetString(3),
                    InventoryAccount = r.GetString(4)
                });
        }

        /// <summary>Saves one group's accounts; only accounts that are set must be valid.</summary>
        public static void SaveInventoryGroupAccount(AccInventoryGroupAccountRow row)
        {
            // The group must exist, and its stored code replaces the typed one.
            var group = ListInventoryGroupAccounts().FirstOrDefault(g => string.Equals(g.GroupCode, Clean(row.GroupCode), StringComparison.OrdinalIgnoreCase))
                ?? throw new AccSetupException("'" + Clean(row.GroupCode) + "' is not a Melvinix inventory group.");
            // Blank accounts stay "" (the default account); any filled account missing from the
            // chart throws before anything is written.
            var accounts = new[] { row.SalesAccount, row.CostOfSalesAccount, row.InventoryAccount }
                .Select(a => Clean(a).Length == 0 ? "" : RequireAccount(a).AccountNumber).ToArray();
            // Creates the group's row on first save and replaces all three accounts on later
            // saves.
            AccDb.Execute("INSERT INTO AccInventoryGroupAccounts (GroupCode, SalesAccount, CostOfSalesAccount, InventoryAccount)"
                + " VALUES (@p0, @p1, @p2, @p3) ON DUPLICATE KEY UPDATE SalesAccount = @p1, CostOfSalesAccount = @p2, InventoryAccount = @p3",
                group.GroupCode, accounts[0], accounts[1], accounts[2]);
        }
    }
}
