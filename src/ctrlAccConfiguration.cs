/*
 * Lays out a DevExpress user control holding a bottom-docked panel with a Close button and five
 * binding sources, two of which are given entity types as their data shape. btnClose is public so
 * hosting code can wire its Click handler.
 */
namespace NortaBex
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System.Security.Policy;

    public class ctrlAccConfiguration : XtraUserControl
    {
        private PanelControl panelControl1;
        public SimpleButton btnClose;
        private BindingSource bsAccConfig;
        private BindingSource bsACCJournal;
        private BindingSource bsGLMainAccounts;
        private BindingSource bsBankAccountList;
        private BindingSource bsACCUserRights;
        private IContainer components = null;

        public ctrlAccConfiguration()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlAccConfiguration));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsAccConfig = new System.Windows.Forms.BindingSource();
            this.bsACCJournal = new System.Windows.Forms.BindingSource();
            this.bsGLMainAccounts = new System.Windows.Forms.BindingSource();
            this.bsBankAccountList = new System.Windows.Forms.BindingSource();
            this.bsACCUserRights = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsACCJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGLMainAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccountList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsACCUserRights)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 594);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1047, 27);
            this.panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "Close";
            // 
            // bsAccConfig
            // 
            this.bsAccConfig.DataSource = typeof(NortaBex.AccConfig);
            // 
            // bsACCJournal
            // 
            this.bsACCJournal.DataSource = typeof(NortaBex.ACCJournal);
            // 
            // ctrlAccConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlAccConfiguration";
            this.Size = new System.Drawing.Size(1047, 621);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsAccConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsACCJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGLMainAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBankAccountList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsACCUserRights)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
