// Stands in for DevExpress: XtraTabControl and XtraTabPage, on the WinForms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            // Read-only here; DevExpress's SelectedTabPageIndex can also be set to switch pages.
            get { return SelectedIndex; }
        }

        internal TabPageCollection BasePages
        {
            get { return base.TabPages; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.BasePages.Count; }
        }

        public void AddRange(XtraTabPage[] pages)
        {
            owner.BasePages.AddRange(pages);
        }

        public void Remove(XtraTabPage page)
        {
            owner.BasePages.Remove(page);
        }
    }
}
