/*
 * Maps the shared accounting layer's account, account-type, totals and ledger rows into flat
 * classes the screens bind to, and derives two views from them. ListAccounts feeds GetGLAccounts,
 * which turns parent account numbers into integer parent ids for a tree with the account types as
 * roots. ListTransactions builds an account statement with an opening row and a running balance.
 * Each statement row's TraceNumber is the batch id that ListTransactionsExtra takes to list every
 * line of that batch. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib.Accounting;

namespace NortaBex.Classes
{
    /// <summary>
    /// Chart of accounts & statements. All GL data access is delegated to the
    /// shared layer (AccSetupDL / AccQueries); the small model classes below are
    /// used by the screens.
    /// </summary>
    public static class GLAccounts
    {
        /// <summary>Every account.</summary>
        public static List<GLMainAccounts> ListAccounts()
        {
            // A null ParentAccount becomes an empty string here, and GetGLAccounts relies on that
            // because it reads GLParentAccount.Length without a null check.
            return AccSetupDL.ListAccounts().Select(a => new GLMainAccounts
            {
                GLAccountNo      = a.AccountNumber,
                GLAccountName    = a.Name,
                GLParentAccount  = a.ParentAccount ?? "",
                GLReportCategoryID = a.ReportCategoryId,
                GLReportCategory   = a.ReportCategory,
                GLAccountTypeID    = a.AccountTypeId,
                GLAccountType      = a.AccountType,
                GLSubType        = a.SubType,
                GLActive         = a.Active,
                GLFlags          = a.Flags,
                GLPostable       = a.Postable,
                GLControlType    = a.ControlType
            }).ToList();
        }

        /// <summary>The account types.</summary>
        public static List<AccountTypes> ListAccountTypes()
        {
            // Type ids pass through unchanged; GetGLAccounts uses ids 1 to 5 as tree roots and
            // matches them against each account's GLAccountTypeID.
            return AccSetupDL.ListAccountTypes().Select(t => new AccountTypes
            {
                ID                 = t.Id,
                Name               = t.Name,
                Description        = t.Description,
                FinancialCategory  = t.FinancialCategory
            }).ToList();
        }

        /// <summary>
        /// Tree rows for the COA tree: the account types with ID 1–5 as roots, then
        /// accounts parented to their ParentAccount's id, or to their own account type
        /// when the parent is empty or unknown. ParentAccount holds an account number
        /// (a STRING) — it is resolved here to the owning row's ID.
        /// </summary>
        public static List<GLMainAccountsList> GetGLAccounts(List<GLMainAccounts> accounts)
        {
            var result = new List<GLMainAccountsList>();
            // Only type ids 1 to 5 become roots, in id order, each with ParentID 0 and its name
            // shown in the account number column.
            foreach (var accountType in ListAccountTypes().Where(t => t.ID >= 1 && t.ID <= 5).OrderBy(t => t.ID))
            {
                result.Add(new GLMainAccountsList
                {
                    ID          = accountType.ID,
                    ParentID    = 0,
                    GLAccountNo = accountType.Name,      // type name doubles as a tree root
                    GLAccountName = ""
                });
            }

            // Map account number → row id (offset past type ids 1–5).
            var idByAccountNo = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            // Account ids start at 6 so they never clash with the root ids 1 to 5. For example,
            // accounts 1000, 1100 and 2000 in number order get ids 6, 7 and 8.
            int nextId = 6;
            foreach (var account in accounts.OrderBy(a => a.GLAccountNo))
                idByAccountNo[account.GLAccountNo] = nextId++;

            // The id map is filled completely before this pass, so a child finds its parent even
            // when the parent sorts after it.
            foreach (var account in accounts.OrderBy(a => a.GLAccountNo))
            {
                int parentId;
                // An empty parent, or a parent number not in the list, places the account under
                // its own account type. For example, 1100 with parent 1000 gets ParentID 6, and
                // 2000 with parent 9999 and type 2 gets ParentID 2. The lookup ignores case, so
                // parent ab10 matches account AB10.
                if (account.GLParentAccount.Length == 0 ||
                    !idByAccountNo.TryGetValue(account.GLParentAccount, out parentId))
                    parentId = account.GLAccountTypeID;   // root under the account type

                // The id is read back from the map. If two account numbers differ only by case,
                // the later one's id overwrote the earlier, so both rows share it.
                result.Add(new GLMainAccountsList
                {
                    ID            = idByAccountNo[account.GLAccountNo],
                    ParentID      = parentId,
                    GLAccountNo   = account.GLAccountNo,
                    GLAccountName = account.GLAccountName
                });
            }
            return result;
        }

        /// <summary>Account master data by account number, for the read-only detail view.</summary>
        public static AccountDetails GetAccountDetails(string accountNumber)
        {
            AccAccountRow a = AccSetupDL.GetAccount(accountNumber);
            // An unknown account number does not throw: the result carries only the requested
            // number, with the other strings null and GLActive false.
            if (a == null)
                return new AccountDetails { GLAccountNo = accountNumber };

            return new AccountDetails
            {
                GLAccountNo      = a.AccountNumber,
                GLAccountName    = a.Name,
                GLParentAccount  = a.ParentAccount,
                GLReportCategory = a.ReportCategory,
                GLAccountType    = a.AccountType,
                GLSubType        = a.SubType,
                GLActive         = a.Active
            };
        }

        /// <summary>
        /// Debit / Credit / Balance for an account over a date range.
        /// from = null → inception. Thin wrapper over AccQueries.GetAccountTotals.
        /// </summary>
        public static AccountTotals GetAccountTotals(string accountNumber, DateTime? from, DateTime to)
        {
            // Debit, Credit and Balance are copied as returned, and a null from covers all
            // activity from inception up to the to date.
            var t = AccQueries.GetAccountTotals(accountNumber, from, to);
            return new AccountTotals { Debit = t.Debit, Credit = t.Credit, Balance = t.Balance };
        }

        /// <summary>Account statement lines, backed by AccQueries.ListAccountLines.</summary>
        public static List<GLTransactions> ListTransactions(string accountNumber, DateTime from, DateTime to)
        {
            // Opening balance = balance of all activity before the period.
            decimal opening = AccQueries.GetAccountTotals(accountNumber, null, from.Date.AddDays(-1)).Balance;
            // running starts at the opening balance, and each line adds its debit minus its
            // credit, so a positive balance is a net debit.
            decimal running = opening;

            // The list always starts with the brought-forward row, even when the period has no
            // lines.
            var result = new List<GLTransactions>
            {
                new GLTransactions
                {
                    // The opening row has an empty ID and TraceNumber and sits on the period's
                    // start date. A positive opening shows as a debit and a negative one as a
                    // credit of the same size, so an opening of -250 gives CreditAmount 250 and
                    // RunningBalance -250.
                    ID = "", TraceNumber = "", AccountNumber = accountNumber, Reference = "",
                    TransDate = from.Date, Description = "Balance brought forward", Currency = "ZAR",
                    DebitAmount  = opening > 0 ? opening : 0,
                    CreditAmount = opening < 0 ? -opening : 0,
                    RunningBalance = opening
                }
            };

            // Lines are added in the order ListAccountLines returns them, and the running balance
            // follows that order.
            foreach (AccLedgerLine l in AccQueries.ListAccountLines(accountNumber, from, to))
            {
                // Continuing the example, a line with debit 100 and credit 0 moves the running
                // balance from -250 to -150.
                running += l.Debit - l.Credit;
                result.Add(new GLTransactions
                {
                    ID             = l.BatchId + "/" + l.LineNumber,
                    TraceNumber    = l.BatchId.ToString(),
                    AccountNumber  = l.AccountNumber,
                    Reference      = l.Reference,
                    TransDate      = l.TxDate,
                    Description    = string.IsNullOrEmpty(l.EntityName)
                                       ? l.Description : l.Description + " - " + l.EntityName,
                    Currency       = "ZAR",
                    DebitAmount    = l.Debit,
                    CreditAmount   = l.Credit,
                    RunningBalance = running,
                    SourceType     = l.SourceTable ?? l.BatchType,
                    SourceReference = l.SourceKey
                });
            }
            return result;
        }

        /// <summary>Detail screen (batch) lines, backed by AccQueries.ListBatchLines.</summary>
        public static List<GLTransactionsEx> ListTransactionsExtra(string traceNumber)
        {
            int batchId;
            // A trace number that is not an integer, such as the empty one on the brought-forward
            // row, returns an empty list without querying.
            if (!int.TryParse(traceNumber, out batchId))
                return new List<GLTransactionsEx>();

            // Rows map one to one from ListBatchLines, in its order. Entity code C becomes
            // Customer, S becomes Supplier and any other code an empty string, and ID, TraceNumber
            // and SourceType are built the same way as in ListTransactions.
            return AccQueries.ListBatchLines(batchId).Select(l => new GLTransactionsEx
            {
                ID = l.BatchId + "/" + l.LineNumber,
                TraceNumber = l.BatchId.ToString(),
                AccountNumber = l.AccountNumber,
                AccountName = l.AccountName,
                EntityType = l.EntityType == "C" ? "Customer" : l.EntityType == "S" ? "Supplier" : "",
                EntityReference = l.EntityCode,
                EntityName = l.EntityName,
                SourceType = l.SourceTable ?? l.BatchType,
                SourceReference = l.SourceKey,
                Reference = l.Reference,
                TransDate = l.TxDate,
                Description = l.Description,
                Currency = "ZAR",
                DebitAmount = l.Debit,
                CreditAmount = l.Credit
            }).ToList();
        }

        // ---------------------------------------------------------------------
        // dto classes

        public class GLMainAccounts
        {
            public string GLAccountNo { get; set; }
            public string GLAccountName { get; set; }
            public string GLParentAccount { get; set; }
            public int GLReportCategoryID { get; set; }
            public string GLReportCategory { get; set; }
            public int GLAccountTypeID { get; set; }
            public string GLAccountType { get; set; }
            public string GLSubType { get; set; }
            public bool GLActive { get; set; }
            public string GLFlags { get; set; }
            public bool GLPostable { get; set; }
            public string GLControlType { get; set; }
        }

        /// <summary>
        /// Each instance is one tree node from GetGLAccounts, where ID and ParentID form the
        /// key-parent pair and ParentID 0 marks a root account type.
        /// </summary>
        public class GLMainAccountsList
        {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public string GLAccountNo { get; set; }
            public string GLAccountName { get; set; }
        }

        public class AccountTypes
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string FinancialCategory { get; set; }
        }

        public class AccountDetails
        {
            public string GLAccountNo { get; set; }
            public string GLAccountName { get; set; }
            public string GLParentAccount { get; set; }
            public string GLReportCategory { get; set; }
            public string GLAccountType { get; set; }
            public string GLSubType { get; set; }
            public bool GLActive { get; set; }
        }

        /// <summary>
        /// ListTransactions treats a positive Balance as a net debit when it sets the opening row.
        /// </summary>
        public class AccountTotals
        {
            public decimal Debit { get; set; }
            public decimal Credit { get; set; }
            public decimal Balance { get; set; }
        }

        /// <summary>
        /// Each instance is a statement row, and RunningBalance is the balance after this row,
        /// counting the opening balance.
        /// </summary>
        public class GLTransactions
        {
            public string ID { get; set; }
            public string TraceNumber { get; set; }
            public string AccountNumber { get; set; }
            public string Reference { get; set; }
            public DateTime TransDate { get; set; }
            public string Description { get; set; }
            public string Currency { get; set; }
            public decimal DebitAmount { get; set; }
            public decimal CreditAmount { get; set; }
            public decimal RunningBalance { get; set; }
            // Posting origin.
            public string SourceType { get; set; }
            public string SourceReference { get; set; }
        }

        // Detail view columns.
        public class GLTransactionsEx
        {
            public string ID { get; set; }
            public string TraceNumber { get; set; }
            public string AccountNumber { get; set; }
            public string AccountName { get; set; }
            public string EntityType { get; set; }
            public string EntityReference { get; set; }
            public string EntityName { get; set; }
            public string SourceType { get; set; }
            public string SourceReference { get; set; }
            public string Reference { get; set; }
            public DateTime TransDate { get; set; }
            public string Description { get; set; }
            public string Currency { get; set; }
            public decimal DebitAmount { get; set; }
            public decimal CreditAmount { get; set; }
        }
    }
}
