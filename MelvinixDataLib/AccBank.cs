using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Bank and cash books, the cashbook, reconciliation and imported bank statements. A book is
    /// found by its Id or by its GL account number (one book per account).
    /// </summary>
    public static partial class AccBank
    {
        // ---- Books ----

        /// <summary>The bank and cash books; inactive ones only when <paramref name="includeInactive"/>.</summary>
        public static List<AccBankAccountRow> ListBankAccounts(bool includeInactive)
        {
            return AccDb.Query("SELECT * FROM AccBankAccounts" + (includeInactive ? "" : " WHERE Active = 1") + " ORDER BY Name",
                r => new AccBankAccountRow
                {
                    Id = Convert.ToInt32(r["Id"]),
                    Name = r.GetString("Name"),
                    Category = r.GetString("Category"),
                    AccountNumber = r.GetString("AccountNumber"),
                    Institution = r.GetString("Institution"),
                    InstitutionAccount = r.GetString("InstitutionAccount"),
                    BranchName = r.GetString("BranchName"),
                    BranchCode = r.GetString("BranchCode"),
                    Description = r.GetString("Description"),
                    Active = Convert.ToBoolean(r["Active"]),
                    IsDefault = Convert.ToBoolean(r["IsDefault"])
                });
        }

        /// <summary>Inserts (Id 0) or updates a book; saving a default clears the other defaults.</summary>
        public static void SaveBankAccount(AccBankAccountRow row)
        {
            string name = (row.Name ?? "").Trim(), category = (row.Category ?? "").Trim().ToUpperInvariant();
            if (name.Length == 0 || name.Length > 50)
                throw new AccSetupException("A book's name must be 1 to 50 characters.");
            if (category != "BANK" && category != "CASH")
                throw new AccSetupException("A book is either BANK or CASH.");
            if (string.IsNullOrWhiteSpace(row.AccountNumber))
                throw new AccSetupException("Choose the GL account the " + name + " book posts to.");
            var account = AccSetupDL.RequireAccount(row.AccountNumber);
            if (!AccSetupDL.IsBankAccount(account))
                throw new AccSetupException("The account " + account.AccountNumber + " is not marked as a bank account in the chart.");
            if (row.IsDefault && !row.Active)
                throw new AccSetupException("The default book must be active.");
            var others = ListBankAccounts(true).Where(b => b.Id != row.Id).ToList();
            // Supplier payments find their bank by name, and each book has its own GL account.
            var sameName = others.FirstOrDefault(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
            if (sameName != null)
                throw new AccSetupException("There is already a book named " + sameName.Name + ".");
            var sameAccount = others.FirstOrDefault(b => string.Equals(b.AccountNumber, account.AccountNumber, StringComparison.OrdinalIgnoreCase));
            if (sameAccount != null)
                throw new AccSetupException("The account " + account.AccountNumber + " already belongs to the " + sameAccount.Name + " book.");

            string Text(string text) => (text ?? "").Trim();
            var values = new object[] { row.Id, name, category, account.AccountNumber, Text(row.Institution), Text(row.InstitutionAccount),
                Text(row.BranchName), Text(row.BranchCode), Text(row.Description), row.Active, row.IsDefault };
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                int Execute(string sql, params object[] parameters)
                {
                    using (var cmd = AccDb.Command(cn, sql, parameters))
                    {
                        cmd.Transaction = tx;
                        return cmd.ExecuteNonQuery();
                    }
                }
                // An update counts the matching row even when nothing in it changes.
                if (Execute(row.Id == 0
                    ? "INSERT INTO AccBankAccounts (Name, Category, AccountNumber, Institution, InstitutionAccount, BranchName, BranchCode,"
                        + " Description, Active, IsDefault) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)"
                    : "UPDATE AccBankAccounts SET Name = @p1, Category = @p2, AccountNumber = @p3, Institution = @p4, InstitutionAccount = @p5,"
                        + " BranchName = @p6, BranchCode = @p7, Description = @p8, Active = @p9, IsDefault = @p10 WHERE Id = @p0", values) == 0)
                    throw new AccSetupException("The " + name + " book no longer exists.");
                if (row.IsDefault)
                    Execute("UPDATE AccBankAccounts SET IsDefault = 0 WHERE Name <> @p0", name);
                tx.Commit();
            }
        }

        /// <summary>Removes the book only; its GL account and ledger entries stay.</summary>
        public static void DeleteBankAccount(int id)
        {
            // Imported statement lines hang on the book, so such a book is kept (it can be set inactive).
            if (AccDb.Query("SELECT COUNT(*) FROM AccStatementLines WHERE BankAccountId = @p0", r => Convert.ToInt64(r[0]), id).First() > 0)
                throw new AccSetupException("The book has imported statement lines and cannot be removed; set it inactive instead.");
            AccDb.Execute("DELETE FROM AccBankAccounts WHERE Id = @p0", id);
        }
    }
}
