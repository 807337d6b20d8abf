// Stands in for DevExpress: editor buttons, lookup columns, radio items, editor event args and enums.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only three of the DevExpress button kinds exist in this stub.
    /// </summary>
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Glyph
    }

    public enum TextEditStyles
    {
        Standard,
        HideTextEditor,
        DisableTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Keeps only the caption, visibility and tool tip; width, enabled state, left placement,
        /// image, shortcut, appearance, tag and super tip are dropped, whereas DevExpress stores
        /// each of them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut,
            SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip,
            bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Visible = visible;
            ToolTip = toolTip;
        }

        internal ButtonPredefines Kind { get; }

        internal string Caption { get; } = "";

        internal bool Visible { get; } = true;

        internal string ToolTip { get; }
    }

    public class EditorButtonCollection : ObservableCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                Add(button);
            }
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
            : this(fieldName, caption, 0)
        {
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
            : this(fieldName, caption, width)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
        }

        /// <summary>
        /// Format type, format string, alignment and sort order are dropped here, whereas
        /// DevExpress keeps each of them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType,
            string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width)
        {
            Visible = visible;
        }

        internal string FieldName { get; }

        internal string Caption { get; }

        internal int Width { get; }

        internal bool Visible { get; } = true;
    }

    public class LookUpColumnInfoCollection : ObservableCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }
    }

    public class ComboBoxItemCollection : ObservableCollection<object>
    {
        // ICollection so that both object[] and a List<T> of items can be passed.
        public void AddRange(ICollection items)
        {
            foreach (object item in items)
            {
                Add(item);
            }
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        internal object Value { get; }

        internal string Description { get; }
    }

    public class RadioGroupItemCollection : ObservableCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
            {
                Add(item);
            }
        }
    }

    public class MaskProperties
    {
        internal event EventHandler Changed;

        private string editMask = "";

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
