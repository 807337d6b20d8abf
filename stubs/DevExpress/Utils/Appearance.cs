// Stands in for DevExpress: AppearanceObject, the font and colour settings of a control or cell.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor;
        private Color backColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        // Never null, so a caller can derive a font from it (new Font(a.Font, FontStyle.Bold)).
        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Applies the used settings to a control; the rest keep the control's own values.
        internal void ApplyTo(Control control)
        {
            if (Options.UseFont && font != null)
            {
                control.Font = font;
            }
            if (Options.UseForeColor)
            {
                control.ForeColor = foreColor;
            }
            if (Options.UseBackColor)
            {
                // A control that cannot be transparent keeps its own background.
                try { control.BackColor = backColor; }
                catch (ArgumentException) { }
            }
        }
    }

    /// <summary>
    /// This stub has flags only for font, fore colour, back colour and text options, while
    /// DevExpress AppearanceOptions also has flags such as UseBorderColor and UseImage.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont;
        private bool useForeColor;
        private bool useBackColor;
        private bool useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseFont
        {
            get { return useFont; }
            set { useFont = value; owner.OnChanged(); }
        }

        public bool UseForeColor
        {
            get { return useForeColor; }
            set { useForeColor = value; owner.OnChanged(); }
        }

        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; owner.OnChanged(); }
        }

        public bool UseTextOptions
        {
            get { return useTextOptions; }
            set { useTextOptions = value; owner.OnChanged(); }
        }
    }

    /// <summary>
    /// Only HAlignment and WordWrap exist here, and ApplyTo ignores both, while the DevExpress
    /// TextOptions also carries vertical alignment and trimming.
    /// </summary>
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }

        public WordWrap WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; owner.OnChanged(); }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
