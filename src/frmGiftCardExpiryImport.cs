/*
 * Posts the balances of gift cards that expired by a chosen date as one batch. Load and Show list
 * the Melvinix gift cards expired by the date that still hold a balance and have not been posted;
 * Import asks, posts them through AccGiftCards on that date and lists again, so a card posted
 * once drops out of the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Takes the unspent balance of expired gift cards from the gift card liability to income.
    /// </summary>
    public partial class frmGiftCardExpiryImport : XtraForm
    {
        /// <summary>
        /// Used as the caption of every message box the screen shows.
        /// </summary>
        private const string Title = "Import Expired Gift Cards";

        private IContainer components;
        private GridControl gcCards;
        private GridView gvCards;
        private GridColumn colCardNumber;
        private GridColumn colExpiryDate;
        private GridColumn colBalance;
        private LabelControl lblSummary;
        private FlowLayoutPanel flpCriteria;
        private LabelControl lblExpiredBy;
        private DateEdit deExpiredBy;
        private SimpleButton btnShow;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnImport;
        private SimpleButton btnClose;

        /// <summary>The cards listed, for the date they were listed for.</summary>
        private List<AccGiftCardRow> cards = new List<AccGiftCardRow>();
        /// <summary>
        /// The date the current list was read for; Import compares the editor's date with it, so a
        /// batch is only posted for the date whose cards and total were shown.
        /// </summary>
        private DateTime listedFor;

        public frmGiftCardExpiryImport()
        {
            InitializeComponent();
            // Defaults the criteria to today, so the list shown on Load holds cards expired by
            // today.
            deExpiredBy.DateTime = DateTime.Today;
            // The same rights as the ribbon button that opens the screen.
            btnImport.Enabled = AccSession.Rights.ProcJournals || AccSession.Rights.IsMaster;
        }

        private void frmGiftCardExpiryImport_Load(object sender, EventArgs e)
        {
            LoadCards();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadCards();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadCards()
        {
            try
            {
                // Date drops any time of day, so the comparison in Import matches whenever the
                // editor still shows the same day.
                listedFor = deExpiredBy.DateTime.Date;
                cards = AccGiftCards.ListExpired(listedFor);
                gcCards.DataSource = cards;
                // The count and total come from the same list the grid shows; for example,
                // balances of 10.00, 25.50 and 4.50 give "3 card(s), 40.00", and an empty list
                // gives "0 card(s), 0.00".
                lblSummary.Text = String.Format("Gift cards that expired on or before {0:yyyy-MM-dd} with a balance not yet posted: {1} card(s), {2:N2}."
                    + " Import posts them as one batch on that date: gift card liability debited, expired gift cards (income) credited.",
                    listedFor, cards.Count, cards.Sum(c => c.Balance));
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        /// <summary>
        /// Runs in this order: make sure the list matches the date, stop on an empty list, ask for
        /// confirmation, post, then list again.
        /// </summary>
        private void Import(object sender, EventArgs e)
        {
            // The date may have changed since the list was shown; the import posts what is shown.
            if (deExpiredBy.DateTime.Date != listedFor)
                LoadCards();
            // Checked after any reload, so an empty list for the new date stops here before a
            // confirmation is shown.
            if (cards.Count == 0)
            {
                AccUi.Info(this, Title, "There are no expired gift cards to post for this date.");
                return;
            }
            // The question repeats the count, total and date of the summary, so the user confirms
            // exactly the figures on screen.
            if (!AccUi.Confirm(this, Title, String.Format("Post {0} expired gift card(s), {1:N2} in all, dated {2:yyyy-MM-dd}?",
                                                          cards.Count, cards.Sum(c => c.Balance), listedFor)))
                return;
            try
            {
                // Posting goes by date, with the session's user name and its ProcYEJournals right
                // passed along; the returned batch number is shown so the batch can be found
                // later.
                int batchId = AccGiftCards.PostExpired(listedFor, AccSession.UserName, AccSession.Rights.ProcYEJournals);
                AccUi.Info(this, Title, "Posted as batch " + batchId + ".");
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
            // Runs after a failure too, so the grid and summary always show what the store now
            // holds.
            LoadCards();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base form's disposal runs.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first, so the criteria, summary and button strips dock to their
        /// edges before it fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            gcCards = new GridControl();
            gvCards = new GridView();
            colCardNumber = new GridColumn();
            colExpiryDate = new GridColumn();
            colBalance = new GridColumn();
            lblSummary = new LabelControl();
            flpCriteria = new FlowLayoutPanel();
            lblExpiredBy = new LabelControl();
            deExpiredBy = new DateEdit();
            btnShow = new SimpleButton();
            flpButtons = new FlowLayoutPanel();
            btnImport = new SimpleButton();
            btnClose = new SimpleButton();
            ((ISupportInitialize)gcCards).BeginInit();
            ((ISupportInitialize)gvCards).BeginInit();
            flpCriteria.SuspendLayout();
            ((ISupportInitialize)deExpiredBy.Properties).BeginInit();
            flpButtons.SuspendLayout();
            SuspendLayout();
            // gcCards
            gcCards.Dock = DockStyle.Fill;
            gcCards.Location = new Point(0, 65);
            gcCards.MainView = gvCards;
            gcCards.Name = "gcCards";
            gcCards.Size = new Size(624, 336);
            gcCards.TabIndex = 0;
            gcCards.ViewCollection.AddRange(new BaseView[] { gvCards });
            // gvCards
            gvCards.Columns.AddRange(new GridColumn[] { colCardNumber, colExpiryDate, colBalance });
            gvCards.GridControl = gcCards;
            gvCards.Name = "gvCards";
            gvCards.OptionsBehavior.Editable = false;
            gvCards.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvCards.OptionsView.ShowGroupPanel = false;
            // colCardNumber
            colCardNumber.Caption = "Gift card";
            colCardNumber.FieldName = "CardNumber";
            colCardNumber.Name = "colCardNumber";
            colCardNumber.Visible = true;
            colCardNumber.VisibleIndex = 0;
            colCardNumber.Width = 160;
            // colExpiryDate
            colExpiryDate.Caption = "Expired";
            colExpiryDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            colExpiryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colExpiryDate.FieldName = "ExpiryDate";
            colExpiryDate.Name = "colExpiryDate";
            colExpiryDate.Visible = true;
            colExpiryDate.VisibleIndex = 1;
            colExpiryDate.Width = 90;
            // colBalance
            colBalance.Caption = "Balance";
            colBalance.DisplayFormat.FormatString = "N2";
            colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBalance.FieldName = "Balance";
            colBalance.Name = "colBalance";
            colBalance.Visible = true;
            colBalance.VisibleIndex = 2;
            colBalance.Width = 110;
            // lblSummary
            lblSummary.Appearance.ForeColor = SystemColors.GrayText;
            lblSummary.Appearance.Options.UseForeColor = true;
            lblSummary.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblSummary.Dock = DockStyle.Top;
            lblSummary.Location = new Point(0, 40);
            lblSummary.Name = "lblSummary";
            lblSummary.Padding = new Padding(8, 6, 8, 6);
            lblSummary.Size = new Size(624, 25);
            lblSummary.TabIndex = 1;
            // flpCriteria
            flpCriteria.Controls.Add(lblExpiredBy);
            flpCriteria.Controls.Add(deExpiredBy);
            flpCriteria.Controls.Add(btnShow);
            flpCriteria.Dock = DockStyle.Top;
            flpCriteria.Location = new Point(0, 0);
            flpCriteria.Name = "flpCriteria";
            flpCriteria.Padding = new Padding(6);
            flpCriteria.Size = new Size(624, 40);
            flpCriteria.TabIndex = 2;
            flpCriteria.WrapContents = false;
            // lblExpiredBy
            lblExpiredBy.Location = new Point(11, 14);
            lblExpiredBy.Margin = new Padding(5, 8, 3, 3);
            lblExpiredBy.Name = "lblExpiredBy";
            lblExpiredBy.Size = new Size(60, 13);
            lblExpiredBy.TabIndex = 0;
            lblExpiredBy.Text = "Expired by";
            // deExpiredBy
            deExpiredBy.Location = new Point(77, 11);
            deExpiredBy.Margin = new Padding(3, 5, 3, 3);
            deExpiredBy.Name = "deExpiredBy";
            deExpiredBy.Properties.Mask.EditMask = "yyyy-MM-dd";
            deExpiredBy.Properties.Mask.UseMaskAsDisplayFormat = true;
            deExpiredBy.Size = new Size(110, 20);
            deExpiredBy.TabIndex = 1;
            // btnShow
            btnShow.Location = new Point(193, 9);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(80, 26);
            btnShow.TabIndex = 2;
            btnShow.Text = "Show";
            btnShow.Click += new EventHandler(btnShow_Click);
            // flpButtons
            flpButtons.Controls.Add(btnImport);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.Location = new Point(0, 401);
            flpButtons.Name = "flpButtons";
            flpButtons.Padding = new Padding(6);
            flpButtons.Size = new Size(624, 40);
            flpButtons.TabIndex = 3;
            flpButtons.WrapContents = false;
            // btnImport
            btnImport.Location = new Point(9, 9);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(110, 26);
            btnImport.TabIndex = 0;
            btnImport.Text = "Import";
            btnImport.Click += new EventHandler(Import);
            // btnClose
            btnClose.Location = new Point(125, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 26);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            // frmGiftCardExpiryImport
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(624, 441);
            Controls.Add(gcCards);
            Controls.Add(lblSummary);
            Controls.Add(flpCriteria);
            Controls.Add(flpButtons);
            Name = "frmGiftCardExpiryImport";
            StartPosition = FormStartPosition.CenterParent;
            Text = Title;
            Load += new EventHandler(frmGiftCardExpiryImport_Load);
            ((ISupportInitialize)gcCards).EndInit();
            ((ISupportInitialize)gvCards).EndInit();
            flpCriteria.ResumeLayout(false);
            ((ISupportInitialize)deExpiredBy.Properties).EndInit();
            flpButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
