// Stand-in for the drop-down editor settings of DevExpress.XtraEditors.Repository (DevExpress is not
// served here): combo items, lookup data source and members, spin, calc and date settings.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CancelEventHandler QueryPopUp;

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        internal bool RaiseQueryPopUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            return !e.Cancel;
        }

        internal void RaisePopup(object sender)
        {
            Popup?.Invoke(sender, EventArgs.Empty);
        }

        internal void RaiseCloseUp(object sender)
        {
            CloseUp?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public event EventHandler SelectedIndexChanged;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public RepositoryItemLookUpEditBase()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }

        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source, as the lookup lists them.</summary>
        internal IList GetRows()
        {
            object src = dataSource;
            if (src is DataTable table)
                return table.DefaultView;
            if (src is DataSet set && set.Tables.Count > 0)
                return set.Tables[0].DefaultView;
            if (src is IListSource ls)
                return ls.GetList();
            if (src is IList list)
                return list;
            return new object[0];
        }

        internal static object GetField(object row, string member)
        {
            if (row == null)
                return null;
            if (string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }

        internal object GetRowByValue(object value)
        {
            if (value == null || value is DBNull)
                return null;
            foreach (object row in GetRows())
                if (SameValue(GetField(row, ValueMember), value))
                    return row;
            return null;
        }

        internal object GetDisplayValueByKeyValue(object value)
        {
            object row = GetRowByValue(value);
            return row == null ? null : GetField(row, DisplayMember);
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull)
                return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (a.Equals(b))
                return true;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(),
                Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.Ordinal);
        }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return NullText ?? "";
            object row = GetRowByValue(value);
            if (row == null)
                return NullText ?? "";
            return Convert.ToString(GetField(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public decimal Increment { get; set; } = 1;

        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public int Precision { get; set; } = 6;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
