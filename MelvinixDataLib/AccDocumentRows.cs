using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Posts one kind of Melvinix document (invoices, credit notes, GRVs, receipts, ...).
    /// Name is unique and equals AccDocumentStatus.RuleName. Rules travel to worker threads.
    /// </summary>
    public interface IAccPostingRule
    {
        string Name { get; }
    }

    /// <summary>
    /// Outcome of AccPostingRunner.Run. PostedByRule and FailedByRule have the same keys (one
    /// per rule run, 0 included).
    /// </summary>
    public class AccPostingRunResult
    {
        public int Posted { get; set; }
        public int Failed { get; set; }
        public IDictionary<string, int> PostedByRule { get; set; } = new Dictionary<string, int>();
        public IDictionary<string, int> FailedByRule { get; set; } = new Dictionary<string, int>();
    }

    /// <summary>A document that could not be posted (the posting-error log).</summary>
    public class AccPostingErrorRow
    {
        /// <summary>The rule name.</summary>
        public string DocType { get; set; }
        public string DocKey { get; set; }
        public string Message { get; set; }
        public DateTime FirstSeen { get; set; }
        public DateTime LastSeen { get; set; }

        /// <summary>True once the document has been posted since.</summary>
        public bool Resolved { get; set; }
    }

    /// <summary>
    /// A Melvinix document and its posting state. Status is exactly "Posted", "Reversed",
    /// "Ready to post" or "Cannot post".
    /// </summary>
    public class AccDocumentStatus
    {
        public string RuleName { get; set; }
        public string DocKey { get; set; }
        public DateTime TxDate { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
        public int? BatchId { get; set; }

        /// <summary>Why it cannot be posted.</summary>
        public string Message { get; set; }

        /// <summary>The customer or supplier code (month-end items).</summary>
        internal string Party { get; set; }
    }
}
