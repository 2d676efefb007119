// Stand-in for DevExpress.XtraGrid.Columns (DevExpress is not served here): the grid's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    /// <summary>A filter of one column, as an expression over the data source's columns.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString;
            DisplayText = displayText;
        }
        public string FilterString { get; private set; }
        public string DisplayText { get; private set; }
    }

    /// <summary>
    /// This stub has only AllowEdit. The DevExpress OptionsColumn also has other settings, such as
    /// ReadOnly and AllowFocus.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        string fieldName = "";
        int visibleIndex = -1;
        ColumnSortOrder sortOrder;
        int groupIndex = -1;
        internal string autoFilterText = "";

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        internal ColumnView OwnerView { get; set; }
        public ColumnView View { get { return OwnerView; } }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; }
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(true); }
        }
        public string FieldNameSortGroup { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; private set; }

        /// <summary>The first footer summary of the column, made on first use.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) { visibleIndex = -1; Changed(false); return; }
                int next = 0;
                if (OwnerView != null)
                    foreach (GridColumn c in OwnerView.Columns)
                        if (c != this && c.visibleIndex >= next) next = c.visibleIndex + 1;
                visibleIndex = next;
                Changed(false);
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Only this column's index changes, so two visible columns can share an index or leave
            // a gap. DevExpress renumbers the other visible columns so that the indices stay
            // consecutive.
            set { visibleIndex = value < 0 ? -1 : value; Changed(false); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; Changed(true); }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; Changed(true); }
        }

        void Changed(bool data)
        {
            if (OwnerView == null) return;
            if (data) OwnerView.RefreshData(); else OwnerView.LayoutChanged();
        }

        /// <summary>The header: the caption, or without one the caption of the bound field.</summary>
        internal string HeaderText { get { return Caption != "" ? Caption : OwnerView != null ? OwnerView.GetFieldCaption(FieldName) : FieldName; } }

        public override string ToString() { return Caption != "" ? Caption : FieldName; }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>True while the columns are the ones made from the data source's fields.</summary>
        internal bool AutoPopulated { get; set; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column bound to the field (or named so); null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (GridColumn c in List) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public GridColumn Add()
        {
            GridColumn c = new GridColumn();
            Add(c);
            return c;
        }

        /// <summary>Adds a column; columns made from the data source give way to the first declared one.</summary>
        public int Add(GridColumn column)
        {
            if (AutoPopulated) { AutoPopulated = false; Clear(); }
            return List.Add(column);
        }

        internal GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).OwnerView = view;
            view.RefreshData();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).OwnerView = null;
            view.RefreshData();
        }

        protected override void OnClear()
        {
            foreach (GridColumn c in List) c.OwnerView = null;
        }

        protected override void OnClearComplete() { view.RefreshData(); }
    }
}
