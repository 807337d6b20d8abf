using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>Financial years and periods.</summary>
    public static partial class AccSetupDL
    {
        // ---- Financial years and periods ----

        /// <summary>All financial years ordered by StartDate.</summary>
        public static List<AccFinYearRow> ListYears()
        {
            // A year is Closed once all its periods are.
            return AccDb.Query("SELECT y.Id, y.Name, y.StartDate, y.EndDate, CASE WHEN EXISTS (SELECT 1 FROM AccPeriods p " +
                "WHERE p.FinYearId = y.Id AND p.Status <> 'Closed') THEN 'Open' ELSE 'Closed' END FROM AccFinYears y ORDER BY y.StartDate",
                r => new AccFinYearRow { Id = r.GetInt32(0), Name = r.GetString(1), StartDate = r.GetDateTime(2), EndDate = r.GetDateTime(3), Status = r.GetString(4) });
        }

        /// <summary>The periods of a year ordered by PeriodNo.</summary>
        public static List<AccPeriodRow> ListPeriods(int finYearId)
        {
            return QueryPeriods("WHERE p.FinYearId = @p0", finYearId);
        }

        /// <summary>Periods with their batch counts; <paramref name="where"/> filters the periods p.</summary>
        internal static List<AccPeriodRow> QueryPeriods(string where, params object[] values)
        {
            return AccDb.Query("SELECT p.Id, p.FinYearId, p.PeriodNo, p.StartDate, p.EndDate, p.Status, p.StatusChangedBy, p.StatusChangedOn, " +
                "(SELECT COUNT(*) FROM AccBatches b WHERE b.TxDate BETWEEN p.StartDate AND p.EndDate) FROM AccPeriods p " + where + " ORDER BY p.StartDate",
                r => new AccPeriodRow
                {
                    Id = r.GetInt32(0), FinYearId = r.GetInt32(1), PeriodNo = r.GetInt32(2),
                    StartDate = r.GetDateTime(3), EndDate = r.GetDateTime(4), Status = r.GetString(5),
                    StatusChangedBy = r.IsDBNull(6) ? null : r.GetString(6),
                    StatusChangedOn = r.IsDBNull(7) ? (DateTime?)null : r.GetDateTime(7),
                    Batches = r.GetInt32(8)
                }, values);
        }

        /// <summary>Name of the financial year starting on <paramref name="start"/>; pure, CreateYear uses it.</summary>
        public static string FinYearName(DateTime start)
        {
            // "2027/28" for a year across two calendar years, "2027" for a calendar year.
            int endYear = start.AddYears(1).AddDays(-1).Year;
            return endYear == start.Year ? start.Year.ToString(CultureInfo.InvariantCulture)
                : start.Year.ToString(CultureInfo.InvariantCulture) + "/" + (endYear % 100).ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>Creates the year with 12 open monthly periods; returns its Id.</summary>
        public static int CreateYear(DateTime start)
        {
            start = start.Date;
            DateTime end = start.AddYears(1).AddDays(-1);
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                object overlap = AccLedger.Scalar(cn, tx, "SELECT Name FROM AccFinYears WHERE StartDate <= @p1 AND EndDate >= @p0 ORDER BY StartDate LIMIT 1", start, end);
                if (overlap != null)
                    throw new AccSetupException(string.Format(CultureInfo.InvariantCulture,
                        "A year from {0:yyyy-MM-dd} to {1:yyyy-MM-dd} overlaps financial year {2}.", start, end, overlap));

                AccLedger.Execute(cn, tx, "INSERT INTO AccFinYears (Name, StartDate, EndDate) VALUES (@p0, @p1, @p2)", FinYearName(start), start, end);
                int id = Convert.ToInt32(AccLedger.Scalar(cn, tx, "SELECT LAST_INSERT_ID()"));
                // Each period ends the day before the next begins, so they stay contiguous for any start day.
                for (int n = 1; n <= 12; n++)
                    AccLedger.Execute(cn, tx, "INSERT INTO AccPeriods (FinYearId, PeriodNo, StartDate, EndDate, Status) VALUES (@p0, @p1, @p2, @p3, 'Open')",
                        id, n, start.AddMonths(n - 1), start.AddMonths(n).AddDays(-1));
                tx.Commit();
                return id;
            }
        }

        /// <summary>
        /// Sets the status and writes the period log (user, time, reason). Needs
        /// <paramref name="yearEndRight"/> (ProcYEJournals).
        /// </summary>
        public static void SetPeriodStatus(int periodId, AccPeriodStatus status, string userName, string reason, bool yearEndRight)
        {
            if (!yearEndRight)
                throw new AccSetupException("Opening, locking and closing periods needs the year-end journals right.");
            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                var old = AccLedger.Scalar(cn, tx, "SELECT Status FROM AccPeriods WHERE Id = @p0 FOR UPDATE", periodId) as string;
                if (old == null)
                    throw new AccSetupException("The period no longer exists.");
                if (old == status.ToString())
                    throw new AccSetupException("The period is already " + old.ToLowerInvariant() + ".");

                AccLedger.Execute(cn, tx, "UPDATE AccPeriods SET Status = @p1, StatusChangedBy = @p2, StatusChangedOn = NOW() WHERE Id = @p0",
                    periodId, status.ToString(), userName);
                AccLedger.Execute(cn, tx, "INSERT INTO AccPeriodLog (PeriodId, OldStatus, Status, UserName, ChangedOn, Reason) VALUES (@p0, @p1, @p2, @p3, NOW(), @p4)",
                    periodId, old, status.ToString(), userName, reason ?? "");
                tx.Commit();
            }
        }

        /// <summary>Writes the year's period dates into the Melvinix Parameters table.</summary>
        public static void MakeCurrentMelvinixYear(int finYearId, DateTime today)
        {
            var periods = ListPeriods(finYearId);
            if (periods.Count == 0)
                throw new AccSetupException("The financial year no longer exists.");

            // Period01Start .. Period12End, and CurrentPeriod: the period holding today (the first
            // before the year, the last after it).
            var values = new List<KeyValuePair<string, string>>();
            foreach (var p in periods)
            {
                string name = "Period" + p.PeriodNo.ToString("00", CultureInfo.InvariantCulture);
                values.Add(new KeyValuePair<string, string>(name + "Start", p.StartDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
                values.Add(new KeyValuePair<string, string>(name + "End", p.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }
            var current = periods.FirstOrDefault(p => today.Date <= p.EndDate) ?? periods.Last();
            values.Add(new KeyValuePair<string, string>("CurrentPeriod", current.PeriodNo.ToString(CultureInfo.InvariantCulture)));

            using (var cn = AccDb.Open())
            using (var tx = cn.BeginTransaction())
            {
                foreach (var v in values)
                    AccLedger.Execute(cn, tx, "INSERT INTO Parameters (Name, Value) VALUES (@p0, @p1) ON DUPLICATE KEY UPDATE Value = @p1", v.Key, v.Value);
                tx.Commit();
            }
        }
    }
}
