// Stands in for DevExpress: repository items, the settings behind an editor or a grid cell editor.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    // What every editor control offers a host that edits a value through it (the grid).
    internal interface IEditValueControl
    {
        object EditValue { get; set; }

        event EventHandler EditValueChanged;
    }

    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private string nullText = "";

        protected RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; OnChanged(); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// BeginInit does nothing in this stub, so each setter called between BeginInit and EndInit
        /// raises Changed at once, and EndInit raises it once more; DevExpress instead holds change
        /// notifications until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        // Editors using this item as their Properties follow its changes through this event.
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // A new editor control that uses this item as its Properties; it implements
        // IEditValueControl, and raises this item's events (ButtonClick, CloseUp) with itself as sender.
        internal abstract Control CreateEditor();

        // The text a cell shows for a value when it is not being edited.
        internal virtual string GetDisplayText(object value)
        {
            return DisplayFormat.Format(value);
        }

        internal static void Notify(INotifyCollectionChanged collection, RepositoryItem owner)
        {
            collection.CollectionChanged += (s, e) => owner.OnChanged();
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;
        private char passwordChar;
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnChanged();
        }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; OnChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnChanged(); }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public MaskProperties Mask { get; } = new MaskProperties();

        internal override Control CreateEditor()
        {
            return new TextEdit(this);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override Control CreateEditor()
        {
            return new MemoEdit(this);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Notify(Buttons, this);
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(editor, e);
        }

        internal override Control CreateEditor()
        {
            return new ButtonEdit(this);
        }
    }

    // The type of DateEdit's CalendarTimeProperties; the time part is not edited.
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private int dropDownRows = 7;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public int DropDownRows
        {
            get { return dropDownRows; }
            set { dropDownRows = value; OnChanged(); }
        }

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object editor, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(editor, e);
        }

        internal override Control CreateEditor()
        {
            return new ComboBoxEdit(this);
        }

        internal override string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? NullText : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime minValue;

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public DateTime MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        // A value equal to NullDate counts as empty.
        public object NullDate { get; set; }

        public DateTime NullDateCalendarValue { get; set; }

        // The format the date is shown and typed in: the mask, else a date display format, else ISO.
        internal string DateFormat
        {
            get
            {
                if (Mask.EditMask.Length > 1)
                {
                    return Mask.EditMask;
                }
                string display = DisplayFormat.FormatString ?? "";
                // If there is neither a mask nor a display format string without braces, this stub
                // shows dates as yyyy-MM-dd, unlike DevExpress, which falls back to the current
                // culture's short date pattern.
                return display.Length > 1 && !display.Contains("{") ? display : "yyyy-MM-dd";
            }
        }

        // Null, DBNull, DateTime.MinValue and NullDate are empty (null); other values become a DateTime.
        internal object ToDateValue(object value)
        {
            if (value == null || value is DBNull || (value is string text && text.Trim().Length == 0))
            {
                return null;
            }
            DateTime date;
            if (value is DateTime d)
            {
                date = d;
            }
            else if (!DateTime.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), out date))
            {
                return null;
            }
            if (date == DateTime.MinValue || (NullDate is DateTime nullDate && date == nullDate))
            {
                return null;
            }
            return date;
        }

        internal override Control CreateEditor()
        {
            return new DateEdit(this);
        }

        internal override string GetDisplayText(object value)
        {
            object date = ToDateValue(value);
            return date == null ? NullText : ((DateTime)date).ToString(DateFormat, CultureInfo.CurrentCulture);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private int dropDownRows = 7;
        private int popupWidth;

        public RepositoryItemLookUpEdit()
        {
            Notify(Columns, this);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList)
                {
                    oldList.ListChanged -= DataSourceListChanged;
                }
                dataSource = value;
                if (dataSource is IBindingList newList)
                {
                    newList.ListChanged += DataSourceListChanged;
                }
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnChanged(); }
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public int DropDownRows
        {
            get { return dropDownRows; }
            set { dropDownRows = value; OnChanged(); }
        }

        public int PopupWidth
        {
            get { return popupWidth; }
            set { popupWidth = value; OnChanged(); }
        }

        public int AutoSearchColumnIndex { get; set; }

        public SearchMode SearchMode { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowHeader { get; set; } = true;

        public bool ShowLines { get; set; } = true;

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object editor, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(editor, e);
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        // The rows of the data source: an IList (List<T>, BindingList<T>, BindingSource), an
        // IListSource, or any IEnumerable.
        internal IList GetRows()
        {
            if (dataSource is IList list)
            {
                return list;
            }
            if (dataSource is IListSource source)
            {
                return source.GetList();
            }
            if (dataSource is IEnumerable items)
            {
                return items.Cast<object>().ToList();
            }
            return new object[0];
        }

        internal static object GetField(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        internal object GetRowValue(object row)
        {
            return GetField(row, ValueMember);
        }

        internal string GetRowDisplayText(object row)
        {
            object display = GetField(row, DisplayMember.Length > 0 ? DisplayMember : ValueMember);
            return Convert.ToString(display, CultureInfo.CurrentCulture);
        }

        // The row text in the drop-down list: the visible columns, else the display member.
        internal string GetRowListText(object row)
        {
            var fields = Columns.Where(c => c.Visible).Select(c => c.FieldName).ToList();
            if (fields.Count == 0)
            {
                return GetRowDisplayText(row);
            }
            return string.Join("   ", fields.Select(f => Convert.ToString(GetField(row, f), CultureInfo.CurrentCulture)));
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            return Equals(a, b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture),
                Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        internal object FindRow(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            foreach (object row in GetRows())
            {
                if (SameValue(GetRowValue(row), value))
                {
                    return row;
                }
            }
            return null;
        }

        internal override Control CreateEditor()
        {
            return new LookUpEdit(this);
        }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return NullText;
            }
            object row = FindRow(value);
            return row == null ? Convert.ToString(value, CultureInfo.CurrentCulture) : GetRowDisplayText(row);
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        // The popup's grid view; the stand-in lists the rows itself, so it is only kept.
        public GridView View { get; set; }

        internal override Control CreateEditor()
        {
            return new SearchLookUpEdit(this);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private string editMask = "";
        private bool isFloatValue = true;
        private decimal maxValue;
        private decimal minValue;

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? ""; OnChanged(); }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnChanged(); }
        }

        // MinValue and MaxValue both 0 means unbounded.
        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        internal override Control CreateEditor()
        {
            return new SpinEdit(this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }

        internal static bool IsChecked(object value)
        {
            if (value is bool b)
            {
                return b;
            }
            return value != null && !(value is DBNull) && bool.TryParse(Convert.ToString(value), out bool parsed) && parsed;
        }

        internal override Control CreateEditor()
        {
            return new CheckEdit(this);
        }

        internal override string GetDisplayText(object value)
        {
            return IsChecked(value) ? "Yes" : "";
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Notify(Items, this);
        }

        public int Columns
        {
            get { return columns; }
            set { columns = value; OnChanged(); }
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        internal override Control CreateEditor()
        {
            return new RadioGroup(this);
        }

        internal override string GetDisplayText(object value)
        {
            RadioGroupItem item = Items.FirstOrDefault(i => RepositoryItemLookUpEdit.SameValue(i.Value, value));
            return item == null ? "" : item.Description;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private BorderStyles borderStyle;

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; OnChanged(); }
        }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        internal override Control CreateEditor()
        {
            return new PictureEdit(this);
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }

        internal override Control CreateEditor()
        {
            return new ProgressBarControl(this);
        }
    }
}
