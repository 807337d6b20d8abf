// Stands in for DevExpress: the ribbon (DevExpress.XtraBars.Ribbon) as a tab strip of pages holding
// one group box of plain buttons per page group.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2019
    }

    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }

        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar()
        {
        }

        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();

        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class RibbonPageGroup
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();

        public string Name { get; set; }

        public string Text { get; set; }

        public bool ShowCaptionButton { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private const int TabStripHeight = 26;
        private const int GroupCaptionHeight = 18;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
            Controls.Add(tabs);
        }

        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public bool AllowMinimizeRibbon { get; set; }

        public string ApplicationCaption { get; set; }

        public int MaxItemId { get; set; }

        public RibbonControlStyle RibbonStyle { get; set; }

        public DefaultBoolean DrawGroupsBorderMode { get; set; }

        public DefaultBoolean ShowApplicationButton { get; set; }

        public DefaultBoolean ShowExpandCollapseButton { get; set; }

        public DefaultBoolean ShowFullScreenButton { get; set; }

        public bool ShowCategoryInCaption { get; set; }

        public bool ShowQatLocationSelector { get; set; }

        public bool ShowToolbarCustomizeItem { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        // The designer fills pages, groups and links before EndInit, so the buttons are built here.
        void ISupportInitialize.EndInit()
        {
            Build();
        }

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        /// <summary>
        /// Runs once, at EndInit or on control creation, whichever comes first, so pages, groups or
        /// links added later never appear, unlike the DevExpress ribbon; captions, glyphs and
        /// visibility changed later still show, because each item keeps its buttons.
        /// </summary>
        private void Build()
        {
            if (built)
            {
                return;
            }
            built = true;
            int contentHeight = 0;
            foreach (RibbonPage page in Pages)
            {
                var strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    GroupBox box = BuildGroup(group);
                    strip.Controls.Add(box);
                    contentHeight = Math.Max(contentHeight, box.Height);
                }
                var tab = new TabPage(page.Text) { Name = page.Name };
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            // DevExpress sizes the ribbon on its own, but here the height only grows: with the
            // starting 100, a tallest group of 70 pixels gives 70 + 26 + 16 = 112, and one of 50
            // gives 92, which leaves 100.
            Height = Math.Max(Height, contentHeight + TabStripHeight + 16);
        }

        private static GroupBox BuildGroup(RibbonPageGroup group)
        {
            var buttons = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                Location = new Point(3, GroupCaptionHeight)
            };
            foreach (BarItem item in group.ItemLinks)
            {
                buttons.Controls.Add(item.CreateButton());
            }
            var box = new GroupBox { Text = group.Text, Name = group.Name };
            box.Controls.Add(buttons);
            // Sized by hand (not AutoSize) so hiding a button shrinks the group the same way everywhere.
            EventHandler fit = (s, e) => box.Size = new Size(buttons.Right + 3, buttons.Bottom + 6);
            buttons.SizeChanged += fit;
            buttons.Size = buttons.GetPreferredSize(Size.Empty);
            fit(null, EventArgs.Empty);
            return box;
        }
    }
}
