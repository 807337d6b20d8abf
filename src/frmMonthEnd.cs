/*
 * Lets the user pick a financial period, checks in the background what is still open up to its
 * end, shows the open items grouped by area, and then sets the period to locked or closed.
 * LoadPeriods fills the combo and always ends by calling Check, which hands the selected
 * PeriodChoice to the BackgroundWorker. When the worker completes, it stores that choice and its
 * items in checkedPeriod and items. SetStatus acts only when those two fields belong to the entry
 * still selected, gets a reason from Confirm, saves the status and reloads the periods, which
 * starts a fresh check. While a check runs, SetBusy disables the controls and the form refuses to
 * close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex {
	public partial class frmMonthEnd : XtraForm {
		private const string Title = "Month End";
		/// <summary>
		/// Items from the last finished check; null while a check runs or after it failed, which
		/// makes SetStatus refuse.
		/// </summary>
		private List<AccMonthEndItem> items;
		/// <summary>
		/// The combo entry these items belong to, compared by reference with the current selection
		/// so a status is never set from a list checked for another entry.
		/// </summary>
		private PeriodChoice checkedPeriod;

		public int? PeriodId { get; set; }

		public frmMonthEnd() {
			InitializeComponent();
			btnLock.Enabled = btnClosePeriod.Enabled = AccSession.Rights.ProcYEJournals;
		}

		private PeriodChoice SelectedPeriod {
			get { return cboPeriod.SelectedItem as PeriodChoice; }
		}

		#region Load

		private void frmMonthEnd_Load(object sender, EventArgs e) {
			LoadPeriods(PeriodId);
		}

		private void frmMonthEnd_FormClosing(object sender, FormClosingEventArgs e) {
			if(bgwCheck.IsBusy)
				e.Cancel = true;
		}

		private void LoadPeriods(int? focusId) {
			try {
				var years = AccSetupDL.ListYears().ToDictionary(y => y.Id, y => y.Name);
				var periods = AccMonthEnd.Periods().Select(p => new PeriodChoice {
					Period = p,
					YearName = years.ContainsKey(p.FinYearId) ? years[p.FinYearId] : ""
				}).ToList();
				/*
				 * Focus the period due for locking, or else the last one that has ended.
				 */
				if(focusId == null) {
					var due = AccMonthEnd.DuePeriod(DateTime.Today);
					// Example: with no due period and periods ending 31 Jan and 28 Feb, on 10 Mar
					// the 28 Feb period is focused; if none has ended yet, focusId stays null and
					// the next lines fall back to the last period.
					focusId = due?.Id ?? periods.LastOrDefault(p => p.Period.EndDate < DateTime.Today)?.Period.Id;
				}
				// Unhooked so that refilling and selecting do not each start a check; Check runs
				// once at the end instead.
				cboPeriod.SelectedIndexChanged -= cboPeriod_SelectedIndexChanged;
				cboPeriod.Properties.Items.Clear();
				cboPeriod.Properties.Items.AddRange(periods);
				// An empty list leaves nothing selected, and Check then returns without starting
				// the worker.
				cboPeriod.SelectedItem = periods.FirstOrDefault(p => p.Period.Id == focusId) ?? periods.LastOrDefault();
				cboPeriod.SelectedIndexChanged += cboPeriod_SelectedIndexChanged;
			} catch(Exception ex) {
				AccUi.Error(this, Title, ex);
			}
			// Runs even after a load error, so the grid and status always reflect the current
			// selection.
			Check();
		}

		private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e) {
			Check();
		}

		private void btnCheck_Click(object sender, EventArgs e) {
			Check();
		}

		#endregion

		#region Checking

		/// <summary>
		/// Runs the check of the selected period in the background.
		/// </summary>
		private void Check() {
			var period = SelectedPeriod;
			// A request made while the worker is busy is dropped, not queued.
			if(period == null || bgwCheck.IsBusy)
				return;
			// Cleared first so the lock and close buttons cannot act on the previous result while
			// the new check runs.
			items = null;
			checkedPeriod = null;
			gcItems.DataSource = null;
			SetBusy(true);
			lblStatus.Appearance.Options.UseForeColor = false;
			lblStatus.Text = "Checking...";
			bgwCheck.RunWorkerAsync(period);
		}

		/// <summary>
		/// Runs on a worker thread, so it must not touch controls; progress text goes through
		/// ReportProgress, which raises ProgressChanged on the UI thread.
		/// </summary>
		private void bgwCheck_DoWork(object sender, DoWorkEventArgs e) {
			var period = (PeriodChoice)e.Argument;
			var open = AccMonthEnd.OpenItems(period.Period.StartDate, period.Period.EndDate,
				text => bgwCheck.ReportProgress(0, text));
			// The period travels with the result so completion records exactly the entry that was
			// checked.
			e.Result = Tuple.Create(period, open);
		}

		private void bgwCheck_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			lblStatus.Text = "Checking: " + e.UserState;
		}

		private void bgwCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			SetBusy(false);
			// On failure items and checkedPeriod stay null, so locking and closing are refused
			// until a check succeeds.
			if(e.Error != null) {
				lblStatus.Text = "The check failed.";
				AccUi.Error(this, Title, e.Error);
				return;
			}
			var result = (Tuple<PeriodChoice, List<AccMonthEndItem>>)e.Result;
			checkedPeriod = result.Item1;
			items = result.Item2;
			gcItems.DataSource = items;
			gvItems.ExpandAllGroups();
			var open = AccMonthEnd.Count(items);
			lblStatus.Appearance.ForeColor = open == 0 ? Color.DarkGreen : Color.DarkRed;
			lblStatus.Appearance.Options.UseForeColor = true;
			lblStatus.Text = open == 0
				? "Nothing is open up to " + checkedPeriod.Period.EndDate.ToString("yyyy-MM-dd") + ": the period can be locked."
				: string.Format("{0:N0} open item(s) up to {1:yyyy-MM-dd}.", open, checkedPeriod.Period.EndDate);
		}

		/// <summary>
		/// Disables the controls while a check is running; locking and closing also need the year-end journal right.
		/// </summary>
		private void SetBusy(bool busy) {
			bool allowed = AccSession.Rights.ProcYEJournals;
			// The combo and check buttons follow only the busy state, while lock and close also
			// need the right.
			btnCheck.Enabled = btnGLProcessing.Enabled = !busy;
			cboPeriod.Enabled = !busy;
			btnLock.Enabled = btnClosePeriod.Enabled = !busy && allowed;
			UseWaitCursor = busy;
		}

		#endregion

		#region Locking / closing

		private void btnLock_Click(object sender, EventArgs e) {
			SetStatus(AccPeriodStatus.Locked);
		}

		private void btnClosePeriod_Click(object sender, EventArgs e) {
			SetStatus(AccPeriodStatus.Closed);
		}

		private void btnGLProcessing_Click(object sender, EventArgs e) {
			using(var f = new frmGLProcessing())
				f.ShowDialog(this);
			Check();
		}

		private void btnClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void SetStatus(AccPeriodStatus status) {
			var period = checkedPeriod;
			// Refuses while no check has finished, or when the finished check belongs to a
			// different combo entry than the one shown.
			if(period == null || items == null || !ReferenceEquals(period, SelectedPeriod)) {
				AccUi.Info(this, Title, "Wait for the check of the selected period to finish.");
				return;
			}
			// The stored status text is compared with the enum name, ignoring case; for example
			// "LOCKED" matches Locked.
			if(string.Equals(period.Period.Status, status.ToString(), StringComparison.OrdinalIgnoreCase)) {
				AccUi.Info(this, Title, string.Format("Period {0} is already {1}.", period.Period.PeriodNo, status.ToString().ToLowerInvariant()));
				return;
			}
			string reason = Confirm(this, period.Period, status, items);
			if(reason == null)
				return; // not confirmed
			try {
				AccSetupDL.SetPeriodStatus(period.Period.Id, status, AccSession.UserName, reason, AccSession.Rights.ProcYEJournals);
				AccUi.Info(this, Title, string.Format("Period {0} ({1:yyyy-MM-dd} to {2:yyyy-MM-dd}) is now {3}.",
					period.Period.PeriodNo, period.Period.StartDate, period.Period.EndDate, status.ToString().ToLowerInvariant()));
				// Reloading shows the new status in the combo and starts a fresh check of the same
				// period.
				LoadPeriods(period.Period.Id);
			} catch(Exception ex) {
				AccUi.Error(this, Title, ex);
			}
		}

		/// <summary>
		/// Asks for the confirmation, showing what is still open, and returns the reason to keep with the period --
		/// built from that list -- or null if the user refused or cancelled.
		/// </summary>
		internal static string Confirm(IWin32Window owner, AccPeriodRow period, AccPeriodStatus status, List<AccMonthEndItem> open) {
			// Any status other than Closed or Locked gets the verb "open".
			string verb = status == AccPeriodStatus.Closed ? "close" : status == AccPeriodStatus.Locked ? "lock" : "open";
			string forWho = status == AccPeriodStatus.Closed ? "Nothing more can be posted into a closed period; documents still open that are dated in it " +
				"will need another date." : "Only users allowed to post into locked periods can still post documents dated in it.";
			int count = AccMonthEnd.Count(open);
			if(count == 0) {
				if(!AccUi.Confirm(owner, Title, string.Format("Nothing is open up to {0:yyyy-MM-dd}.\r\n\r\n{1} period {2} ({3:yyyy-MM-dd} to {0:yyyy-MM-dd})?\r\n{4}",
					period.EndDate, Capital(verb), period.PeriodNo, period.StartDate, forWho)))
					return null;
				return AccMonthEnd.LogReason(null, open);
			}
			// At most 12 areas are listed, each with its own count, in order of first appearance;
			// for example 15 distinct areas give 12 lines and then "...".
			var groups = open.GroupBy(i => i.Area).Take(12).Select(g => string.Format("  {0:N0}  {1}", AccMonthEnd.Count(g), g.Key));
			string list = string.Join("\r\n", groups) + (open.Select(i => i.Area).Distinct().Count() > 12 ? "\r\n  ..." : "");
			// Button2 makes No the default, so pressing Enter cancels.
			var answer = XtraMessageBox.Show(owner, string.Format("{0:N0} item(s) are still open up to {1:yyyy-MM-dd}:\r\n\r\n{2}\r\n\r\n" +
				"These are not in the GL (or not finally) until they are completed and posted.\r\n\r\n{3} period {4} anyway? {5}\r\n" +
				"You will be asked for a reason; it is kept in the period log with this list.",
				count, period.EndDate, list, Capital(verb), period.PeriodNo, forWho),
				Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
			if(answer != DialogResult.Yes)
				return null;
			// Repeats until a non-blank reason is given; whitespace-only answers prompt again, and
			// cancelling (null) returns null.
			while(true) {
				string reason = AccUi.Ask(owner, Title, string.Format("Why is period {0} being set to {1} with {2:N0} open item(s)? (kept in the period log)", period.PeriodNo, status, count), "", false);
				if(reason == null)
					return null;
				if(reason.Trim().Length > 0)
					return AccMonthEnd.LogReason(reason, open);
				AccUi.Info(owner, Title, "Give a reason, or cancel.");
			}
		}

		/// <summary>
		/// For example "lock" becomes "Lock"; the word must not be empty, which the three verbs
		/// passed here never are.
		/// </summary>
		private static string Capital(string word) {
			return char.ToUpperInvariant(word[0]) + word.Substring(1);
		}

		/// <summary>
		/// One line of the period combo.
		/// </summary>
		private sealed class PeriodChoice {
			/// <summary>
			/// A new PeriodChoice is built on every load, so reference checks against checkedPeriod
			/// fail after a reload until the next check completes.
			/// </summary>
			public AccPeriodRow Period;
			public string YearName;

			public override string ToString() {
				return string.Format("{0} period {1}: {2:yyyy-MM-dd} to {3:yyyy-MM-dd} ({4})", YearName, Period.PeriodNo, Period.StartDate, Period.EndDate, Period.Status);
			}
		}

		#endregion
	}
}
