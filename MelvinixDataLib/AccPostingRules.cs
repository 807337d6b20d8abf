using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// A kind of Melvinix document and how one of them becomes a balanced batch. Its batches name
    /// the document by Table (AccBatches.SourceTable) and its key (SourceKey).
    /// </summary>
    internal abstract class AccPostingRule : IAccPostingRule
    {
        protected AccPostingRule(string name, string kind, string table, string batchType)
        {
            Name = name;
            Kind = kind;
            Table = table;
            BatchType = batchType;
        }

        public string Name { get; }

        /// <summary>One document of the kind, e.g. "Invoice"; also the party's journal description.</summary>
        internal string Kind { get; }

        internal string Table { get; }

        internal string BatchType { get; }

        /// <summary>
        /// The documents as columns DocKey, TxDate, Reference, Description, Amount, Party; it may
        /// use the parameters @p4 on, filled from SelectValues.
        /// </summary>
        internal abstract string Select { get; }

        internal virtual object[] SelectValues => new object[0];

        /// <summary>The batch of one document; AccPostingException says why it cannot be made.</summary>
        internal abstract AccBatchRequest Build(AccPostingContext c, string key);

        internal static AccPostingRule Of(IAccPostingRule rule)
        {
            return rule as AccPostingRule ?? throw new ArgumentException("Not a posting rule of AccPostingRunner.Rules.", nameof(rule));
        }

        protected AccBatchRequest NewBatch(DateTime date, string reference, string description)
        {
            return new AccBatchRequest { BatchType = BatchType, TxDate = date, Reference = reference, Description = AccLedger.Cut(description, 255) };
        }

        /// <summary>The customer's or supplier's control line; amount above zero is a debit.</summary>
        protected void Party(AccBatchRequest batch, string control, string type, string code, decimal amount, string reference, string description = null)
        {
            batch.Lines.Add(new AccEntryLine
            {
                AccountNumber = control, Debit = Math.Max(amount, 0m), Credit = Math.Max(-amount, 0m), Description = description ?? Kind, LineRef = reference
            }.For(type, code));
        }

        /// <summary>Adds to an account's line (above zero debits); a batch has one line per account.</summary>
        protected static void Post(AccBatchRequest batch, string account, decimal amount)
        {
            if (amount == 0m)
                return;
            var line = batch.Lines.FirstOrDefault(l => l.EntityType == null && l.AccountNumber == account);
            if (line == null)
                batch.Lines.Add(line = new AccEntryLine { AccountNumber = account });
            decimal net = line.Debit - line.Credit + amount;
            line.Debit = Math.Max(net, 0m);
            line.Credit = Math.Max(-net, 0m);
        }

        /// <summary>Splits a VAT-inclusive amount at the standard rate of the date; the VAT goes to the VAT control.</summary>
        protected static void PostInclusive(AccPostingContext c, AccBatchRequest batch, string account, decimal amountIncl)
        {
            AccTaxTypeRow type = c.StandardType(batch.TxDate);
            AccMoney.SplitInclusive(amountIncl, type.Rate, out decimal excl, out decimal vat);
            Post(batch, account, excl);
            if (vat != 0m)
            {
                string vatControl = c.Required(c.Config.VatControl, "VAT control");
                // The base so far, signed as the VAT line was: a line going the other way (a discount) reduces it.
                var line = batch.Lines.FirstOrDefault(l => l.EntityType == null && l.AccountNumber == vatControl);
                decimal before = line == null ? 0m : Math.Sign(line.Debit - line.Credit) * line.VatBase;
                Post(batch, vatControl, vat);
                // The VAT line keeps its tax type and the value excluding VAT for the VAT return;
                // Post changes a line in place, so only a new one is looked up.
                line = line ?? batch.Lines.First(l => l.EntityType == null && l.AccountNumber == vatControl);
                line.TaxTypeId = type.Id;
                line.VatBase = Math.Abs(before + excl);
            }
        }
    }

    /// <summary>Invoices (sign 1) and credit notes (sign -1): debtors, sales and VAT, cost of sales and stock.</summary>
    internal sealed class AccSalesRule : AccPostingRule
    {
        private readonly string linesTable, numberColumn;
        private readonly int sign;

        internal AccSalesRule(string name, string kind, string table, string batchType, string linesTable, string numberColumn, int sign)
            : base(name, kind, table, batchType)
        {
            this.linesTable = linesTable;
            this.numberColumn = numberColumn;
            this.sign = sign;
        }

        internal override string Select =>
            "SELECT d.Number AS DocKey, d.TransDate AS TxDate, d.Number AS Reference, CONCAT('" + Kind + " to ', d.CustomerNumber,"
            + " IF(d.BranchCode = '', '', CONCAT(' at ', d.BranchCode))) AS Description, (SELECT COALESCE(SUM(l.AmountIncl), 0) FROM "
            + linesTable + " l WHERE l." + numberColumn + " = d.Number) AS Amount, d.CustomerNumber AS Party FROM " + Table + " d";

        internal override AccBatchRequest Build(AccPostingContext c, string key)
        {
            var doc = c.Query("SELECT CustomerNumber, TransDate FROM " + Table + " WHERE Number = @p0",
                r => new { Customer = r.GetString(0), Date = r.GetDateTime(1) }, key).Single();
            var lines = c.Query("SELECT InventoryGroup, AmountIncl, Cost FROM " + linesTable + " WHERE " + numberColumn + " = @p0 ORDER BY LineNumber",
                r => new { Group = r.GetString(0), Amount = r.GetDecimal(1), Cost = r.GetDecimal(2) }, key);

            var batch = NewBatch(doc.Date, key, Kind + " " + key + " to " + doc.Customer);
            Party(batch, c.Required(c.Config.DebtorsControl, "Debtors control"), "C", doc.Customer, sign * lines.Sum(l => l.Amount), key);
            // VAT is split per sales account, so each account's share adds up to its lines.
            foreach (var sales in lines.GroupBy(l => c.GroupAccount(l.Group, g => g.SalesAccount, c.Config.DefaultSales, "Default sales")))
                PostInclusive(c, batch, sales.Key, -sign * sales.Sum(l => l.Amount));
            foreach (var line in lines.Where(l => l.Cost != 0m))
            {
                Post(batch, c.GroupAccount(line.Group, g => g.CostOfSalesAccount, c.Config.DefaultCOS, "Default cost of sales"), sign * line.Cost);
                Post(batch, c.GroupAccount(line.Group, g => g.InventoryAccount, c.Config.InventoryControl, "Inventory control"), -sign * line.Cost);
            }
            return batch;
        }
    }

    /// <summary>GRVs: stock per inventory group, transport and settlement discount, input VAT, the supplier.</summary>
    internal sealed class AccGrvRule : AccPostingRule
    {
        internal AccGrvRule()
            : base("GRVs", "GRV", "GRVs", "GRV")
        {
        }

        internal override string Select =>
            "SELECT d.Number AS DocKey, d.TransDate AS TxDate, d.Number AS Reference, CONCAT('GRV from ', d.SupplierNumber) AS Description,"
            + " (SELECT COALESCE(SUM(IF(l.LineType = 'DISCOUNT', -l.Amount, l.Amount)), 0) FROM GRVLines l WHERE l.GRVNumber = d.Number) AS Amount,"
            + " d.SupplierNumber AS Party FROM GRVs d";

        internal override AccBatchRequest Build(AccPostingContext c, string key)
        {
            var doc = c.Query("SELECT SupplierNumber, TransDate FROM GRVs WHERE Number = @p0",
                r => new { Supplier = r.GetString(0), Date = r.GetDateTime(1) }, key).Single();
            var lines = c.Query("SELECT LineType, InventoryGroup, Amount FROM GRVLines WHERE GRVNumber = @p0 ORDER BY LineNumber",
                r => new { Type = r.GetString(0).Trim().ToUpperInvariant(), Group = r.GetString(1), Amount = r.GetDecimal(2) }, key);

            // A discount line is taken off the GRV.
            var signed = lines.Select(l => new
            {
                Account = l.Type == "TRANSPORT" ? c.Required(c.Config.TransportIn, "Transport on purchases")
                    : l.Type == "DISCOUNT" ? c.Required(c.Config.GrvDiscount, "GRV settlement discount")
                    : c.GroupAccount(l.Group, g => g.InventoryAccount, c.Config.InventoryControl, "Inventory control"),
                Amount = l.Type == "DISCOUNT" ? -l.Amount : l.Amount
            }).ToList();

            var batch = NewBatch(doc.Date, key, "GRV " + key + " from " + doc.Supplier);
            Party(batch, c.Required(c.Config.CreditorsControl, "Creditors control"), "S", doc.Supplier, -signed.Sum(l => l.Amount), key);
            foreach (var account in signed.GroupBy(l => l.Account))
                PostInclusive(c, batch, account.Key, account.Sum(l => l.Amount));
            return batch;
        }
    }

    /// <summary>Receipts: the tender's account for the branch (else for all branches) against the customer.</summary>
    internal sealed class AccReceiptRule : AccPostingRule
    {
        internal AccReceiptRule()
            : base("Receipts", "Receipt", "Receipts", "RECEIPT")
        {
        }

        internal override string Select =>
            "SELECT d.Number AS DocKey, d.TransDate AS TxDate, d.Number AS Reference, CONCAT('Receipt from ', d.CustomerNumber, ' (', d.Tender, ')')"
            + " AS Description, d.Amount AS Amount, d.CustomerNumber AS Party FROM Receipts d";

        internal override AccBatchRequest Build(AccPostingContext c, string key)
        {
            var doc = c.Query("SELECT CustomerNumber, BranchCode, TransDate, Tender, Amount FROM Receipts WHERE Number = @p0",
                r => new { Customer = r.GetString(0), Branch = r.GetString(1).Trim(), Date = r.GetDateTime(2), Tender = r.GetString(3).Trim(), Amount = r.GetDecimal(4) },
                key).Single();
            var tender = c.Tenders.Where(t => Same(t.Tender, doc.Tender) && (t.AccountNumber ?? "").Trim() != "")
                .OrderBy(t => Same(t.BranchCode, doc.Branch) ? 0 : 1)
                .FirstOrDefault(t => Same(t.BranchCode, doc.Branch) || (t.BranchCode ?? "").Trim() == "");
            if (tender == null)
                throw new AccPostingException("No account is set for the " + doc.Tender + " tender" + (doc.Branch == "" ? "" : " at branch " + doc.Branch)
                    + " (Options, Receipt tenders).");

            var batch = NewBatch(doc.Date, key, "Receipt " + key + " from " + doc.Customer + " (" + doc.Tender + ")");
            Post(batch, tender.AccountNumber.Trim(), doc.Amount);
            Party(batch, c.Required(c.Config.DebtorsControl, "Debtors control"), "C", doc.Customer, -doc.Amount, key);
            return batch;
        }

        private static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), b, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>Supplier payments: the supplier against the bank or cash book named on the payment.</summary>
    internal sealed class AccPaymentRule : AccPostingRule
    {
        internal AccPaymentRule()
            : base("Supplier payments", "Payment", "SupplierPayments", "PAYMENT")
        {
        }

        internal override string Select =>
            "SELECT d.Number AS DocKey, d.TransDate AS TxDate, d.Number AS Reference, CONCAT('Payment to ', d.SupplierNumber, ' from ', d.BankName)"
            + " AS Description, d.Amount AS Amount, d.SupplierNumber AS Party FROM SupplierPayments d";

        internal override AccBatchRequest Build(AccPostingContext c, string key)
        {
            var doc = c.Query("SELECT SupplierNumber, TransDate, BankName, Amount FROM SupplierPayments WHERE Number = @p0",
                r => new { Supplier = r.GetString(0), Date = r.GetDateTime(1), Bank = r.GetString(2).Trim(), Amount = r.GetDecimal(3) }, key).Single();
            var book = c.Books.FirstOrDefault(b => string.Equals(b.Name.Trim(), doc.Bank, StringComparison.OrdinalIgnoreCase))
                ?? throw new AccPostingException("There is no bank or cash book named '" + doc.Bank + "' (Bank and Cash Books).");

            var batch = NewBatch(doc.Date, key, "Payment " + key + " to " + doc.Supplier + " from " + book.Name);
            Party(batch, c.Required(c.Config.CreditorsControl, "Creditors control"), "S", doc.Supplier, doc.Amount, key);
            Post(batch, book.AccountNumber, -doc.Amount);
            return batch;
        }
    }

    /// <summary>
    /// Customer Journal (CLNT) or SupplierJournal (SPLR) rows that no document wrote: the party
    /// takes the amount, the template's contra account the other side (less VAT when the
    /// template includes it). Rows with a BatchId were written by the module's own postings.
    /// </summary>
    internal sealed class AccJournalRule : AccPostingRule
    {
        private readonly string journalType, partyColumn;

        internal AccJournalRule(string name, string kind, string table, string journalType, string partyColumn)
            : base(name, kind, table, journalType)
        {
            this.journalType = journalType;
            this.partyColumn = partyColumn;
        }

        private bool Customer => journalType == "CLNT";

        private string[] DocumentDescriptions => AccSetupDL.JournalDocumentDescriptions[journalType];

        // Rows of a document's own description are posted by that document; a row of 0 changes nothing.
        internal override string Select =>
            "SELECT CAST(d.ID AS CHAR) AS DocKey, d.TransDate AS TxDate, d.Reference AS Reference, CONCAT(d.Description, ' - ', d." + partyColumn
            + ") AS Description, d.Amount AS Amount, d." + partyColumn + " AS Party FROM " + Table + " d WHERE d.BatchId IS NULL AND d.Amount <> 0 AND TRIM(d.Description) NOT IN ("
            + string.Join(", ", DocumentDescriptions.Select((s, i) => "@p" + (i + 4))) + ")";

        internal override object[] SelectValues => DocumentDescriptions;

        internal override AccBatchRequest Build(AccPostingContext c, string key)
        {
            var row = c.Query("SELECT " + partyColumn + ", TransDate, Description, Reference, Reason, Amount FROM " + Table + " WHERE ID = @p0",
                r => new { Party = r.GetString(0), Date = r.GetDateTime(1), Description = r.GetString(2).Trim(), Reference = r.GetString(3).Trim(),
                           Reason = r.GetString(4).Trim(), Amount = r.GetDecimal(5) },
                Convert.ToInt32(key, CultureInfo.InvariantCulture)).Single();

            string account;
            bool includesVat = false;
            var template = c.Templates.FirstOrDefault(t => t.JournalType == journalType
                && string.Equals(t.Description.Trim(), row.Description, StringComparison.OrdinalIgnoreCase));
            string setting = AccSetupDL.JournalDefaultSetting(journalType, row.Description);
            if (template != null)
            {
                account = template.Account;
                includesVat = template.IncludesVat;
            }
            else if (setting != null)
                account = c.Required((string)typeof(AccConfigInfo).GetProperty(setting).GetValue(c.Config), setting);
            else
                throw new AccPostingException("There is no " + journalType + " journal template for '" + row.Description + "' (Journal Templates).");

            // A customer's amount above zero is owed to us (a debit), a supplier's is owed by us (a credit).
            decimal party = Customer ? row.Amount : -row.Amount;
            var batch = NewBatch(row.Date, row.Reference == "" ? Kind + " " + key : row.Reference,
                row.Description + (row.Reason == "" ? "" : ": " + row.Reason) + " - " + row.Party);
            Party(batch, c.Required(Customer ? c.Config.DebtorsControl : c.Config.CreditorsControl, Customer ? "Debtors control" : "Creditors control"),
                Customer ? "C" : "S", row.Party, party, row.Reference, row.Description);
            if (includesVat)
                PostInclusive(c, batch, account, -party);
            else
                Post(batch, account, -party);
            return batch;
        }
    }

    /// <summary>
    /// What the rules read while posting: the document rows in the posting's transaction, and the
    /// setup loaded once per run.
    /// </summary>
    internal sealed class AccPostingContext
    {
        internal MySqlConnection Connection;
        internal MySqlTransaction Transaction;
        internal AccConfigInfo Config;
        internal List<AccInventoryGroupAccountRow> Groups;
        internal List<AccTenderAccountRow> Tenders;
        internal List<AccBankAccountRow> Books;
        internal List<AccJournalTemplateRow> Templates;
        internal List<AccTaxTypeRow> TaxTypes;

        internal static AccPostingContext Load()
        {
            return new AccPostingContext
            {
                // Without saved settings every account is missing, and the rules say which.
                Config = AccSetupDL.GetConfig() ?? new AccConfigInfo(),
                Groups = AccSetupDL.ListInventoryGroupAccounts(),
                Tenders = AccSetupDL.ListTenderAccounts(),
                Books = AccBank.ListBankAccounts(true),
                Templates = AccSetupDL.ListJournalTemplates(),
                TaxTypes = AccSetupDL.ListTaxTypes()
            };
        }

        internal List<T> Query<T>(string sql, Func<MySqlDataReader, T> map, params object[] values)
        {
            return AccLedger.Query(Connection, Transaction, sql, map, values);
        }

        /// <summary>The account set for a role (a default account of Options).</summary>
        internal string Required(string account, string role)
        {
            if (string.IsNullOrWhiteSpace(account))
                throw new AccPostingException("No account is set for " + role + " (Options, Default accounts).");
            return account.Trim();
        }

        /// <summary>The inventory group's own account, else the default one.</summary>
        internal string GroupAccount(string groupCode, Func<AccInventoryGroupAccountRow, string> account, string defaultAccount, string role)
        {
            var group = Groups.FirstOrDefault(g => string.Equals(g.GroupCode, (groupCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            string own = group == null ? "" : (account(group) ?? "").Trim();
            return own != "" ? own : Required(defaultAccount, role);
        }

        /// <summary>The rate of the standard-rated tax type in force on the date; the latest-starting one when several are.</summary>
        internal AccTaxTypeRow StandardType(DateTime date)
        {
            var type = TaxTypes.Where(t => t.VatReportClass == "STANDARD" && (t.EffectiveFrom ?? date) <= date && (t.EffectiveTo ?? date) >= date)
                .OrderByDescending(t => t.EffectiveFrom ?? DateTime.MinValue).FirstOrDefault();
            if (type == null)
                throw new AccPostingException(string.Format(CultureInfo.InvariantCulture,
                    "No standard-rated tax type covers {0:yyyy-MM-dd} (Tax Setup).", date));
            return type;
        }
    }
}
