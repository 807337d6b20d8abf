/*
 * Fills the income statement for one period, with an optional comparison column and account
 * numbers, and styles each row as it prints. Bind must run before printing: it sets the header
 * texts, hides unwanted columns and sets the data source from AccStatementLayout.IncomeStatement.
 * Detail_BeforePrint then passes each row's Kind and labels to AccReportStyle.Line.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using MelvinixDataLib.Accounting;

namespace NortaBex.Reports
{
    public partial class rptIncomeStatement : DevExpress.XtraReports.UI.XtraReport
    {
        public rptIncomeStatement() { InitializeComponent(); }

        public void Bind(AccCompanyInfo company, System.DateTime from, System.DateTime to,
            System.DateTime? compareFrom, System.DateTime? compareTo, IList<AccStatementRow> rows, bool detailed, string user)
        {
            // A comparison needs both dates; with only one given, the comparison column is hidden
            // and its heading left blank.
            bool hasCompare = compareFrom.HasValue && compareTo.HasValue;
            AccReportStyle.Company(picLogo, lblCompany, lblCompanyDetails, company);
            lblTitle.Text = "Income Statement";
            lblPeriod.Text = AccReportStyle.Period(from, to);
            lblColAmount.Text = AccReportStyle.PeriodHeading(from, to);
            lblColComparative.Text = hasCompare ? AccReportStyle.PeriodHeading(compareFrom.Value, compareTo.Value) : "";
            lblColComparative.Visible = lblComparative.Visible = hasCompare;
            lblColAccount.Visible = lblAccount.Visible = detailed;
            lblPrinted.Text = AccReportStyle.Printed(user);
            this.DisplayName = "Income Statement " + to.ToString("yyyy-MM-dd");
            this.DataSource = AccStatementLayout.IncomeStatement(rows, detailed, hasCompare);
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object kind = GetCurrentColumnValue("Kind");
            // AccReportStyle.Line is skipped for rows whose Kind is missing or not an AccLineKind.
            if (kind is AccLineKind)
            {
                AccReportStyle.Line((AccLineKind)kind, lblAccount, lblText, lblAmount, lblComparative);
            }
        }
    }
}
