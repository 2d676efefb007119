// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress is not served here): shows its main
// view's rows in a Windows Forms DataGridView, with an auto-filter row, a find box and a footer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        readonly DataGridView table;
        readonly Panel findPanel;
        readonly TextBox findBox;
        readonly Panel filterPanel;
        readonly Panel footer;
        readonly List<TextBox> filterBoxes = new List<TextBox>();
        string shownSettings;
        List<GridColumn> shown = new List<GridColumn>();
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        bool refreshPosted;
        bool syncing;
        bool pushing;

        public GridControl()
        {
            table = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 24,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            table.CellValueNeeded += OnCellValueNeeded;
            table.CellValuePushed += OnCellValuePushed;
            table.CellFormatting += OnCellFormatting;
            table.CellParsing += OnCellParsing;
            table.CellBeginEdit += (s, e) =>
            {
                GridColumn c = ColumnAt(e.ColumnIndex);
                GridView v = View;
                if (v == null || c == null || !v.OptionsBehavior.Editable || v.OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit) e.Cancel = true;
            };
            table.CellPainting += OnCellPainting;
            table.CellContentClick += OnCellContentClick;
            table.CellMouseClick += OnCellMouseClick;
            table.EditingControlShowing += OnEditingControlShowing;
            table.CellLeave += (s, e) => { GridColumn c = ColumnAt(e.ColumnIndex); if (c != null && c.ColumnEdit != null) c.ColumnEdit.RaiseLeave(this); };
            table.CurrentCellChanged += OnCurrentCellChanged;
            table.ColumnHeaderMouseClick += OnHeaderClick;
            table.DataError += (s, e) => e.ThrowException = false;
            table.Paint += OnTablePaint;
            table.Scroll += (s, e) => PlaceFilterBoxes();
            table.ColumnWidthChanged += (s, e) =>
            {
                if (!syncing) foreach (DataGridViewColumn dc in table.Columns) ((GridColumn)dc.Tag).Width = dc.Width;
                PlaceFilterBoxes();
                footer.Invalidate();
            };
            table.ContextMenuStrip = ContextMenuStrip;
            table.Click += (s, e) => OnClick(e);
            table.DoubleClick += (s, e) => OnDoubleClick(e);
            table.KeyDown += (s, e) => OnKeyDown(e);
            table.KeyPress += (s, e) => OnKeyPress(e);
            table.KeyUp += (s, e) => OnKeyUp(e);
            table.Resize += (s, e) => FitColumns();
            foreach (VScrollBar v in table.Controls.OfType<VScrollBar>()) v.VisibleChanged += (s, e) => FitColumns();

            findBox = new TextBox { Dock = DockStyle.Fill };
            findBox.TextChanged += (s, e) => { if (mainView is ColumnView v) { v.findText = findBox.Text; v.RefreshData(); } };
            findPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false, Padding = new Padding(2) };
            findPanel.Controls.Add(findBox);
            filterPanel = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            footer.Paint += OnFooterPaint;

            Controls.Add(table);
            Controls.Add(filterPanel);
            Controls.Add(findPanel);
            Controls.Add(footer);
            ViewCollection = new List<BaseView>();
            RepositoryItems = new RepositoryItemCollection();
        }

        /// <summary>The record navigator under the grid; only its margin is set here.</summary>
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public List<BaseView> ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public BaseView FocusedView { get { return mainView; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    else value.OnDataSourceChanged();
                }
                RefreshView();
            }
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.OnDataSourceChanged(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; mainView?.OnDataSourceChanged(); }
        }

        public void BeginInit() { }
        public void EndInit() { mainView?.OnDataSourceChanged(); }

        // ---- showing the view ----

        /// <summary>Asks for a redraw from the view; many requests in a row are done once.</summary>
        internal void RefreshView()
        {
            if (!IsHandleCreated) return;
            if (refreshPosted) return;
            refreshPosted = true;
            BeginInvoke((MethodInvoker)(() => { refreshPosted = false; ApplyView(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyView();
        }

        GridView View { get { return mainView as GridView; } }

        void ApplyView()
        {
            GridView view = View;
            if (view == null || IsDisposed || pushing) return;
            if (table.IsCurrentCellInEditMode) table.EndEdit();
            syncing = true;
            try
            {
                view.EnsureRows();
                List<GridColumn> cols = view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                // Designer columns are built before the data tells their types; a yes/no field then becomes a check box.
                if (!cols.SequenceEqual(shown) || table.ColumnCount != cols.Count
                    || table.Columns.Cast<DataGridViewColumn>().Any(dc => !(dc is DataGridViewButtonColumn) && dc.ValueType != view.GetFieldType(((GridColumn)dc.Tag).FieldName)))
                    BuildColumns(view, cols);
                else UpdateColumns(view);
                table.RowTemplate.Height = view.RowHeight > 0 ? view.RowHeight : FontRowHeight();
                if (view.ColumnPanelRowHeight > 0) table.ColumnHeadersHeight = view.ColumnPanelRowHeight;
                table.RowHeadersVisible = view.IndicatorWidth != 0;
                if (view.IndicatorWidth > 4) table.RowHeadersWidth = view.IndicatorWidth;
                if (table.RowCount != view.RowCount)
                {
                    table.RowCount = 0;
                    table.RowCount = view.RowCount;
                }
                FitColumns();
                findPanel.Visible = view.OptionsFind.AlwaysVisible;
                filterPanel.Visible = view.OptionsView.ShowAutoFilterRow;
                footer.Visible = view.OptionsView.ShowFooter;
                SyncFocusCore(view);
                view.CalculateSummaries();
                shownSettings = Settings(view);
                table.Invalidate();
                footer.Invalidate();
                PlaceFilterBoxes();
            }
            finally { syncing = false; }
        }

        /// <summary>The view's settings that the table shows, to notice changes made after the last refresh.</summary>
        static string Settings(GridView view)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(view.OptionsBehavior.Editable).Append(view.OptionsBehavior.ReadOnly).Append(view.OptionsFind.AlwaysVisible)
                .Append(view.OptionsView.ShowAutoFilterRow).Append(view.OptionsView.ShowFooter).Append(view.IndicatorWidth)
                .Append(view.RowHeight).Append(view.ColumnPanelRowHeight).Append(view.OptionsView.ColumnAutoWidth);
            foreach (GridColumn c in view.Columns)
                sb.Append('|').Append(c.Caption).Append(c.Width).Append(c.VisibleIndex).Append(c.OptionsColumn.AllowEdit)
                    .Append(c.DisplayFormat.FormatType).Append(c.DisplayFormat.FormatString).Append(c.Summary.Count);
            return sb.ToString();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            table.ContextMenuStrip = ContextMenuStrip;
        }

        void BuildColumns(GridView view, List<GridColumn> cols)
        {
            shown = cols;
            // The table keeps its first shown column through Clear; going to the first column scrolls back to it.
            if (table.CurrentCell != null) table.CurrentCell = table[0, table.CurrentCell.RowIndex];
            table.Columns.Clear();
            foreach (TextBox b in filterBoxes) b.Dispose();
            filterBoxes.Clear();
            foreach (GridColumn c in cols)
            {
                DataGridViewColumn dc;
                if (IsButtonEditor(c.ColumnEdit)) dc = new DataGridViewButtonColumn();
                else if (view.GetFieldType(c.FieldName) == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
                else dc = new DataGridViewTextBoxColumn();
                dc.Tag = c;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (!(dc is DataGridViewButtonColumn)) dc.ValueType = view.GetFieldType(c.FieldName);
                table.Columns.Add(dc);

                TextBox box = new TextBox { Tag = c, Text = c.autoFilterText };
                box.TextChanged += (s, e) => { c.autoFilterText = box.Text; view.RefreshData(); };
                filterBoxes.Add(box);
                filterPanel.Controls.Add(box);
            }
            UpdateColumns(view);
        }

        void UpdateColumns(GridView view)
        {
            foreach (DataGridViewColumn dc in table.Columns)
            {
                GridColumn c = (GridColumn)dc.Tag;
                dc.HeaderText = c.HeaderText;
                dc.ToolTipText = c.ToolTip ?? "";
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                dc.ReadOnly = !(dc is DataGridViewButtonColumn) && !(view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit);
                ApplyAppearance(dc.DefaultCellStyle, c.AppearanceCell);
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            ApplyAppearance(table.DefaultCellStyle, view.Appearance.Row);
            if (view.Appearance.HeaderPanel.Options.UseFont) table.ColumnHeadersDefaultCellStyle.Font = view.Appearance.HeaderPanel.Font;
        }

        static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
        }

        static bool IsButtonEditor(RepositoryItem item)
        {
            return item is RepositoryItemButtonEdit b && b.TextEditStyle == TextEditStyles.HideTextEditor;
        }

        /// <summary>A button editor with its text part: the cell shows the text and the button at its right.</summary>
        static bool IsTextButtonEditor(RepositoryItem item)
        {
            return item is RepositoryItemButtonEdit b && !(item is RepositoryItemPopupBase) && b.Buttons.Count > 0 && !IsButtonEditor(item);
        }

        /// <summary>The button part of a text button cell of the given bounds.</summary>
        static Rectangle TextButtonBounds(Rectangle cell)
        {
            int w = Math.Min(18, cell.Width / 2);
            return new Rectangle(cell.Right - w - 1, cell.Y + 1, w, Math.Max(1, cell.Height - 3));
        }

        /// <summary>Rows as tall as the largest of the row's and the columns' fonts, as in the real grid.</summary>
        int FontRowHeight()
        {
            int h = (table.DefaultCellStyle.Font ?? table.Font).Height;
            foreach (DataGridViewColumn dc in table.Columns)
                if (dc.DefaultCellStyle.Font != null) h = Math.Max(h, dc.DefaultCellStyle.Font.Height);
            return Math.Max(22, h + 6);
        }

        /// <summary>With the view's ColumnAutoWidth the visible columns share the table's width in proportion to their widths.</summary>
        void FitColumns()
        {
            GridView view = View;
            if (view == null || !view.OptionsView.ColumnAutoWidth || table.ColumnCount == 0) return;
            VScrollBar v = table.Controls.OfType<VScrollBar>().FirstOrDefault();
            int left = table.Width - 2 - (table.RowHeadersVisible ? table.RowHeadersWidth : 0) - (v != null && v.Visible ? v.Width : 0);
            int weight = table.Columns.Cast<DataGridViewColumn>().Sum(dc => Math.Max(0, ((GridColumn)dc.Tag).Width));
            bool was = syncing;
            syncing = true;
            try
            {
                foreach (DataGridViewColumn dc in table.Columns)
                {
                    int w = Math.Max(0, ((GridColumn)dc.Tag).Width);
                    dc.Width = Math.Max(dc.MinimumWidth, weight > 0 ? left * w / weight : 0);
                    left -= dc.Width;
                    weight -= w;
                }
            }
            finally { syncing = was; }
        }

        void PlaceFilterBoxes()
        {
            if (!filterPanel.Visible) return;
            for (int i = 0; i < filterBoxes.Count && i < table.ColumnCount; i++)
            {
                Rectangle r = table.GetColumnDisplayRectangle(i, false);
                filterBoxes[i].Visible = r.Width > 0;
                filterBoxes[i].SetBounds(r.X, 0, r.Width, filterPanel.Height);
            }
        }

        void OnFooterPaint(object sender, PaintEventArgs e)
        {
            GridView view = View;
            if (view == null) return;
            Font font = view.Appearance.FooterPanel.Options.UseFont && view.Appearance.FooterPanel.Font != null ? view.Appearance.FooterPanel.Font : Font;
            for (int i = 0; i < table.ColumnCount; i++)
            {
                GridColumn c = (GridColumn)table.Columns[i].Tag;
                if (c.Summary.Count == 0) continue;
                Rectangle r = table.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = string.Join(" ", c.Summary.Select(s => s.SummaryText));
                TextRenderer.DrawText(e.Graphics, text, font, new Rectangle(r.X, 0, r.Width, footer.Height), ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        // ---- cells ----

        GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < table.ColumnCount ? table.Columns[index].Tag as GridColumn : null;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (View == null || c == null) return;
            if (table.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                RepositoryItemButtonEdit b = (RepositoryItemButtonEdit)c.ColumnEdit;
                e.Value = b.Buttons.Count > 0 && !string.IsNullOrEmpty(b.Buttons[0].Caption) ? b.Buttons[0].Caption
                    : b.Buttons.Count > 0 && b.Buttons[0].Image != null ? "" : c.Caption;
                return;
            }
            e.Value = View.GetRowCellValue(e.RowIndex, c);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (View == null || c == null || pushing) return;
            // The value is written once: while CellValueChanged runs (a message box, a focus moved away) the edit
            // is not ended and written again.
            pushing = true;
            try { View.SetCellValue(e.RowIndex, c, e.Value); }
            finally { pushing = false; }
            RefreshView();
        }

        /// <summary>Applies the format conditions and the display formats that need string.Format.</summary>
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView view = View;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (view == null || c == null || e.RowIndex < 0) return;
            if (!(table.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && !(table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = ColumnView.FormatValue(c, e.Value);
                e.FormattingApplied = true;
            }
            foreach (StyleFormatCondition f in view.FormatConditions)
            {
                if (f.Column == null || (!f.ApplyToRow && f.Column != c)) continue;
                if (!f.IsFit(view.GetRowCellValue(e.RowIndex, f.Column))) continue;
                if (!f.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = f.Appearance.ForeColor;
                if (!f.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = f.Appearance.BackColor;
                if (f.Appearance.Options.UseFont && f.Appearance.Font != null) e.CellStyle.Font = f.Appearance.Font;
            }
        }

        /// <summary>Reads a typed number the way it is shown (with group separators).</summary>
        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            Type t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            string text = Convert.ToString(e.Value).Trim();
            if (text == "") { e.Value = DBNull.Value; e.ParsingApplied = true; return; }
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short))
            {
                decimal d;
                if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return;
                e.Value = Convert.ChangeType(d, t, CultureInfo.CurrentCulture);
                e.ParsingApplied = true;
            }
        }

        /// <summary>Draws the row indicator, letting CustomDrawRowIndicator set its text or draw it,
        /// and the image of a button cell whose editor button has one.</summary>
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridView view = View;
            if (view == null || e.RowIndex < 0) return;
            if (e.ColumnIndex >= 0)
            {
                GridColumn c = ColumnAt(e.ColumnIndex);
                if (c != null && IsTextButtonEditor(c.ColumnEdit))
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                    Rectangle r = TextButtonBounds(e.CellBounds);
                    ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                    EditorButton first = ((RepositoryItemButtonEdit)c.ColumnEdit).Buttons[0];
                    TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(first.Caption) ? "..." : first.Caption, Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                    return;
                }
                if (!(table.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || c == null) return;
                RepositoryItemButtonEdit b = (RepositoryItemButtonEdit)c.ColumnEdit;
                Image img = b.Buttons.Count > 0 ? b.Buttons[0].Image : null;
                if (img == null) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                int size = Math.Min(Math.Min(img.Width, e.CellBounds.Width - 4), e.CellBounds.Height - 4);
                if (size > 0)
                    e.Graphics.DrawImage(img, e.CellBounds.X + (e.CellBounds.Width - size) / 2, e.CellBounds.Y + (e.CellBounds.Height - size) / 2, size, size);
                e.Handled = true;
                return;
            }
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, view.Appearance.Row, e.RowIndex);
            if (view.RaiseCustomDrawRowIndicator(args)) { e.Handled = true; return; }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, table.RowHeadersDefaultCellStyle.Font ?? Font, e.CellBounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        void OnTablePaint(object sender, PaintEventArgs e)
        {
            GridView view = View;
            if (view != null && Settings(view) != shownSettings) RefreshView();
            if (view == null || view.RowCount != 0) return;
            Rectangle r = table.DisplayRectangle;
            r = new Rectangle(r.X, r.Y + table.ColumnHeadersHeight, r.Width, Math.Max(0, r.Height - table.ColumnHeadersHeight));
            view.RaiseCustomDrawEmptyForeground(new CustomDrawEventArgs(e.Graphics, r, view.Appearance.Empty));
        }

        /// <summary>A click on a button cell focuses its row and presses the column editor's first button.</summary>
        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (View == null || c == null || e.RowIndex < 0 || !(table.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            PressButton(e.RowIndex, c);
        }

        /// <summary>A click on the button part of a text button cell presses the column editor's first button.</summary>
        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (View == null || c == null || e.RowIndex < 0 || e.Button != MouseButtons.Left || !IsTextButtonEditor(c.ColumnEdit)) return;
            Rectangle cell = table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            if (TextButtonBounds(new Rectangle(0, 0, cell.Width, cell.Height)).Contains(e.X, e.Y)) PressButton(e.RowIndex, c);
        }

        /// <summary>While a text button cell is edited, a click on its right part presses the button with the typed value.</summary>
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.MouseDown -= OnEditingControlMouseDown;
            e.Control.MouseDown += OnEditingControlMouseDown;
        }

        void OnEditingControlMouseDown(object sender, MouseEventArgs e)
        {
            DataGridViewCell cell = table.CurrentCell;
            GridColumn c = cell == null ? null : ColumnAt(cell.ColumnIndex);
            if (c == null || e.Button != MouseButtons.Left || !IsTextButtonEditor(c.ColumnEdit)) return;
            Control box = (Control)sender;
            if (!TextButtonBounds(new Rectangle(0, 0, box.Width, box.Height)).Contains(e.X, e.Y)) return;
            int row = cell.RowIndex;
            table.EndEdit();
            PressButton(row, c);
        }

        void PressButton(int row, GridColumn c)
        {
            View.FocusedRowHandle = row;
            RepositoryItemButtonEdit b = (RepositoryItemButtonEdit)c.ColumnEdit;
            if (b.Buttons.Count == 0) return;
            ButtonPressedEventArgs args = new ButtonPressedEventArgs(b.Buttons[0]);
            b.RaiseButtonPressed(this, args);
            b.RaiseButtonClick(this, args);
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || View == null || table.CurrentCell == null) return;
            syncing = true;
            try { View.FocusedRowHandle = table.CurrentCell.RowIndex; }
            finally { syncing = false; }
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (View == null || c == null || e.Button != MouseButtons.Left) return;
            // Every left click sorts by this column alone, going from ascending to descending and
            // from anything else to ascending. Modifier keys are ignored here, unlike the real
            // grid, where Shift+click adds the column to the other sorted columns and Ctrl+click
            // clears its sort.
            DevExpress.Data.ColumnSortOrder next = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending
                ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            View.ClearSorting();
            c.SortOrder = next;
        }

        /// <summary>Moves the table's current row to the view's focused row.</summary>
        internal void SyncFocus(ColumnView view)
        {
            if (view != mainView || !IsHandleCreated || syncing || pushing) return;
            syncing = true;
            try { SyncFocusCore(view); }
            finally { syncing = false; }
        }

        void SyncFocusCore(ColumnView view)
        {
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= table.RowCount || table.ColumnCount == 0) return;
            int col = table.CurrentCell != null ? table.CurrentCell.ColumnIndex : 0;
            if (table.CurrentCell != null && table.CurrentCell.RowIndex == h) return;
            try { table.CurrentCell = table[Math.Max(0, col), h]; }
            catch (InvalidOperationException) { }
        }
    }

    public class GridEmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }
}
