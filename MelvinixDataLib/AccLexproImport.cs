/*
 * Moves an older ledger's history into this ledger in three steps that share the AccLexproStage
 * table. ReadBackup parses the COPY data of a PostgreSQL dump, piped through pg_restore for
 * custom-format backups, and replaces the stage with one row per journal line plus account names.
 * Prepare groups staged lines by trace and reports what would block an import: unbalanced
 * postings, leftover cents, unknown or unpostable accounts, and periods that are not open or have
 * no financial year. Import repeats those checks, creates the missing years, then posts each
 * unimported trace as one batch, committing once per period. CompareTrialBalance and ClearStage
 * are used after an import.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// Imports Lexpro's ledger history from a pgAdmin backup (or a plain SQL dump) through a
    /// staging table. Lexpro keeps its ledger in gl_journal (one line per account of a posting,
    /// trace_no, trans_date, account_code, description, reference, amount: debit +, credit -)
    /// and its chart in gl_accounts (account_code, account_name).
    /// </summary>
    public static class AccLexproImport
    {
        // An imported Lexpro posting is the batch with this SourceTable and its trace as SourceKey.
        private const string Source = "Lexpro";

        /// <summary>Full path of pg_restore, or null when it is not found.</summary>
        public static string FindPgRestore()
        {
            // The file name depends on the OS; each candidate folder is combined with it and the
            // first file that exists wins.
            string exe = Environment.OSVersion.Platform == PlatformID.Win32NT ? "pg_restore.exe" : "pg_restore";
            // Folders on PATH are searched first; the Trim drops the quotes Windows allows around
            // PATH entries.
            var folders = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Select(f => f.Trim('"')).ToList();
            // PostgreSQL and pgAdmin install a folder per version: the newest comes first.
            IEnumerable<string> Versions(string root, string sub) => Directory.Exists(root)
                ? Directory.GetDirectories(root).OrderByDescending(d => double.TryParse(Path.GetFileName(d), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0)
                    .Select(d => Path.Combine(d, sub))
                : Enumerable.Empty<string>();
            // Program Files and Program Files (x86) are both searched; an empty path means the
            // folder is not defined, so it is skipped.
            foreach (var programs in new[] { Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86 }.Select(Environment.GetFolderPath).Where(p => p.Length > 0))
            {
                // Folders are ordered by their name read as a number, so "16" comes before "9.6";
                // a name that is not a number counts as 0 and sorts last.
                folders.AddRange(Versions(Path.Combine(programs, "PostgreSQL"), "bin"));
                // The pgAdmin runtime folder is searched both without and with a version
                // subfolder.
                folders.Add(Path.Combine(programs, "pgAdmin 4", "runtime"));
                folders.AddRange(Versions(Path.Combine(programs, "pgAdmin 4"), "runtime"));
            }
            folders.AddRange(Versions("/usr/lib/postgresql", "bin"));
            return folders.Where(f => f.Length > 0).Select(f => Path.Combine(f, exe)).FirstOrDefault(File.Exists);
        }

        /// <summary>True when staged Lexpro lines exist.</summary>
        public static bool HasStage()
        {
            // Only existence matters, so one row is enough.
            return AccDb.Query("SELECT 1 FROM AccLexproStage LIMIT 1", r => true).Count > 0;
        }

        /// <summary>
        /// Reads the backup into the stage, replacing any earlier stage. A custom-format backup is
        /// turned into SQL text by pg_restore (no server needed); a plain .sql dump is read as it is.
        /// pgRestorePath may be null.
        /// </summary>
        public static AccLexproReadResult ReadBackup(string file, string pgRestorePath, Action<string> progress)
        {
            if (!File.Exists(file))
                throw new AccSetupException("The file " + file + " does not exist.");
            var result = new AccLexproReadResult();
            // Custom-format pg_dump backups begin with the ASCII bytes "PGDMP"; a plain SQL dump
            // does not.
            var magic = new byte[5];
            using (var f = File.OpenRead(file))
                f.Read(magic, 0, 5);
            Process restore = null;
            var errors = new StringBuilder();
            TextReader reader;
            if (Encoding.ASCII.GetString(magic) == "PGDMP")
            {
                // An explicit path wins over the search.
                string tool = pgRestorePath ?? FindPgRestore()
                    ?? throw new AccSetupException("pg_restore was not found. It comes with PostgreSQL and pgAdmin (on Linux: postgresql-client); install it or choose it on this screen.");
                // The restore writes only the data of the two tables, as SQL text, to standard
                // output (-f -), so no database server is involved.
                restore = Process.Start(new ProcessStartInfo(tool, "--data-only -t gl_accounts -t gl_journal -f - \"" + file + "\"")
                {
                    UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8
                });
                // Standard error is drained on another thread while standard output is read here,
                // so a full error pipe cannot stall the process; the lock guards the builder
                // across those threads.
                restore.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (errors) errors.AppendLine(e.Data); };
                restore.BeginErrorReadLine();
                reader = restore.StandardOutput;
                result.Notes.Add("Read through " + tool + ".");
            }
            else
                reader = new StreamReader(file, Encoding.UTF8);

            var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var traces = new HashSet<string>();
            // The stage is cleared and filled in one transaction, so a failure part-way leaves the
            // earlier stage untouched.
            using (reader)
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                AccLedger.Execute(cn, tx, "DELETE FROM AccLexproStage");
                var pending = new List<object>();
                void Flush()
                {
                    if (pending.Count == 0)
                        return;
                    // Six values per row, numbered in order: 200 staged lines become one INSERT
                    // with 200 row tuples and parameters @p0 to @p1199.
                    AccLedger.Execute(cn, tx, "INSERT INTO AccLexproStage (Trace, TxDate, AccountNumber, Description, Reference, Amount) VALUES " +
                        string.Join(", ", Enumerable.Range(0, pending.Count / 6).Select(i => "(" + string.Join(", ", Enumerable.Range(i * 6, 6).Select(p => "@p" + p)) + ")")),
                        pending.ToArray());
                    pending.Clear();
                }

                // pg_dump writes each table's data as "COPY table (columns) FROM stdin;", tab-separated rows, "\.".
                string table = null, line;
                string[] columns = null;
                bool sawJournal = false;
                while ((line = reader.ReadLine()) != null)
                {
                    // Matches "COPY public.gl_journal (trace_no, ...) FROM stdin;" and the quoted
                    // or unqualified forms, taking the table name and its column list.
                    var copy = Regex.Match(line, @"^COPY\s+(?:\w+\.)?""?(\w+)""?\s*\(([^)]*)\)\s+FROM\s+stdin", RegexOptions.IgnoreCase);
                    if (copy.Success)
                    {
                        table = copy.Groups[1].Value.ToLowerInvariant();
                        columns = copy.Groups[2].Value.Split(',').Select(c => c.Trim().Trim('"').ToLowerInvariant()).ToArray();
                        sawJournal |= table == "gl_journal";
                        continue;
                    }
                    // Lines outside a COPY block are SQL statements and comments, and are skipped.
                    if (table == null)
                        continue;
                    // A backslash and dot alone ends the data of the current table.
                    if (line == "\\.")
                    {
                        table = null;
                        continue;
                    }
                    // "\N" is a NULL; other escapes are undone, so \t, \n and \r become their
                    // characters and any other escaped character, such as a backslash, stands for
                    // itself.
                    var fields = line.Split('\t').Select(v => v == "\\N" ? null : Regex.Replace(v, @"\\(.)", m => m.Groups[1].Value == "t" ? "\t"
                        : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value)).ToArray();
                    // Columns are found by name, so their order in the dump does not matter; a
                    // short row reads as empty strings and a NULL reads as "".
                    string Field(string name)
                    {
                        int i = Array.IndexOf(columns, name);
                        if (i < 0)
                            throw new AccSetupException("The Lexpro table " + table + " has no column " + name + "; is this a backup of Lexpro's company database?");
                        return i < fields.Length ? fields[i] ?? "" : "";
                    }
                    // A code seen twice keeps its last name.
                    if (table == "gl_accounts")
                        names[Field("account_code").Trim()] = Field("account_name").Trim();
                    else if (table == "gl_journal")
                    {
                        string trace = Field("trace_no").Trim();
                        // Only the first ten characters are parsed, so "2019-04-30 00:00:00"
                        // becomes 30 April 2019.
                        var date = DateTime.ParseExact(Field("trans_date").Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        // The six values go in the INSERT's column order; the amount keeps its
                        // sign, with debits positive and credits negative.
                        pending.AddRange(new object[] { trace, date, Field("account_code").Trim(), AccLedger.Cut(Field("description").Trim(), 255),
                            AccLedger.Cut(Field("reference").Trim(), 100), decimal.Parse(Field("amount"), NumberStyles.Float, CultureInfo.InvariantCulture) });
                        traces.Add(trace);
                        // Lines is still 0 while the first row is handled, so that row's date
                        // always seeds FirstDate.
                        result.FirstDate = result.Lines == 0 || date < result.FirstDate ? date : result.FirstDate;
                        result.LastDate = date > result.LastDate ? date : result.LastDate;
                        // The batch is written every 200 lines and progress is reported every
                        // 20,000.
                        if (++result.Lines % 200 == 0)
                            Flush();
                        if (result.Lines % 20000 == 0)
                            progress?.Invoke(string.Format(CultureInfo.CurrentCulture, "Read {0:N0} lines.", result.Lines));
                    }
                }
                Flush();
                // The exit code is only known once all output has been read; throwing here skips
                // the commit, so the stage rolls back.
                if (restore != null)
                {
                    restore.WaitForExit();
                    if (restore.ExitCode != 0)
                        throw new AccSetupException("pg_restore could not read the backup: " + errors.ToString().Trim());
                }
                // A journal COPY block must appear, even an empty one.
                if (!sawJournal)
                    throw new AccSetupException("The file holds no Lexpro ledger (no data of the table gl_journal); is it a backup of Lexpro's company database?");
                // Names are applied after all lines are in, because the accounts table may come
                // before or after the journal in the dump.
                foreach (var name in names)
                    AccLedger.Execute(cn, tx, "UPDATE AccLexproStage SET AccountName = @p1 WHERE AccountNumber = @p0", name.Key, AccLedger.Cut(name.Value, 100));
                tx.Commit();
            }
            // Traces counts distinct postings, not lines.
            result.Traces = traces.Count;
            result.Notes.Add(string.Format(CultureInfo.CurrentCulture, "{0:N0} Lexpro accounts.", names.Count));
            return result;
        }

        // Per staged posting up to a date: its date (the first of its lines), its net as Lexpro has
        // it and as the lines round to cents, and whether it was imported already.
        private static List<Tuple<string, DateTime, decimal, decimal, bool>> Traces(DateTime upTo)
        {
            // A trace's date is its earliest line and the whole trace is included once that date
            // is on or before upTo, even if later lines fall after it; Net sums exact amounts and
            // Rounded sums each amount rounded to two places.
            return AccDb.Query("SELECT t.Trace, t.TxDate, t.Net, t.Rounded, EXISTS (SELECT 1 FROM AccBatches b WHERE b.SourceTable = @p1 AND b.SourceKey = t.Trace) " +
                "FROM (SELECT Trace, MIN(TxDate) AS TxDate, SUM(Amount) AS Net, SUM(ROUND(Amount, 2)) AS Rounded FROM AccLexproStage GROUP BY Trace HAVING MIN(TxDate) <= @p0) t",
                r => Tuple.Create(r.GetString(0), r.GetDateTime(1), r.GetDecimal(2), r.GetDecimal(3), Convert.ToInt32(r.GetValue(4)) == 1), upTo.Date, Source);
        }

        /// <summary>Checks the stage up to <paramref name="upTo"/> (null = the day before cutover, else the last staged date).</summary>
        public static AccLexproPlan Prepare(DateTime? upTo, bool canPostLocked)
        {
            var plan = new AccLexproPlan();
            // Collects a formatted message with its level; any "Error" later stops Import.
            void Check(string level, string message, params object[] values) =>
                plan.Checks.Add(new AccLexproCheck { Level = level, Message = string.Format(CultureInfo.CurrentCulture, message, values) });
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            // With an empty stage COUNT is 0 and MIN/MAX are NULL, so the dates stay at their
            // default.
            AccDb.Query("SELECT COUNT(*), MIN(TxDate), MAX(TxDate) FROM AccLexproStage", r =>
            {
                plan.StagedLines = Convert.ToInt32(r.GetValue(0));
                plan.FirstDate = r.IsDBNull(1) ? default(DateTime) : r.GetDateTime(1);
                plan.LastDate = r.IsDBNull(2) ? default(DateTime) : r.GetDateTime(2);
                return 0;
            });
            if (plan.StagedLines == 0)
            {
                Check("Error", "Nothing is staged: read Lexpro's backup first.");
                return plan;
            }
            // The date falls back in order: the given date, the day before cutover, then the last
            // staged date; with no date and a cutover of 1 March 2022 it is 28 February 2022.
            plan.UpTo = (upTo ?? config.CutoverDate?.AddDays(-1) ?? plan.LastDate).Date;
            plan.SuspenseAccount = config.OpeningBalanceSuspense;

            var traces = Traces(plan.UpTo);
            var todo = traces.Where(t => !t.Item5).ToList();
            plan.TracesAlreadyImported = traces.Count - todo.Count;
            plan.TracesToImport = todo.Count;
            // A trace is unbalanced when its net rounds to something other than zero; that amount
            // becomes a suspense line on import.
            plan.UnbalancedTraces = todo.Count(t => AccMoney.Round(t.Item3) != 0m);
            plan.UnbalancedNet = todo.Sum(t => AccMoney.Round(t.Item3));
            if (plan.UnbalancedTraces > 0 && string.IsNullOrWhiteSpace(config.OpeningBalanceSuspense))
                Check("Error", "{0} Lexpro postings do not balance: set the opening balance suspense account under Options for their missing side.", plan.UnbalancedTraces);
            if (todo.Any(t => AccMoney.Round(t.Item3) != t.Item4) && string.IsNullOrWhiteSpace(config.Rounding))
                Check("Error", "Lexpro amounts with more than 2 decimals leave cents over: set the rounding account under Options.");

            // Per staged account, the third value is true when the chart has no such account and
            // the fourth is true only when it is both active and postable.
            foreach (var account in AccDb.Query("SELECT s.AccountNumber, MAX(s.AccountName), MAX(a.AccountNumber IS NULL), MAX(COALESCE(a.Active AND a.Postable, 0)) " +
                "FROM AccLexproStage s LEFT JOIN AccAccounts a ON a.AccountNumber = s.AccountNumber WHERE s.TxDate <= @p0 GROUP BY s.AccountNumber ORDER BY s.AccountNumber",
                r => Tuple.Create(r.GetString(0), r.GetString(1), Convert.ToInt32(r.GetValue(2)) == 1, Convert.ToInt32(r.GetValue(3)) == 1), plan.UpTo))
            {
                if (account.Item3)
                    Check("Error", "Lexpro account {0} {1} is not in the chart of accounts: add it under Chart of Accounts.", account.Item1, account.Item2);
                else if (!account.Item4)
                    Check("Error", "Account {0} is not active or is a heading, so Lexpro's lines on it cannot be posted.", account.Item1);
            }

            // Every period the postings fall in must be open (locked: with the year-end right), or its year is created.
            var years = AccSetupDL.ListYears();
            // An empty filter loads every period.
            var periods = AccSetupDL.QueryPeriods("");
            // Each non-open period is reported once, however many dates fall in it.
            var reported = new HashSet<int>();
            foreach (var date in todo.Select(t => t.Item2).Distinct().OrderBy(d => d))
            {
                // A date with no period either needs a year, or the period's status decides
                // whether posting into it is allowed.
                var period = periods.FirstOrDefault(p => p.StartDate <= date && date <= p.EndDate);
                if (period == null)
                {
                    // A year already planned that covers the date is not added again.
                    if (!plan.YearsToCreate.Any(s => s <= date && date < s.AddYears(1)))
                        plan.YearsToCreate.Add(YearStart(date, years, config));
                }
                else if (period.Status != "Open" && reported.Add(period.Id))
                    Check(period.Status == "Locked" && canPostLocked ? "Warning" : "Error", "Period {0} of {1} is {2}: Lexpro postings dated {3:yyyy-MM-dd} fall in it{4}.",
                        period.PeriodNo, Year(years, period), period.Status.ToLowerInvariant(), date,
                        period.Status == "Closed" ? "" : canPostLocked ? "; they are posted with your year-end right" : "; only users with year-end rights can post into it");
            }
            return plan;
        }

        private static string Year(List<AccFinYearRow> years, AccPeriodRow period) => years.First(y => y.Id == period.FinYearId).Name;

        /// <summary>The start of the year to create for the date, in step with the nearest existing year.</summary>
        private static DateTime YearStart(DateTime date, List<AccFinYearRow> years, AccConfigInfo config)
        {
            // Starts from the nearest existing year's start date, otherwise the cutover date or 1
            // January, and steps whole years until the date falls inside: with a year starting 1
            // March 2021 and a date of 15 July 2018 it returns 1 March 2018.
            DateTime start = years.Count > 0 ? years.OrderBy(y => Math.Abs((y.StartDate - date).TotalDays)).First().StartDate
                : config.CutoverDate ?? new DateTime(date.Year, 1, 1);
            while (start > date)
                start = start.AddYears(-1);
            while (start.AddYears(1) <= date)
                start = start.AddYears(1);
            return start;
        }

        /// <summary>
        /// Creates the missing years, then posts every not yet imported trace up to
        /// <paramref name="upTo"/> as a balanced batch, one transaction per period.
        /// </summary>
        public static List<AccLexproPeriodResult> Import(DateTime upTo, string user, bool canPostLocked, Action<string> progress)
        {
            // The checks are run again here so the import uses the state of the stage and settings
            // at this moment.
            var plan = Prepare(upTo, canPostLocked);
            var error = plan.Checks.FirstOrDefault(c => c.Level == "Error");
            if (error != null)
                throw new AccPostingException("The Lexpro history cannot be imported: " + error.Message);
            // Years are created before the periods are listed, so their new periods are included
            // in the loop below.
            foreach (var start in plan.YearsToCreate)
            {
                progress?.Invoke("Creating financial year " + AccSetupDL.FinYearName(start) + ".");
                AccSetupDL.CreateYear(start);
            }

            // The rounding account is read from the settings here; the suspense account comes from
            // the plan.
            var config = AccSetupDL.GetConfig() ?? new AccConfigInfo();
            var results = new List<AccLexproPeriodResult>();
            // Listed again after the years are created, so their names can be found.
            var years = AccSetupDL.ListYears();
            // Only periods that overlap the staged dates up to the plan's date are visited.
            foreach (var period in AccSetupDL.QueryPeriods("WHERE p.StartDate <= @p0 AND p.EndDate >= @p1", plan.UpTo, plan.FirstDate))
            {
                var row = new AccLexproPeriodResult { Period = Year(years, period) + " period " + period.PeriodNo };
                using (var cn = AccDb.Open())
                using (var tx = cn.BeginTransaction())
                {
                    var lines = new List<Tuple<string, DateTime, string, decimal, string, string>>();
                    // A trace goes to the period holding its earliest line, capped at the plan's
                    // date; already imported traces are left out, and the ordering keeps each
                    // trace's lines together in staged order with every line dated by the trace's
                    // date.
                    using (var cmd = AccLedger.Command(cn, tx, "SELECT s.Trace, t.TxDate, s.AccountNumber, s.Amount, s.Description, s.Reference FROM AccLexproStage s " +
                        "JOIN (SELECT Trace, MIN(TxDate) AS TxDate FROM AccLexproStage GROUP BY Trace HAVING MIN(TxDate) BETWEEN @p0 AND @p1) t ON t.Trace = s.Trace " +
                        "WHERE NOT EXISTS (SELECT 1 FROM AccBatches b WHERE b.SourceTable = @p2 AND b.SourceKey = s.Trace) ORDER BY t.TxDate, s.Trace, s.Id",
                        period.StartDate, period.EndDate < plan.UpTo ? period.EndDate : plan.UpTo, Source))
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            lines.Add(Tuple.Create(reader.GetString(0), reader.GetDateTime(1), reader.GetString(2), reader.GetDecimal(3), reader.GetString(4), reader.GetString(5)));

                    // Groups keep the order in which traces first appear, so batches are posted by
                    // date.
                    foreach (var trace in lines.GroupBy(l => l.Item1))
                    {
                        var first = trace.First();
                        // The first non-empty reference and description of the trace are used,
                        // with fallbacks built from the trace key.
                        var batch = new AccBatchRequest
                        {
                            BatchType = "LEXPRO", TxDate = first.Item2,
                            Reference = trace.Select(l => l.Item6).FirstOrDefault(r => r.Length > 0) ?? "Lexpro " + trace.Key,
                            Description = trace.Select(l => l.Item5).FirstOrDefault(d => d.Length > 0) ?? "Lexpro posting " + trace.Key
                        };
                        // Zero amounts add no line; a positive amount is a debit and a negative
                        // one a credit, so -25.50 becomes a credit of 25.50.
                        void Add(string account, decimal amount, string text, string reference)
                        {
                            if (amount != 0m)
                                batch.Lines.Add(new AccEntryLine { AccountNumber = account, Debit = Math.Max(amount, 0m), Credit = Math.Max(-amount, 0m), Description = text, LineRef = reference });
                        }
                        foreach (var line in trace)
                            Add(line.Item3, AccMoney.Round(line.Item4), line.Item5, line.Item6);
                        // The missing side of an unbalanced posting goes to suspense, cents left by rounding to the rounding account.
                        decimal suspense = -AccMoney.Round(trace.Sum(l => l.Item4)), rounding = -(trace.Sum(l => AccMoney.Round(l.Item4)) + suspense);
                        // For a balanced trace both amounts are zero and Add leaves no extra line.
                        Add(plan.SuspenseAccount, suspense, "Lexpro posting " + trace.Key + " does not balance", batch.Reference);
                        Add(config.Rounding, rounding, "Rounding of Lexpro posting " + trace.Key, batch.Reference);
                        if (batch.Lines.Count == 0)
                            continue;
                        // Posted with the source name and the trace as its key, which is how
                        // Traces and the query above recognise it as imported.
                        AccLedger.Post(cn, tx, batch, user, canPostLocked, null, Source, trace.Key);
                        row.Batches++;
                        row.Lines += batch.Lines.Count;
                        row.SuspenseLines += suspense != 0m ? 1 : 0;
                        row.SuspenseAmount += suspense;
                        row.RoundingAmount += rounding;
                    }
                    // Each period commits on its own, so periods posted before a failure stay
                    // posted and a rerun skips their traces.
                    tx.Commit();
                }
                // Periods where nothing was posted are left out of the results.
                if (row.Batches > 0)
                {
                    results.Add(row);
                    progress?.Invoke(string.Format(CultureInfo.CurrentCulture, "{0}: {1:N0} postings imported.", row.Period, row.Batches));
                }
            }
            return results;
        }

        /// <summary>Per account, the Lexpro and NortaBex balances (debit +) up to <paramref name="upTo"/>; Difference = Lexpro - NortaBex.</summary>
        public static List<AccLexproTbRow> CompareTrialBalance(DateTime upTo)
        {
            // Staged amounts and posted lines up to the date are summed per account in one union;
            // the chart's name is preferred over the staged one, the staged side is rounded to two
            // places after summing, and the ledger side counts every batch, not just imported
            // ones.
            return AccDb.Query("SELECT x.AccountNumber, COALESCE(MAX(a.Name), MAX(x.Name), ''), ROUND(SUM(x.Lexpro), 2), SUM(x.Ledger) FROM (" +
                "SELECT AccountNumber, AccountName AS Name, Amount AS Lexpro, 0 AS Ledger FROM AccLexproStage WHERE TxDate <= @p0 " +
                "UNION ALL SELECT l.AccountNumber, NULL, 0, l.Debit - l.Credit FROM AccBatchLines l JOIN AccBatches b ON b.Id = l.BatchId WHERE b.TxDate <= @p0) x " +
                "LEFT JOIN AccAccounts a ON a.AccountNumber = x.AccountNumber GROUP BY x.AccountNumber HAVING SUM(x.Lexpro) <> 0 OR SUM(x.Ledger) <> 0 ORDER BY x.AccountNumber",
                r => new AccLexproTbRow
                {
                    AccountNumber = r.GetString(0), AccountName = r.GetString(1), Lexpro = r.GetDecimal(2), NortaBex = r.GetDecimal(3),
                    Difference = r.GetDecimal(2) - r.GetDecimal(3)
                }, upTo.Date);
        }

        /// <summary>Removes the staged lines; imported batches stay.</summary>
        public static void ClearStage()
        {
            // Imported batches keep their source keys, so they are still recognised as imported if
            // the same backup is staged again.
            AccDb.Execute("DELETE FROM AccLexproStage");
        }
    }
}
