// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress is not served here): the table view,
// its options and appearances, its custom-draw events, and its export to an Excel file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = NewAppearance();
        public AppearanceObject FocusedRow { get; } = NewAppearance();
        public AppearanceObject FooterPanel { get; } = NewAppearance();
        public AppearanceObject GroupFooter { get; } = NewAppearance();
        public AppearanceObject GroupPanel { get; } = NewAppearance();
        public AppearanceObject GroupRow { get; } = NewAppearance();
        public AppearanceObject HeaderPanel { get; } = NewAppearance();
        public AppearanceObject Row { get; } = NewAppearance();
        public AppearanceObject SelectedRow { get; } = NewAppearance();

        /// <summary>An appearance that reads the default font until a font of its own is set.</summary>
        internal static AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject { Font = Control.DefaultFont };
            a.Options.UseFont = false;
            return a;
        }
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool SearchInPreview { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        /// <summary>The visible columns share the view's width in proportion to their widths.</summary>
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
    }

    public class GridView : ColumnView
    {
        Form customizationForm;

        public GridView() { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int IndicatorWidth { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public string GroupPanelText { get; set; } = "";

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        /// <summary>Groups show their rows here always, so expanding and collapsing only redraw.</summary>
        public void ExpandAllGroups() { LayoutChanged(); }
        public void CollapseAllGroups() { LayoutChanged(); }

        /// <summary>Fits each visible column to its caption and the longest text of its cells (the first thousand rows).</summary>
        public void BestFitColumns()
        {
            Font font = GridControl != null ? GridControl.Font : Control.DefaultFont;
            foreach (GridColumn c in Columns)
            {
                if (!c.Visible) continue;
                int w = TextRenderer.MeasureText(c.HeaderText, font).Width;
                // The row limit is fixed here, whereas DevExpress measures every row unless
                // OptionsView.BestFitMaxRowCount sets a cap.
                for (int i = 0; i < Math.Min(RowCount, 1000); i++)
                    w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(i, c), font).Width);
                w += 12;
                if (c.MaxWidth > 0) w = Math.Min(w, c.MaxWidth);
                c.Width = Math.Max(w, c.MinWidth);
            }
            LayoutChanged();
        }

        /// <summary>A small window that lists the hidden columns; double-clicking one shows it again.</summary>
        public Form CustomizationForm { get { return customizationForm; } }

        public void ShowCustomization()
        {
            if (customizationForm == null || customizationForm.IsDisposed)
            {
                customizationForm = new Form { Text = "Customization", Size = new Size(200, 260), ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
                ListBox box = new ListBox { Dock = DockStyle.Fill };
                // DevExpress's customization form also lets hidden columns be dragged back onto
                // the column header panel; this one has no drag and drop.
                box.DoubleClick += (s, e) =>
                {
                    if (box.SelectedItem is GridColumn c) { c.Visible = true; box.Items.Remove(c); }
                };
                customizationForm.Controls.Add(box);
                Form made = customizationForm;
                if (GridControl != null) GridControl.Disposed += (s, e) => made.Dispose();   // it goes with its grid
                customizationForm.VisibleChanged += (s, e) =>
                {
                    if (!customizationForm.Visible) return;
                    box.Items.Clear();
                    foreach (GridColumn c in Columns) if (!c.Visible) box.Items.Add(c);
                };
            }
            customizationForm.Show();
        }

        /// <summary>Writes the rows the view shows, with its visible columns, as an Excel XML workbook.</summary>
        public void ExportToXls(string filePath)
        {
            // DevExpress writes a binary Excel 97-2003 file here; this writes SpreadsheetML XML
            // under whatever path is given. Numeric values become Number cells and everything else
            // becomes display text, with none of the grid's cell appearance or grouping.
            List<GridColumn> cols = Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"Sheet1\"><Table>");
            sb.Append("<Row>");
            foreach (GridColumn c in cols) sb.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(c.HeaderText)).Append("</Data></Cell>");
            sb.AppendLine("</Row>");
            for (int i = 0; i < RowCount; i++)
            {
                sb.Append("<Row>");
                foreach (GridColumn c in cols)
                {
                    object v = GetRowCellValue(i, c);
                    bool number = v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal;
                    string text = number ? Convert.ToString(v, CultureInfo.InvariantCulture) : GetRowCellDisplayText(i, c);
                    sb.Append("<Cell><Data ss:Type=\"").Append(number ? "Number" : "String").Append("\">")
                        .Append(SecurityElement.Escape(text)).Append("</Data></Cell>");
                }
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Computes every footer summary of the visible columns over the rows the view shows.</summary>
        internal void CalculateSummaries()
        {
            foreach (GridColumn c in Columns)
                foreach (GridColumnSummaryItem s in c.Summary)
                    s.Calculate(GetColumnValues(string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName));
            foreach (GridGroupSummaryItem s in GroupSummary)
                s.Calculate(GetColumnValues(s.FieldName));
        }

        internal bool RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            CustomDrawRowIndicator?.Invoke(this, e);
            return e.Handled;
        }

        internal bool RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e)
        {
            CustomDrawEmptyForeground?.Invoke(this, e);
            return e.Handled;
        }
    }

    /// <summary>What the row indicator shows; a handler may set the text (e.g. the row number).</summary>
    public class RowIndicatorInfo
    {
        public string DisplayText { get; set; } = "";
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle)
            : base(graphics, bounds, appearance)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
        public RowIndicatorInfo Info { get; } = new RowIndicatorInfo();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
