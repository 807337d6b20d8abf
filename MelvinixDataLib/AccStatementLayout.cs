/*
 * Builds the printable lines of the income statement and the balance sheet from AccStatementRow
 * lists. Sections groups rows by Section, ordered by the first row's SectionOrder, then by
 * ReportCategory, and emits headings, account or category lines and totals; IncomeStatement and
 * BalanceSheet each then append result lines. Line adds up Amount, and Comparative when asked for,
 * after multiplying each row by a sign of 1, -1 or 0, so a sign of 0 leaves a row out of that
 * total.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Turns income statement and balance sheet account rows into printable lines: headings,
    /// accounts (when detailed, else one line per category), totals and the result lines. The
    /// rows' SectionOrder is their account type id (see AccReports).
    /// </summary>
    public static class AccStatementLayout
    {
        public static List<AccLayoutLine> IncomeStatement(IList<AccStatementRow> rows, bool detailed, bool comparative)
        {
            var lines = Sections(rows, detailed, comparative);
            // Type 4 rows minus type 5 rows; rows of types 1 to 3 get sign 0. Totals of 1000 and
            // 700 give a net profit of 300.
            lines.Add(Line(AccLineKind.Result, "Net profit", rows, r => r.SectionOrder == 4 ? 1 : r.SectionOrder == 5 ? -1 : 0, comparative));
            return lines;
        }

        public static List<AccLayoutLine> BalanceSheet(IList<AccStatementRow> rows, bool detailed, bool comparative)
        {
            var lines = Sections(rows, detailed, comparative);
            // Equity and liabilities are types 2 and 3; the next line adds type 1 and subtracts
            // every other SectionOrder, including any type 4 or 5 rows passed in.
            lines.Add(Line(AccLineKind.Result, "Total equity and liabilities", rows, r => r.SectionOrder == 2 || r.SectionOrder == 3 ? 1 : 0, comparative));
            // Zero when the ledger balances.
            lines.Add(Line(AccLineKind.Result, "Assets less equity and liabilities", rows, r => r.SectionOrder == 1 ? 1 : -1, comparative));
            return lines;
        }

        private static List<AccLayoutLine> Sections(IList<AccStatementRow> rows, bool detailed, bool comparative)
        {
            var lines = new List<AccLayoutLine>();
            // Categories keep the order AccReports gives them.
            foreach (var section in rows.GroupBy(r => r.Section).OrderBy(g => g.First().SectionOrder))
            {
                lines.Add(new AccLayoutLine { Kind = AccLineKind.SectionHeading, Text = section.Key });
                // GroupBy keeps the order in which categories first appear within the section.
                foreach (var category in section.GroupBy(r => r.ReportCategory))
                {
                    if (!detailed)
                    {
                        // In summary mode each category is one Account line with no account number
                        // and no category total.
                        lines.Add(Line(AccLineKind.Account, category.Key, category.ToList(), r => 1, comparative));
                        continue;
                    }
                    lines.Add(new AccLayoutLine { Kind = AccLineKind.CategoryHeading, Text = category.Key });
                    foreach (var row in category)
                    {
                        var line = Line(AccLineKind.Account, row.AccountName, new[] { row }, r => 1, comparative);
                        // Only detailed account lines carry an account number.
                        line.AccountNumber = row.AccountNumber;
                        lines.Add(line);
                    }
                    lines.Add(Line(AccLineKind.CategoryTotal, "Total " + Lower(category.Key), category.ToList(), r => 1, comparative));
                }
                // Sums every row of the section with sign 1, whatever its type.
                lines.Add(Line(AccLineKind.SectionTotal, "Total " + Lower(section.Key), section.ToList(), r => 1, comparative));
                lines.Add(new AccLayoutLine { Kind = AccLineKind.Blank });
            }
            return lines;
        }

        /// <summary>A line with the signed sums of the rows; no comparative figure unless asked for.</summary>
        private static AccLayoutLine Line(AccLineKind kind, string text, IList<AccStatementRow> rows, Func<AccStatementRow, int> sign, bool comparative)
        {
            // Comparative stays null unless asked for; an empty row list sums to 0.
            return new AccLayoutLine
            {
                Kind = kind, Text = text,
                Amount = rows.Sum(r => sign(r) * r.Amount),
                Comparative = comparative ? rows.Sum(r => sign(r) * r.Comparative) : (decimal?)null
            };
        }

        private static string Lower(string text)
        {
            // A null or empty key gives "", which leaves the total line reading "Total ".
            return string.IsNullOrEmpty(text) ? "" : text.ToLowerInvariant();
        }
    }
}
