// Stands in for DevExpress: ribbon items (DevExpress.XtraBars), shown as plain buttons by RibbonControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        DropDown
    }

    /// <summary>
    /// Only Always and Never exist here, while DevExpress also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>
    /// These arguments carry nothing, unlike DevExpress, whose ItemClickEventArgs gives the clicked
    /// Item and Link; here a handler can tell the item only by the sender, which is the BarItem
    /// itself.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs()
        {
        }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public abstract class BarItem
    {
        // One button per group link; every setter below is pushed to them at once, so rights
        // applied after login show immediately.
        private readonly List<Button> buttons = new List<Button>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph;
        private Image largeGlyph;

        internal BarItem()
        {
        }

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateButtons(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateButtons(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateButtons(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateButtons(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; UpdateButtons(); }
        }

        public string Description { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public Guid CategoryGuid { get; set; }

        public int LargeWidth { get; set; }

        internal Button CreateButton()
        {
            var button = new Button
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                MinimumSize = new Size(0, 28),
                TextImageRelation = TextImageRelation.ImageAboveText,
                Name = Name
            };
            button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            buttons.Add(button);
            Apply(button);
            return button;
        }

        private void UpdateButtons()
        {
            foreach (Button button in buttons)
            {
                Apply(button);
            }
        }

        private void Apply(Button button)
        {
            button.Text = caption;
            button.Enabled = enabled;
            button.Visible = visibility != BarItemVisibility.Never;
            button.Image = largeGlyph ?? glyph;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }

        // The drop-down menu stays inert: clicking the button raises ItemClick as usual.
        public PopupMenu DropDownControl { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public RibbonControl Ribbon { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
