// Stands in for DevExpress: ProgressPanel, a caption and description shown while work runs.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        private string description = "";

        public ProgressPanel()
        {
            DoubleBuffered = true;
            Appearance.Changed += AppearanceChanged;
            AppearanceCaption.Changed += AppearanceChanged;
            AppearanceDescription.Changed += AppearanceChanged;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        public string Description
        {
            get { return description; }
            set { description = value ?? ""; Invalidate(); }
        }

        private void AppearanceChanged(object sender, System.EventArgs e)
        {
            Appearance.ApplyTo(this);
            Invalidate();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Draws only the caption and description text; DevExpress's panel also shows an animated
        /// wait indicator beside them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font captionFont = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            Font descriptionFont = AppearanceDescription.Options.UseFont ? AppearanceDescription.Font : Font;
            int captionHeight = TextRenderer.MeasureText(e.Graphics, "Ag", captionFont).Height;
            var captionArea = new Rectangle(8, Height / 2 - captionHeight, Width - 16, captionHeight);
            var descriptionArea = new Rectangle(8, Height / 2, Width - 16, Height / 2);
            TextRenderer.DrawText(e.Graphics, Text, captionFont, captionArea, ForeColor, TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, description, descriptionFont, descriptionArea, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}
