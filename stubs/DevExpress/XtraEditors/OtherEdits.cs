// Stands in for DevExpress: DateEdit, SpinEdit, CheckEdit, RadioGroup, PictureEdit, ProgressBarControl.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An empty value shows as a blank picker; choosing a date or typing into it fills it again.
    public class DateEdit : DateTimePicker, IEditValueControl
    {
        private readonly RepositoryItemDateEdit properties;
        private object editValue;
        private bool syncing;

        public DateEdit()
            : this(new RepositoryItemDateEdit())
        {
        }

        internal DateEdit(RepositoryItemDateEdit properties)
        {
            this.properties = properties;
            Format = DateTimePickerFormat.Custom;
            properties.Changed += PropertiesChanged;
            ShowValue();
        }

        public RepositoryItemDateEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object date = properties.ToDateValue(value);
                bool changed = !Equals(date, editValue);
                editValue = date;
                ShowValue();
                if (changed)
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        // DateTime.MinValue while empty.
        public DateTime DateTime
        {
            get { return editValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged;

        private void ShowValue()
        {
            syncing = true;
            try
            {
                DateTime min = properties.MinValue > MinimumDateTime ? properties.MinValue : MinimumDateTime;
                if (MinDate != min)
                {
                    MinDate = min;
                }
                if (editValue is DateTime date)
                {
                    Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
                    CustomFormat = properties.DateFormat;
                }
                else
                {
                    CustomFormat = " ";
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void TakePickedValue()
        {
            if (!syncing)
            {
                EditValue = Value;
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            TakePickedValue();
        }

        protected override void OnCloseUp(EventArgs e)
        {
            base.OnCloseUp(e);
            TakePickedValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !properties.ReadOnly
                && properties.AllowNullInput != DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            if (editValue == null && e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                EditValue = properties.NullDateCalendarValue > MinDate ? properties.NullDateCalendarValue : DateTime.Today;
            }
            base.OnKeyDown(e);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                properties.Appearance.ApplyTo(this);
                ShowValue();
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

    public class SpinEdit : NumericUpDown, IEditValueControl
    {
        private const decimal Unbounded = 1000000000000000m;
        private readonly RepositoryItemSpinEdit properties;

        public SpinEdit()
            : this(new RepositoryItemSpinEdit())
        {
        }

        internal SpinEdit(RepositoryItemSpinEdit properties)
        {
            this.properties = properties;
            properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties
        {
            get { return properties; }
        }

        // Kept within MinValue..MaxValue instead of throwing.
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        /// <summary>
        /// This always reads back a decimal, and null, DBNull or text that does not parse become 0.
        /// A DevExpress SpinEdit can hold and return a null EditValue.
        /// </summary>
        public object EditValue
        {
            get { return Value; }
            set
            {
                decimal number = 0m;
                if (value != null && !(value is DBNull))
                {
                    decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any,
                        CultureInfo.CurrentCulture, out number);
                }
                Value = number;
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                ApplyProperties();
            }
        }

        private void ApplyProperties()
        {
            // Both bounds at zero means no limit, as in DevExpress. Here, though, the range stops
            // at plus or minus 10^15, because NumericUpDown needs fixed bounds.
            bool bounded = properties.MinValue != 0m || properties.MaxValue != 0m;
            decimal min = bounded ? properties.MinValue : -Unbounded;
            decimal max = bounded ? Math.Max(properties.MinValue, properties.MaxValue) : Unbounded;
            decimal value = Value;
            Minimum = -Unbounded;
            Maximum = max;
            Minimum = min;
            Value = value;
            string mask = properties.EditMask.Length > 0 ? properties.EditMask : properties.DisplayFormat.FormatString ?? "";
            int places = 2;
            if (mask.Length > 1 && "nNfF".IndexOf(mask[0]) >= 0)
            {
                int.TryParse(mask.Substring(1), out places);
            }
            DecimalPlaces = properties.IsFloatValue ? Math.Max(0, Math.Min(10, places)) : 0;
            ThousandsSeparator = mask.StartsWith("n", StringComparison.OrdinalIgnoreCase);
            ReadOnly = properties.ReadOnly;
            properties.Appearance.ApplyTo(this);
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

    // Properties.Caption is the visible text; EditValue is the checked state as a bool.
    public class CheckEdit : CheckBox, IEditValueControl
    {
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
            : this(new RepositoryItemCheckEdit())
        {
        }

        internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            this.properties = properties;
            properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// This reads back only true or false, whereas DevExpress returns the ValueChecked,
        /// ValueUnchecked or ValueGrayed object set in Properties.
        /// </summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = RepositoryItemCheckEdit.IsChecked(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                ApplyProperties();
            }
        }

        private void ApplyProperties()
        {
            Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
            properties.Appearance.ApplyTo(this);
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

    // Radio buttons laid out in Properties.Columns columns (0 = one column).
    public class RadioGroup : Panel, IEditValueControl
    {
        private readonly RepositoryItemRadioGroup properties;
        private object editValue;
        private int selectedIndex = -1;
        private bool syncing;

        public RadioGroup()
            : this(new RepositoryItemRadioGroup())
        {
        }

        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            this.properties = properties;
            properties.Changed += PropertiesChanged;
            BorderStyle = BorderStyle.FixedSingle;
            BuildButtons();
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DBNull ? null : value;
                SelectMatchingItem(true);
                // This is raised on every assignment, even of the value already held, whereas
                // DevExpress raises EditValueChanged only when the value differs.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value >= 0 && value < properties.Items.Count)
                {
                    EditValue = properties.Items[value].Value;
                }
                else
                {
                    EditValue = null;
                }
            }
        }

        public event EventHandler EditValueChanged;

        public event EventHandler SelectedIndexChanged;

        // A rebuild of the buttons selects silently; a new value raises SelectedIndexChanged.
        private void SelectMatchingItem(bool raise)
        {
            int index = properties.Items.ToList().FindIndex(i => RepositoryItemLookUpEdit.SameValue(i.Value, editValue));
            syncing = true;
            try
            {
                foreach (RadioButton button in Controls.OfType<RadioButton>())
                {
                    button.Checked = (int)button.Tag == index;
                }
            }
            finally
            {
                syncing = false;
            }
            if (index != selectedIndex)
            {
                selectedIndex = index;
                if (raise)
                {
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private void BuildButtons()
        {
            foreach (Control old in Controls.OfType<RadioButton>().ToList())
            {
                Controls.Remove(old);
                old.Dispose();
            }
            for (int i = 0; i < properties.Items.Count; i++)
            {
                var button = new RadioButton { Text = properties.Items[i].Description, Tag = i, AutoCheck = !properties.ReadOnly };
                button.CheckedChanged += ButtonCheckedChanged;
                Controls.Add(button);
            }
            SelectMatchingItem(false);
            LayoutButtons();
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            var button = (RadioButton)sender;
            if (!syncing && button.Checked)
            {
                EditValue = properties.Items[(int)button.Tag].Value;
            }
        }

        private void LayoutButtons()
        {
            var buttons = Controls.OfType<RadioButton>().ToList();
            if (buttons.Count == 0)
            {
                return;
            }
            int columns = properties.Columns > 0 ? properties.Columns : 1;
            int rows = (buttons.Count + columns - 1) / columns;
            Size area = ClientSize;
            int width = Math.Max(1, (area.Width - 4) / columns);
            int height = Math.Max(1, (area.Height - 4) / rows);
            int buttonHeight = Math.Min(height, 24);
            for (int i = 0; i < buttons.Count; i++)
            {
                var bounds = new Rectangle(4 + (i % columns) * width,
                    2 + (i / columns) * height + (height - buttonHeight) / 2, Math.Max(1, width - 4), buttonHeight);
                if (buttons[i].Bounds != bounds)
                {
                    buttons[i].Bounds = bounds;
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutButtons();
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                properties.Appearance.ApplyTo(this);
                BuildButtons();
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

    public class PictureEdit : PictureBox, IEditValueControl
    {
        private readonly RepositoryItemPictureEdit properties;
        private object editValue;

        public PictureEdit()
            : this(new RepositoryItemPictureEdit())
        {
        }

        internal PictureEdit(RepositoryItemPictureEdit properties)
        {
            this.properties = properties;
            SizeMode = PictureBoxSizeMode.Zoom;
            properties.Changed += PropertiesChanged;
            ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        // An Image, or image file bytes.
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Image = value as Image ?? (value is byte[] bytes && bytes.Length > 0
                    ? Image.FromStream(new MemoryStream(bytes)) : null);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                ApplyProperties();
            }
        }

        private void ApplyProperties()
        {
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            properties.Appearance.ApplyTo(this);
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

    public class ProgressBarControl : ProgressBar, IEditValueControl
    {
        public ProgressBarControl()
            : this(new RepositoryItemProgressBar())
        {
        }

        /// <summary>
        /// Properties is only stored, and nothing from it reaches the bar, which keeps the WinForms
        /// ProgressBar's own range. DevExpress takes Minimum, Maximum and appearance from
        /// Properties.
        /// </summary>
        internal ProgressBarControl(RepositoryItemProgressBar properties)
        {
            Properties = properties;
        }

        public RepositoryItemProgressBar Properties { get; }

        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Position; }
            set { Position = Convert.ToInt32(value ?? 0, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// This is never raised in this stub, unlike DevExpress, which raises it when Position
        /// changes.
        /// </summary>
        public event EventHandler EditValueChanged;
    }
}
