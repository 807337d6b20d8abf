// Stands in for DevExpress: ComboBoxEdit, LookUpEdit and SearchLookUpEdit, on a WinForms ComboBox.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, IEditValueControl
    {
        private readonly RepositoryItemComboBox properties;
        // A value assigned before its item exists is selected once the item is added.
        private object pendingValue;

        public ComboBoxEdit()
            : this(new RepositoryItemComboBox())
        {
        }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            this.properties = properties;
            properties.Changed += PropertiesChanged;
            properties.Items.CollectionChanged += ItemsChanged;
            Items.AddRange(properties.Items.ToArray());
            ApplyProperties();
        }

        public RepositoryItemComboBox Properties
        {
            get { return properties; }
        }

        // The chosen item; with a free-text style, the typed text when it matches no item.
        public object EditValue
        {
            get
            {
                if (SelectedIndex >= 0)
                {
                    return SelectedItem;
                }
                if (DropDownStyle == ComboBoxStyle.DropDown && Text.Length > 0)
                {
                    return Text;
                }
                return pendingValue;
            }
            // Under the DropDownList style, a value that matches no item shows blank and is held
            // until an item with the same text is added. DevExpress instead shows any EditValue as
            // text, whether or not it is in Items.
            set
            {
                value = value is DBNull ? null : value;
                int index = IndexOfValue(value);
                pendingValue = index < 0 ? value : null;
                SelectedIndex = index;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown)
                {
                    Text = Convert.ToString(value);
                }
                // This is raised on every assignment, even of the value already held, and can be
                // raised a second time through OnSelectedIndexChanged when the index moves.
                // DevExpress raises EditValueChanged only when the value differs.
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        private void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private int IndexOfValue(object value)
        {
            if (value == null)
            {
                return -1;
            }
            int index = Items.IndexOf(value);
            if (index < 0)
            {
                string text = Convert.ToString(value);
                index = Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i) == text);
            }
            return index;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0)
            {
                pendingValue = null;
            }
            OnEditValueChanged();
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            OnEditValueChanged();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            properties.RaiseCloseUp(this, new CloseUpEventArgs(SelectedItem));
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0)
            {
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    Items.Insert(e.NewStartingIndex + i, e.NewItems[i]);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldStartingIndex >= 0)
            {
                for (int i = 0; i < e.OldItems.Count; i++)
                {
                    Items.RemoveAt(e.OldStartingIndex);
                }
            }
            else
            {
                Items.Clear();
                Items.AddRange(properties.Items.ToArray());
            }
            if (pendingValue != null && SelectedIndex < 0)
            {
                int index = IndexOfValue(pendingValue);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
            }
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
            // ReadOnly only turns off typing, so an item can still be picked from the list, which
            // a read-only DevExpress editor refuses.
            ComboBoxStyle style = properties.TextEditStyle == TextEditStyles.Standard && !properties.ReadOnly
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style)
            {
                object value = EditValue;
                DropDownStyle = style;
                SelectedIndex = IndexOfValue(value);
            }
            MaxDropDownItems = Math.Max(1, Math.Min(100, properties.DropDownRows));
            properties.Appearance.ApplyTo(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.Changed -= PropertiesChanged;
                properties.Items.CollectionChanged -= ItemsChanged;
            }
            base.Dispose(disposing);
        }
    }

    // The list holds one entry per data source row; EditValue is the chosen row's ValueMember value.
    public class LookUpEdit : ComboBox, IEditValueControl
    {
        private readonly RepositoryItemLookUpEdit properties;
        private object editValue;
        private bool filling;

        public LookUpEdit()
            : this(new RepositoryItemLookUpEdit())
        {
        }

        internal LookUpEdit(RepositoryItemLookUpEdit properties)
        {
            this.properties = properties;
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Changed += PropertiesChanged;
            FillList();
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                value = value is DBNull ? null : value;
                bool changed = !RepositoryItemLookUpEdit.SameValue(editValue, value);
                editValue = value;
                SelectEditValue();
                if (changed)
                {
                    OnEditValueChanged();
                }
            }
        }

        public event EventHandler EditValueChanged;

        protected void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (!IsDisposed)
            {
                FillList();
            }
        }

        private void FillList()
        {
            filling = true;
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object row in properties.GetRows())
                {
                    Items.Add(new Entry(properties, row));
                }
                MaxDropDownItems = Math.Max(1, Math.Min(100, properties.DropDownRows));
                DropDownWidth = Math.Max(Math.Max(1, Width), properties.PopupWidth);
                properties.Appearance.ApplyTo(this);
                SelectEditValue();
            }
            finally
            {
                EndUpdate();
                filling = false;
            }
        }

        private void SelectEditValue()
        {
            bool wasFilling = filling;
            filling = true;
            try
            {
                SelectedIndex = Items.Cast<Entry>().ToList().FindIndex(i => RepositoryItemLookUpEdit.SameValue(i.Value, editValue));
            }
            finally
            {
                filling = wasFilling;
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            // The list may have changed without notice (a List<T> data source).
            if (Items.Count != properties.GetRows().Count)
            {
                FillList();
            }
            base.OnDropDown(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedItem is Entry entry && !RepositoryItemLookUpEdit.SameValue(entry.Value, editValue))
            {
                editValue = entry.Value;
                OnEditValueChanged();
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            properties.RaiseCloseUp(this, new CloseUpEventArgs((SelectedItem as Entry)?.Value));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !properties.ReadOnly)
            {
                EditValue = null;
                e.Handled = true;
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

        private sealed class Entry
        {
            private readonly string text;

            public Entry(RepositoryItemLookUpEdit properties, object row)
            {
                Value = properties.GetRowValue(row);
                text = properties.GetRowListText(row);
            }

            public object Value { get; }

            public override string ToString()
            {
                return text;
            }
        }
    }

    /// <summary>
    /// There is no search panel or grid popup here, so this acts just like the plain lookup list
    /// above. The DevExpress popup holds a grid with a find box.
    /// </summary>
    public class SearchLookUpEdit : LookUpEdit
    {
        public SearchLookUpEdit()
            : this(new RepositoryItemSearchLookUpEdit())
        {
        }

        internal SearchLookUpEdit(RepositoryItemSearchLookUpEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemSearchLookUpEdit Properties
        {
            get { return (RepositoryItemSearchLookUpEdit)base.Properties; }
        }
    }
}
