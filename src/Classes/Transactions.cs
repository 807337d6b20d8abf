/*
 * Holds empty posting entry points and the row type the journal screen binds to; no method here
 * reads or writes data.
 */
using System;
using MelvinixDataLib.Accounting;

namespace NortaBex.Classes
{
    public static class clsPostMelvinixTransactions
    {
        // Posting lives in the shared layer; these entry points do nothing.

        public static void PostInvoices()     { }
        public static void PostCreditNotes()  { }
    }

    /// <summary>
    /// Transactions serves only as a container for JournalRecord and has no members of its own.
    /// </summary>
    public static class Transactions
    {
        // Journal screen row.
        public class JournalRecord
        {
            public DateTime TransactionDate { get; set; }
            public string TransType { get; set; }
            public string Number { get; set; }
            public string Reference { get; set; }
            public string Description { get; set; }
            public decimal Debit { get; set; }
            public decimal Credit { get; set; }
        }
    }
}
