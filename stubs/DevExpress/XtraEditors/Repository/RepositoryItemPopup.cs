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
        public event EventHandler Popup;

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        internal void RaisePopup(object sender)
        {
            Popup?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public event EventHandler SelectedIndexChanged;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        /// <summary>These settings themselves.</summary>
        public RepositoryItemComboBox Properties { get { return this; } }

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
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The grid view whose visible columns the drop-down shows.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    /// <summary>
    /// Unlike the DevExpress RepositoryItemCalcEdit, which adds calculator settings such as
    /// Precision, this stub keeps no settings beyond those of the drop-down editor.
    /// </summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

        internal override string GetDisplayText(object value)
        {
            return value is DateTime ? DateEdit.FormatDate(value, this, false) : base.GetDisplayText(value);
        }
    }


    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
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
