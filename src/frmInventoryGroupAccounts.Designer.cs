using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace NortaBex
{
    partial class frmInventoryGroupAccounts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcGroups = new GridControl();
            this.gvGroups = new GridView();
            this.colGroupCode = new GridColumn();
            this.colGroupName = new GridColumn();
            this.colSales = new GridColumn();
            this.colCostOfSales = new GridColumn();
            this.colInventory = new GridColumn();
            this.tblFields = new TableLayoutPanel();
            this.lblGroup = new LabelControl();
            this.lblSales = new LabelControl();
            this.beSales = new ButtonEdit();
            this.lblCostOfSales = new LabelControl();
            this.beCostOfSales = new ButtonEdit();
            this.lblInventory = new LabelControl();
            this.beInventory = new ButtonEdit();
            this.lblNote = new LabelControl();
            this.flpButtons = new FlowLayoutPanel();
            this.btnClose = new SimpleButton();
            this.btnSave = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            this.tblFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCostOfSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beInventory.Properties)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // gcGroups
            //
            this.gcGroups.Dock = DockStyle.Fill;
            this.gcGroups.Location = new Point(0, 0);
            this.gcGroups.MainView = this.gvGroups;
            this.gcGroups.Name = "gcGroups";
            this.gcGroups.Size = new Size(704, 280);
            this.gcGroups.TabIndex = 0;
            this.gcGroups.ViewCollection.AddRange(new BaseView[] { this.gvGroups });
            //
            // gvGroups
            //
            this.gvGroups.Columns.AddRange(new GridColumn[] {
                this.colGroupCode, this.colGroupName, this.colSales, this.colCostOfSales, this.colInventory });
            this.gvGroups.GridControl = this.gcGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsBehavior.Editable = false;
            this.gvGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gvGroups.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvGroups_FocusedRowChanged);
            //
            // colGroupCode
            //
            this.colGroupCode.Caption = "Group";
            this.colGroupCode.FieldName = "GroupCode";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.Visible = true;
            this.colGroupCode.VisibleIndex = 0;
            this.colGroupCode.Width = 80;
            //
            // colGroupName
            //
            this.colGroupName.Caption = "Name";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 1;
            this.colGroupName.Width = 200;
            //
            // colSales
            //
            this.colSales.Caption = "Sales";
            this.colSales.FieldName = "SalesAccount";
            this.colSales.Name = "colSales";
            this.colSales.Visible = true;
            this.colSales.VisibleIndex = 2;
            this.colSales.Width = 100;
            //
            // colCostOfSales
            //
            this.colCostOfSales.Caption = "Cost of sales";
            this.colCostOfSales.FieldName = "CostOfSalesAccount";
            this.colCostOfSales.Name = "colCostOfSales";
            this.colCostOfSales.Visible = true;
            this.colCostOfSales.VisibleIndex = 3;
            this.colCostOfSales.Width = 100;
            //
            // colInventory
            //
            this.colInventory.Caption = "Inventory";
            this.colInventory.FieldName = "InventoryAccount";
            this.colInventory.Name = "colInventory";
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 4;
            this.colInventory.Width = 100;
            //
            // tblFields
            //
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblFields.Controls.Add(this.lblGroup, 0, 0);
            this.tblFields.Controls.Add(this.lblSales, 0, 1);
            this.tblFields.Controls.Add(this.beSales, 1, 1);
            this.tblFields.Controls.Add(this.lblCostOfSales, 0, 2);
            this.tblFields.Controls.Add(this.beCostOfSales, 1, 2);
            this.tblFields.Controls.Add(this.lblInventory, 0, 3);
            this.tblFields.Controls.Add(this.beInventory, 1, 3);
            this.tblFields.Controls.Add(this.lblNote, 0, 4);
            this.tblFields.SetColumnSpan(this.lblGroup, 2);
            this.tblFields.SetColumnSpan(this.lblNote, 2);
            this.tblFields.Dock = DockStyle.Bottom;
            this.tblFields.Location = new Point(0, 280);
            this.tblFields.Name = "tblFields";
            this.tblFields.Padding = new Padding(10, 6, 10, 0);
            this.tblFields.RowCount = 5;
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tblFields.Size = new Size(704, 138);
            this.tblFields.TabIndex = 1;
            //
            // lblGroup
            //
            this.lblGroup.Location = new Point(13, 9);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new Size(300, 13);
            this.lblGroup.TabIndex = 0;
            //
            // lblSales
            //
            this.lblSales.Location = new Point(13, 33);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new Size(70, 13);
            this.lblSales.TabIndex = 1;
            this.lblSales.Text = "Sales account";
            //
            // beSales
            //
            this.beSales.Dock = DockStyle.Fill;
            this.beSales.Location = new Point(153, 33);
            this.beSales.Name = "beSales";
            this.beSales.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beSales.Size = new Size(538, 20);
            this.beSales.TabIndex = 2;
            this.beSales.ButtonClick += new ButtonPressedEventHandler(this.beAccount_ButtonClick);
            //
            // lblCostOfSales
            //
            this.lblCostOfSales.Location = new Point(13, 61);
            this.lblCostOfSales.Name = "lblCostOfSales";
            this.lblCostOfSales.Size = new Size(110, 13);
            this.lblCostOfSales.TabIndex = 3;
            this.lblCostOfSales.Text = "Cost of sales account";
            //
            // beCostOfSales
            //
            this.beCostOfSales.Dock = DockStyle.Fill;
            this.beCostOfSales.Location = new Point(153, 61);
            this.beCostOfSales.Name = "beCostOfSales";
            this.beCostOfSales.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beCostOfSales.Size = new Size(538, 20);
            this.beCostOfSales.TabIndex = 4;
            this.beCostOfSales.ButtonClick += new ButtonPressedEventHandler(this.beAccount_ButtonClick);
            //
            // lblInventory
            //
            this.lblInventory.Location = new Point(13, 89);
            this.lblInventory.Name = "lblInventory";
            this.lblInventory.Size = new Size(90, 13);
            this.lblInventory.TabIndex = 5;
            this.lblInventory.Text = "Inventory account";
            //
            // beInventory
            //
            this.beInventory.Dock = DockStyle.Fill;
            this.beInventory.Location = new Point(153, 89);
            this.beInventory.Name = "beInventory";
            this.beInventory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beInventory.Size = new Size(538, 20);
            this.beInventory.TabIndex = 6;
            this.beInventory.ButtonClick += new ButtonPressedEventHandler(this.beAccount_ButtonClick);
            //
            // lblNote
            //
            this.lblNote.Appearance.ForeColor = SystemColors.GrayText;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.Location = new Point(13, 117);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(500, 13);
            this.lblNote.TabIndex = 7;
            this.lblNote.Text = "An empty account means the default account of the Options.";
            //
            // flpButtons
            //
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flpButtons.Location = new Point(0, 418);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new Padding(6);
            this.flpButtons.Size = new Size(704, 40);
            this.flpButtons.TabIndex = 2;
            this.flpButtons.WrapContents = false;
            //
            // btnClose
            //
            this.btnClose.Location = new Point(585, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(110, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnSave
            //
            this.btnSave.Location = new Point(469, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(110, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // frmInventoryGroupAccounts
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(704, 458);
            this.Controls.Add(this.gcGroups);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.flpButtons);
            this.Name = "frmInventoryGroupAccounts";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inventory Group Accounts";
            this.Load += new System.EventHandler(this.frmInventoryGroupAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            this.tblFields.ResumeLayout(false);
            this.tblFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCostOfSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beInventory.Properties)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GridControl gcGroups;
        private GridView gvGroups;
        private GridColumn colGroupCode;
        private GridColumn colGroupName;
        private GridColumn colSales;
        private GridColumn colCostOfSales;
        private GridColumn colInventory;
        private TableLayoutPanel tblFields;
        private LabelControl lblGroup;
        private LabelControl lblSales;
        private ButtonEdit beSales;
        private LabelControl lblCostOfSales;
        private ButtonEdit beCostOfSales;
        private LabelControl lblInventory;
        private ButtonEdit beInventory;
        private LabelControl lblNote;
        private FlowLayoutPanel flpButtons;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
    }
}
