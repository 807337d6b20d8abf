// Stands in for DevExpress: the text editors TextEdit, MemoEdit and ButtonEdit, on a WinForms TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox, IEditValueControl
    {
        private readonly RepositoryItemTextEdit properties;
        private object editValue;
        private bool settingText;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        // Typed text makes EditValue the text; an assigned value is kept as given and shown formatted.
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DBNull ? null : value;
                settingText = true;
                try
                {
                    Text = properties.DisplayFormat.Format(editValue);
                }
                finally
                {
                    settingText = false;
                }
                // This stub raises EditValueChanged on every assignment, even of an equal value,
                // unlike DevExpress, which raises it only when the value actually changes.
                OnEditValueChanged();
            }
        }

        public new bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public event EventHandler EditValueChanged;

        protected void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingText)
            {
                editValue = Text;
                OnEditValueChanged();
            }
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                ApplyProperties();
            }
        }

        internal virtual void ApplyProperties()
        {
            base.ReadOnly = properties.ReadOnly;
            UseSystemPasswordChar = properties.UseSystemPasswordChar;
            PasswordChar = properties.UseSystemPasswordChar ? '\0' : properties.PasswordChar;
            // A MaxLength of 0 limits input to 32767 characters in this stub, unlike DevExpress,
            // where 0 means no limit.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            properties.Appearance.ApplyTo(this);
            if (properties.Appearance.Options.UseTextOptions)
            {
                HorzAlignment align = properties.Appearance.TextOptions.HAlignment;
                TextAlign = align == HorzAlignment.Far ? HorizontalAlignment.Right
                    : align == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.Changed -= PropertiesChanged;
            }
            base.Dispose(disposing);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : this(new RepositoryItemMemoEdit())
        {
        }

        internal MemoEdit(RepositoryItemMemoEdit properties)
            : base(properties)
        {
            Multiline = true;
            AcceptsReturn = true;
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    // The editor buttons are child buttons docked at the right edge of the text box.
    public class ButtonEdit : TextEdit
    {
        private static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 6.5f);

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle != TextEditStyles.Standard)
            {
                base.ReadOnly = true;
            }
            CreateButtons();
        }

        private void CreateButtons()
        {
            RepositoryItemButtonEdit item = Properties;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                if (Controls[i].Tag is EditorButton)
                {
                    Control old = Controls[i];
                    Controls.RemoveAt(i);
                    old.Dispose();
                }
            }
            EditorButton[] buttons = item.Buttons.Count > 0 ? new EditorButton[item.Buttons.Count] : new[] { new EditorButton() };
            if (item.Buttons.Count > 0)
            {
                item.Buttons.CopyTo(buttons, 0);
            }
            foreach (EditorButton definition in buttons)
            {
                if (!definition.Visible)
                {
                    continue;
                }
                string caption = !string.IsNullOrEmpty(definition.Caption) ? definition.Caption
                    : definition.Kind == ButtonPredefines.Combo ? "\u25BC" : "...";
                var button = new Button
                {
                    Tag = definition,
                    Dock = DockStyle.Right,
                    Width = 20,
                    Cursor = Cursors.Default,
                    TabStop = false,
                    BackColor = SystemColors.Control,
                    ForeColor = SystemColors.ControlText
                };
                // Drawn here because a 16-pixel button clips its own padded text.
                button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, ButtonFont, button.ClientRectangle,
                    button.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                button.Click += (s, e) => PerformButtonClick(definition);
                Controls.Add(button);
            }
        }

        internal void PerformButtonClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
        }
    }
}
