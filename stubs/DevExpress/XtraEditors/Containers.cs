// Stands in for DevExpress: LabelControl, SimpleButton, PanelControl and SplitContainerControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }

    public enum ImageLocation
    {
        Default,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        TopCenter,
        BottomCenter
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private bool fitting;

        public LabelControl()
        {
            AutoSize = true;
            // Appearance changes reach the label only through ApplyTo, which sets font and
            // colours, so TextOptions.HAlignment leaves the text where it was, unlike DevExpress,
            // where it aligns the label's text.
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // Vertical: the text wraps to the label's width and the height follows it.
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || fitting || Width <= 0)
            {
                return;
            }
            fitting = true;
            try
            {
                int textWidth = Math.Max(1, Width - Padding.Horizontal);
                Size size = TextRenderer.MeasureText(Text.Length > 0 ? Text : " ", Font, new Size(textWidth, int.MaxValue),
                    TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
                Height = size.Height + Padding.Vertical;
            }
            finally
            {
                fitting = false;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            FitHeight();
        }
    }

    /// <summary>
    /// Only Image is kept, and it is the button's own Image, while DevExpress ImageOptions also has
    /// settings such as Location and SvgImage.
    /// </summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }
    }

    public class SimpleButton : Button
    {
        private ToolTip toolTip;
        private string toolTipText;
        private SuperToolTip superTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        public string ToolTip
        {
            get { return toolTipText; }
            set { toolTipText = value; UpdateToolTip(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateToolTip(); }
        }

        /// <summary>
        /// A SuperTip is flattened into a plain WinForms tool tip, with its non-empty item texts on
        /// separate lines, and it replaces ToolTip when set; DevExpress shows it as a formatted
        /// super tip.
        /// </summary>
        private void UpdateToolTip()
        {
            string text = superTip != null ? superTip.ToText() : toolTipText;
            if (toolTip == null && string.IsNullOrEmpty(text))
            {
                return;
            }
            toolTip = toolTip ?? new ToolTip();
            toolTip.SetToolTip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                // Every value other than NoBorder draws one fixed single line here, while
                // DevExpress draws distinct simple, flat, 3D or skinned borders.
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SplitGroupPanel : Panel
    {
    }

    // Panel1/Panel2 are SplitGroupPanels filling the SplitContainer's own panels. SplitterPosition
    // is the size of the fixed panel (Panel1 unless FixedPanel is Panel2).
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private int splitterPosition = 100;
        private bool applying;

        public SplitContainerControl()
        {
            Panel1MinSize = 0;
            Panel2MinSize = 0;
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterMoved += KeepUserPosition;
        }

        public new SplitGroupPanel Panel1 { get; }

        public new SplitGroupPanel Panel2 { get; }

        // True (the default) puts the panels side by side; false stacks Panel1 above Panel2.
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        private int Extent
        {
            get { return Orientation == Orientation.Vertical ? Width : Height; }
        }

        private void ApplyPosition()
        {
            int room = Extent - SplitterWidth;
            if (applying || room <= 0)
            {
                return;
            }
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? room - splitterPosition : splitterPosition;
            distance = Math.Max(0, Math.Min(room, distance));
            if (distance == SplitterDistance)
            {
                return;
            }
            applying = true;
            try
            {
                SplitterDistance = distance;
            }
            finally
            {
                applying = false;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        private void KeepUserPosition(object sender, SplitterEventArgs e)
        {
            if (!applying && Extent - SplitterWidth > 0)
            {
                splitterPosition = fixedPanel == SplitFixedPanel.Panel2
                    ? Extent - SplitterWidth - SplitterDistance : SplitterDistance;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
        }
    }
}
