// Stand-in for DevExpress.XtraGrid.Views.Base (DevExpress is not served here): the views that
// turn a GridControl's data source into rows (filtered, sorted) and their events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
                OnDataSourceChanged();
            }
        }

        public void BeginInit() { }
        public void EndInit() { OnDataSourceChanged(); }

        internal virtual void OnDataSourceChanged() { }

        /// <summary>Redraws the control that shows this view.</summary>
        internal void LayoutChanged()
        {
            if (gridControl != null && gridControl.MainView == this) gridControl.RefreshView();
        }
    }

    /// <summary>The rows of a data source as the view shows them: filtered, then sorted.</summary>
    public class ColumnView : BaseView
    {
        IList list;
        DataSet watchedSet;
        readonly List<int> rows = new List<int>();
        bool dirty = true;
        internal string findText = "";
        int focusedRowHandle = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The bound list (a DataView for a table); null while nothing is bound.</summary>
        public object DataSource { get { return list; } }

        public int RowCount { get { EnsureRows(); return rows.Count; } }

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focusedRowHandle; }
            set
            {
                EnsureRows();
                int h = value;
                if (rows.Count == 0) h = GridControl.InvalidRowHandle;
                else if (h < 0) h = 0;
                else if (h >= rows.Count) h = rows.Count - 1;
                SetFocus(h);
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            return item == null ? null : GetValue(item, fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        /// <summary>Writes a value to a cell and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }

        /// <summary>The text of a cell as the column's display format shows it.</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return FormatValue(column, GetRowCellValue(rowHandle, column));
        }

        public void MoveLast() { FocusedRowHandle = RowCount - 1; }

        public void ClearSorting()
        {
            foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None;
        }

        internal void RefreshData()
        {
            dirty = true;
            LayoutChanged();
        }

        // ---- data ----

        internal override void OnDataSourceChanged()
        {
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            if (watchedSet != null) watchedSet.Tables.CollectionChanged -= OnTablesChanged;
            list = null;
            watchedSet = null;
            GridControl grid = GridControl;
            if (grid != null && grid.MainView == this)
            {
                watchedSet = grid.DataSource as DataSet;
                if (watchedSet != null) watchedSet.Tables.CollectionChanged += OnTablesChanged;
                list = ResolveList(grid.DataSource, grid.DataMember);
            }
            if (list is IBindingList bl) bl.ListChanged += OnListChanged;
            if (Columns.Count == 0 || Columns.AutoPopulated) PopulateColumns();
            RefreshData();
        }

        static IList ResolveList(object source, string member)
        {
            if (source is DataSet ds)
            {
                DataTable t = string.IsNullOrEmpty(member) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[member];
                return t == null ? null : t.DefaultView;
            }
            if (source is DataTable dt) return dt.DefaultView;
            if (source is IListSource ls) return ls.GetList();
            return source as IList;
        }

        void OnTablesChanged(object sender, CollectionChangeEventArgs e) { OnDataSourceChanged(); }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if ((Columns.Count == 0 || Columns.AutoPopulated) && (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)) PopulateColumns();
            RefreshData();
        }

        /// <summary>Makes a visible column for every field of the bound list.</summary>
        internal void PopulateColumns()
        {
            if (list == null) return;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            if (props.Count == 0) return;
            Columns.AutoPopulated = false;
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
            {
                GridColumn c = Columns.AddField(p.Name);
                c.Visible = true;
            }
            Columns.AutoPopulated = true;
        }

        internal void EnsureRows()
        {
            if (!dirty) return;
            dirty = false;
            rows.Clear();
            if (list != null)
            {
                HashSet<DataRow> passed = FilterByExpression();
                List<GridColumn> autoFilters = Columns.Cast<GridColumn>().Where(c => c.autoFilterText != "").ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    if (passed != null && item is DataRowView drv && !passed.Contains(drv.Row)) continue;
                    bool keep = findText == "" || Columns.Cast<GridColumn>().Any(c => c.Visible
                        && FormatValue(c, GetValue(item, c.FieldName)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
                    foreach (GridColumn c in autoFilters)
                        if (keep && !MatchesAutoFilter(c, GetValue(item, c.FieldName))) { keep = false; break; }
                    if (keep) rows.Add(i);
                }
                SortRows();
            }
            int h = focusedRowHandle;
            if (rows.Count == 0) h = GridControl.InvalidRowHandle;
            else if (h < 0) h = 0;
            else if (h >= rows.Count) h = rows.Count - 1;
            SetFocus(h);
        }

        /// <summary>The rows of a table that pass every filter expression; null when no expression is set.</summary>
        HashSet<DataRow> FilterByExpression()
        {
            DataView dv = list as DataView;
            List<string> parts = ActiveFilter.Where(f => f.Filter != null && !string.IsNullOrWhiteSpace(f.Filter.FilterString))
                .Select(f => "(" + f.Filter.FilterString + ")").ToList();
            // In this stub a view's filter expressions take effect only when the bound list is a
            // DataView over a table, and each FilterString is read as an ADO.NET row-filter
            // expression; DevExpress parses its own criteria language and applies ActiveFilter to
            // any data source.
            if (dv == null || dv.Table == null || parts.Count == 0) return null;
            string expr = string.Join(" AND ", parts);
            if (!string.IsNullOrEmpty(dv.RowFilter)) expr = "(" + dv.RowFilter + ") AND " + expr;
            DataView filtered = new DataView(dv.Table, expr, "", dv.RowStateFilter);
            HashSet<DataRow> set = new HashSet<DataRow>();
            foreach (DataRowView r in filtered) set.Add(r.Row);
            return set;
        }

        bool MatchesAutoFilter(GridColumn c, object value)
        {
            string text = FormatValue(c, value);
            string f = c.autoFilterText;
            if (c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains)
                return text.IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0;
            if (c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Equals)
                return string.Equals(text, f, StringComparison.CurrentCultureIgnoreCase);
            return text.StartsWith(f, StringComparison.CurrentCultureIgnoreCase);
        }

        void SortRows()
        {
            List<GridColumn> keys = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Cast<GridColumn>().Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None)).ToList();
            if (keys.Count == 0) return;
            List<int> sorted = rows.OrderBy(i => i, Comparer<int>.Create((a, b) =>
            {
                foreach (GridColumn c in keys)
                {
                    int r = CompareValues(GetValue(list[a], c.FieldName), GetValue(list[b], c.FieldName));
                    if (c.SortOrder == ColumnSortOrder.Descending) r = -r;
                    if (r != 0) return r;
                }
                return 0;
            })).ToList();
            rows.Clear();
            rows.AddRange(sorted);
        }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCulture);
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        void SetFocus(int h)
        {
            if (h == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = h;
            GridControl?.SyncFocus(this);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        /// <summary>The item of the bound list behind a row handle; null for a handle that is no row.</summary>
        internal object GetRow(int rowHandle)
        {
            EnsureRows();
            if (rowHandle < 0 || rowHandle >= rows.Count) return null;
            return list[rows[rowHandle]];
        }

        internal int GetListSourceRow(int rowHandle)
        {
            EnsureRows();
            return rowHandle < 0 || rowHandle >= rows.Count ? -1 : rows[rowHandle];
        }

        internal static object GetValue(object item, string fieldName)
        {
            if (item is DataRowView drv)
            {
                DataColumnCollection cols = drv.Row.Table.Columns;
                return cols.Contains(fieldName) ? drv[fieldName] : null;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return p == null ? null : p.GetValue(item);
        }

        /// <summary>Writes a value typed into a cell back to the row and raises CellValueChanged.</summary>
        internal void SetCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            if (value == null) value = DBNull.Value;
            if (item is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(column.FieldName)) return;
                drv.BeginEdit();
                drv[column.FieldName] = value;
                drv.EndEdit();
            }
            else
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(column.FieldName, true);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(item, value is DBNull ? null : value);
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>The bound table's caption of the field (its name unless the table sets one).</summary>
        internal string GetFieldCaption(string fieldName)
        {
            if (list is DataView dv && dv.Table != null && dv.Table.Columns.Contains(fieldName)) return dv.Table.Columns[fieldName].Caption;
            return fieldName;
        }

        internal Type GetFieldType(string fieldName)
        {
            if (list is DataView dv && dv.Table != null && dv.Table.Columns.Contains(fieldName)) return dv.Table.Columns[fieldName].DataType;
            if (list != null)
            {
                PropertyDescriptor p = ListBindingHelper.GetListItemProperties(list).Find(fieldName, true);
                if (p != null) return p.PropertyType;
            }
            return typeof(object);
        }

        /// <summary>The text of a cell: the column's display format, else its editor's, else the plain value.</summary>
        internal static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            if (column.DisplayFormat.FormatType != FormatType.None) return column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The values of one field over the rows the view shows.</summary>
        internal List<object> GetColumnValues(string fieldName)
        {
            EnsureRows();
            return rows.Select(i => GetValue(list[i], fieldName)).ToList();
        }
    }

    /// <summary>One column filter of a view's ActiveFilter.</summary>
    public class ViewColumnFilterInfo
    {
        public ViewColumnFilterInfo(GridColumn column, ColumnFilterInfo filter)
        {
            Column = column;
            Filter = filter;
        }
        public GridColumn Column { get; private set; }
        public ColumnFilterInfo Filter { get; private set; }
    }

    public class ViewFilter : IEnumerable<ViewColumnFilterInfo>
    {
        readonly ColumnView view;
        readonly List<ViewColumnFilterInfo> items = new List<ViewColumnFilterInfo>();

        internal ViewFilter(ColumnView view) { this.view = view; }

        public int Count { get { return items.Count; } }

        /// <summary>Sets the filter of a column, replacing the one it had.</summary>
        public void Add(ViewColumnFilterInfo filter)
        {
            items.RemoveAll(f => f.Column == filter.Column);
            items.Add(filter);
            view.RefreshData();
        }

        public void Add(GridColumn column, ColumnFilterInfo filter) { Add(new ViewColumnFilterInfo(column, filter)); }

        public void Clear()
        {
            items.Clear();
            view.RefreshData();
        }

        public IEnumerator<ViewColumnFilterInfo> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Lets a handler decide whether a row of the data source is shown.</summary>
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible)
        {
            ListSourceRow = listSourceRow;
            Visible = visible;
        }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
}
