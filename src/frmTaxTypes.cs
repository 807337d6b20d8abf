/*
 * Shows tax types in an editable grid bound to an in-memory list loaded from the data layer, and
 * lets users with account-option or master rights change them one row at a time. Add appends an
 * unsaved row to that list. Save row commits the focused row's edits and writes it. Delete drops
 * an unsaved row locally, or confirms and deletes a stored one. Each stored change reloads the
 * list, so the grid then matches storage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NortaBex.Classes;
using MelvinixDataLib.Accounting;

namespace NortaBex
{
    /// <summary>
    /// Maintains the tax types, each with a rate, its input and output VAT accounts, an optional
    /// validity period and the class the VAT report groups it under.
    /// </summary>
    public class frmTaxTypes : XtraForm
    {
        /// <summary>
        /// Caption used for every message box the form shows.
        /// </summary>
        private const string Title = "Tax Setup";

        private System.ComponentModel.IContainer components;
        private global::DevExpress.XtraGrid.GridControl gcTaxTypes;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gvTaxTypes;
        private global::DevExpress.XtraGrid.Columns.GridColumn colName;
        private global::DevExpress.XtraGrid.Columns.GridColumn colRate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colInputAccount;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repAccount;
        private global::DevExpress.XtraGrid.Columns.GridColumn colOutputAccount;
        private global::DevExpress.XtraGrid.Columns.GridColumn colEffectiveFrom;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
        private global::DevExpress.XtraGrid.Columns.GridColumn colEffectiveTo;
        private global::DevExpress.XtraGrid.Columns.GridColumn colVatReportClass;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox repVatClass;
        private global::System.Windows.Forms.FlowLayoutPanel flpButtons;
        private global::DevExpress.XtraEditors.SimpleButton btnAdd;
        private global::DevExpress.XtraEditors.SimpleButton btnSaveRow;
        private global::DevExpress.XtraEditors.SimpleButton btnDelete;
        private global::DevExpress.XtraEditors.SimpleButton btnClose;
        private global::DevExpress.XtraEditors.LabelControl lblNote;

        /// <summary>
        /// Backing list for the grid: Reload replaces it and Add appends to it, so it must stay the
        /// grid's DataSource.
        /// </summary>
        private List<AccTaxTypeRow> rows = new List<AccTaxTypeRow>();

        public frmTaxTypes()
        {
            InitializeComponent();
            // Users with neither right get a read-only grid and disabled Add, Save and Delete
            // buttons, while Close stays enabled.
            bool canAmend = AccSession.Rights.OptionsAccounts || AccSession.Rights.IsMaster;
            gvTaxTypes.OptionsBehavior.Editable = canAmend;
            gvTaxTypes.OptionsSelection.EnableAppearanceFocusedCell = canAmend;
            // The report-class drop-down takes its choices from the data layer and hides its text
            // box, so only listed values can be picked.
            repVatClass.Items.AddRange(AccSetupDL.VatReportClasses);
            btnAdd.Enabled = canAmend;
            btnSaveRow.Enabled = canAmend;
            btnDelete.Enabled = canAmend;
        }

        private void frmTaxTypes_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Picks the VAT account for the tax type being edited via the account selector.</summary>
        private void repAccount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (frmSelectAccount picker = new frmSelectAccount())
            {
                if (picker.ShowDialog(gcTaxTypes.FindForm()) == DialogResult.OK)
                {
                    ((ButtonEdit)sender).EditValue = picker.SelectedAccount;
                    // The input and output columns share this editor, so the picked account goes
                    // to whichever cell is focused; writing the focused cell as well as the editor
                    // puts it into the row at once.
                    gvTaxTypes.SetFocusedValue(picker.SelectedAccount);
                }
            }
        }

        private void Reload()
        {
            try
            {
                // On failure the previous list and data source stay in place.
                rows = AccSetupDL.ListTaxTypes();
                gcTaxTypes.DataSource = rows;
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void Add(object sender, EventArgs e)
        {
            AccConfigInfo config = AccSetupDL.GetConfig();
            // With no configuration, both accounts of the new row start empty.
            string control = config == null ? "" : config.VatControl;
            rows.Add(new AccTaxTypeRow { Name = "", Rate = 0m, InputAccount = control,
                OutputAccount = control, VatReportClass = "STANDARD" });
            gcTaxTypes.RefreshDataSource();
            // Row handles can differ from list indexes, so the last list item is converted to a
            // handle before it is focused.
            gvTaxTypes.FocusedRowHandle = gvTaxTypes.GetRowHandle(rows.Count - 1);
            gvTaxTypes.FocusedColumn = gvTaxTypes.Columns["Name"];
            gvTaxTypes.ShowEditor();
        }

        private void SaveRow(object sender, EventArgs e)
        {
            // Commit the open cell editor and the row's edits to the bound object first; otherwise
            // the last typed value would be missing from the save.
            gvTaxTypes.CloseEditor();
            gvTaxTypes.UpdateCurrentRow();
            AccTaxTypeRow row = gvTaxTypes.GetFocusedRow() as AccTaxTypeRow;
            if (row == null)
            {
                return;
            }
            try
            {
                // Reload then replaces the list, which also drops any other rows that were added
                // but not yet saved.
                row.Id = AccSetupDL.SaveTaxType(row);
                AccUi.Info(this, Title, "Tax type " + row.Name + " was saved.");
                Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        private void Delete(object sender, EventArgs e)
        {
            AccTaxTypeRow row = gvTaxTypes.GetFocusedRow() as AccTaxTypeRow;
            if (row == null)
            {
                return;
            }
            // Id 0 marks a row added here and never saved, so it is removed from the list without
            // confirmation or a data-layer call.
            if (row.Id == 0)
            {
                rows.Remove(row);
                gcTaxTypes.RefreshDataSource();
                return;
            }
            if (!AccUi.Confirm(this, Title, "Delete tax type " + row.Name + "?"))
            {
                return;
            }
            try
            {
                AccSetupDL.DeleteTaxType(row.Id);
                Reload();
            }
            catch (Exception ex)
            {
                AccUi.Error(this, Title, ex);
            }
        }

        #region Designer code
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by the base call; components only holds components that
            // are not controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows reverse order of addition, so the top note and bottom button bar take
        /// their edges before the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            gcTaxTypes = new DevExpress.XtraGrid.GridControl();
            gvTaxTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInputAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colOutputAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            colEffectiveFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colEffectiveTo = new DevExpress.XtraGrid.Columns.GridColumn();
            colVatReportClass = new DevExpress.XtraGrid.Columns.GridColumn();
            repVatClass = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnSaveRow = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            lblNote = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(gcTaxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvTaxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repVatClass)).BeginInit();
            flpButtons.SuspendLayout();
            SuspendLayout();
            // gcTaxTypes
            gcTaxTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            gcTaxTypes.Location = new System.Drawing.Point(0, 38);
            gcTaxTypes.MainView = gvTaxTypes;
            gcTaxTypes.Name = "gcTaxTypes";
            gcTaxTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repAccount, repDate, repVatClass });
            gcTaxTypes.Size = new System.Drawing.Size(964, 303);
            gcTaxTypes.TabIndex = 0;
            gcTaxTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTaxTypes });
            // gvTaxTypes
            gvTaxTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colRate, colInputAccount, colOutputAccount, colEffectiveFrom, colEffectiveTo, colVatReportClass });
            gvTaxTypes.GridControl = gcTaxTypes;
            gvTaxTypes.Name = "gvTaxTypes";
            gvTaxTypes.OptionsView.ShowGroupPanel = false;
            // colName
            colName.Caption = "Name";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 120;
            // colRate
            colRate.Caption = "Rate %";
            colRate.FieldName = "Rate";
            colRate.Name = "colRate";
            colRate.Visible = true;
            colRate.VisibleIndex = 1;
            colRate.Width = 70;
            // colInputAccount
            colInputAccount.Caption = "Input VAT account";
            colInputAccount.ColumnEdit = repAccount;
            colInputAccount.FieldName = "InputAccount";
            colInputAccount.Name = "colInputAccount";
            colInputAccount.Visible = true;
            colInputAccount.VisibleIndex = 2;
            colInputAccount.Width = 120;
            // repAccount
            repAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            repAccount.Name = "repAccount";
            repAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repAccount_ButtonClick);
            // colOutputAccount
            colOutputAccount.Caption = "Output VAT account";
            colOutputAccount.ColumnEdit = repAccount;
            colOutputAccount.FieldName = "OutputAccount";
            colOutputAccount.Name = "colOutputAccount";
            colOutputAccount.Visible = true;
            colOutputAccount.VisibleIndex = 3;
            colOutputAccount.Width = 120;
            // colEffectiveFrom
            colEffectiveFrom.Caption = "From";
            colEffectiveFrom.ColumnEdit = repDate;
            colEffectiveFrom.FieldName = "EffectiveFrom";
            colEffectiveFrom.Name = "colEffectiveFrom";
            colEffectiveFrom.Visible = true;
            colEffectiveFrom.VisibleIndex = 4;
            colEffectiveFrom.Width = 100;
            // repDate
            repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repDate.Mask.EditMask = "yyyy-MM-dd";
            repDate.Mask.UseMaskAsDisplayFormat = true;
            repDate.Name = "repDate";
            // colEffectiveTo
            colEffectiveTo.Caption = "To";
            colEffectiveTo.ColumnEdit = repDate;
            colEffectiveTo.FieldName = "EffectiveTo";
            colEffectiveTo.Name = "colEffectiveTo";
            colEffectiveTo.Visible = true;
            colEffectiveTo.VisibleIndex = 5;
            colEffectiveTo.Width = 100;
            // colVatReportClass
            colVatReportClass.Caption = "VAT report";
            colVatReportClass.ColumnEdit = repVatClass;
            colVatReportClass.FieldName = "VatReportClass";
            colVatReportClass.Name = "colVatReportClass";
            colVatReportClass.Visible = true;
            colVatReportClass.VisibleIndex = 6;
            colVatReportClass.Width = 100;
            // repVatClass
            repVatClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repVatClass.Name = "repVatClass";
            repVatClass.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // flpButtons
            flpButtons.Controls.Add(btnAdd);
            flpButtons.Controls.Add(btnSaveRow);
            flpButtons.Controls.Add(btnDelete);
            flpButtons.Controls.Add(btnClose);
            flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            flpButtons.Location = new System.Drawing.Point(0, 341);
            flpButtons.Name = "flpButtons";
            flpButtons.Padding = new System.Windows.Forms.Padding(6);
            flpButtons.Size = new System.Drawing.Size(964, 40);
            flpButtons.TabIndex = 1;
            flpButtons.WrapContents = false;
            // btnAdd
            btnAdd.Location = new System.Drawing.Point(9, 9);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(110, 26);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add";
            btnAdd.Click += new System.EventHandler(Add);
            // btnSaveRow
            btnSaveRow.Location = new System.Drawing.Point(125, 9);
            btnSaveRow.Name = "btnSaveRow";
            btnSaveRow.Size = new System.Drawing.Size(110, 26);
            btnSaveRow.TabIndex = 1;
            btnSaveRow.Text = "Save row";
            btnSaveRow.Click += new System.EventHandler(SaveRow);
            // btnDelete
            btnDelete.Location = new System.Drawing.Point(241, 9);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(110, 26);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "Delete";
            btnDelete.Click += new System.EventHandler(Delete);
            // btnClose
            btnClose.Location = new System.Drawing.Point(357, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(110, 26);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // lblNote
            lblNote.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            lblNote.Appearance.Options.UseForeColor = true;
            lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblNote.Dock = System.Windows.Forms.DockStyle.Top;
            lblNote.Location = new System.Drawing.Point(0, 0);
            lblNote.Name = "lblNote";
            lblNote.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            lblNote.Size = new System.Drawing.Size(964, 38);
            lblNote.TabIndex = 2;
            lblNote.Text = "Each sales and purchase line is posted with its tax type; the VAT report groups them as standard-rated, zero-rated or exempt. Leave From/To empty when a tax type always applies.";
            // frmTaxTypes
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(978, 388);
            Controls.Add(gcTaxTypes);
            Controls.Add(flpButtons);
            Controls.Add(lblNote);
            Name = "frmTaxTypes";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Tax Setup";
            Load += new System.EventHandler(frmTaxTypes_Load);
            ((System.ComponentModel.ISupportInitialize)(gcTaxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvTaxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repVatClass)).EndInit();
            flpButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
