/*
 * Reads the report categories used to group the trial balance from AccSetupDL. Each category is
 * copied into a ReportCategories row for the screens, one row per category in the order returned.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib.Accounting;

namespace NortaBex.Classes
{
    /// <summary>
    /// Report categories (trial-balance grouping).
    /// All data access is delegated to AccSetupDL.
    /// </summary>
    public static class ReportGroups
    {
        public static List<ReportCategories> ListReportCategories()
        {
            // The parent id is stored as text in Parent while ID stays an int, so matching a child
            // to its parent means comparing Parent with ID.ToString().
            return AccSetupDL.ListReportCategories().Select(c => new ReportCategories
            {
                ID           = c.Id,
                Code         = c.Code,
                Name         = c.Name,
                Parent       = c.ParentId.ToString(),
                FinCategory  = c.FinancialCategory,
                Removeable   = c.AllowRemoval,
                ReParentable = c.AllowReparenting,
                AllowAccounts = c.AllowAccounts,
                Position     = c.Position,
                Level        = c.Level
            }).ToList();
        }

        /// <summary>
        /// The three flags say whether a category may be removed, moved under another parent, or
        /// hold accounts.
        /// </summary>
        public class ReportCategories
        {
            public int ID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Parent { get; set; }
            public string FinCategory { get; set; }
            public bool Removeable { get; set; }
            public bool ReParentable { get; set; }
            public bool AllowAccounts { get; set; }
            public int Position { get; set; }
            public int Level { get; set; }
        }
    }
}
