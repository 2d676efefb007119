// Stand-in for the document building of DevExpress.XtraReports (DevExpress is not served here): walks a
// report's bands over the rows of its data source and lays the controls out on pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportBuilder
    {
        /// <summary>The rows a band is printed for: its current row and the ranges its summaries add up.</summary>
        sealed class Scope
        {
            public DataRow Row;
            public int ReportEnd = -1;
            public int GroupStart, GroupEnd = -1;
        }

        readonly XtraReport report;
        readonly float k;
        readonly Graphics measure;
        readonly PrintedDocument doc = new PrintedDocument();
        List<DataRow> rows;
        List<GroupHeaderBand> groups;
        PrintedPage page;
        float y, bodyTop, contentBottom, left, contentWidth, topMargin, bottomMargin;
        int placed = -1;
        int column;
        float columnRowHeight;

        public ReportBuilder(XtraReport report)
        {
            this.report = report;
            k = 100f / report.Dpi;
            measure = DocumentPainter.MeasureGraphics();
        }

        public PrintedDocument Build()
        {
            try
            {
                rows = report.GetRows();
                groups = report.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
                SortByGroups();

                SizeF size = report.PageSizeInUnits();
                doc.PageWidth = size.Width * k;
                doc.PageHeight = size.Height * k;
                Band top = report.Bands[BandKind.TopMargin], bottom = report.Bands[BandKind.BottomMargin];
                topMargin = (top != null ? top.HeightF : report.Margins.Top) * k;
                bottomMargin = (bottom != null ? bottom.HeightF : report.Margins.Bottom) * k;
                left = report.Margins.Left * k;
                contentWidth = doc.PageWidth - left - report.Margins.Right * k;
                Band pageFooter = report.Bands[BandKind.PageFooter];
                contentBottom = doc.PageHeight - bottomMargin - (pageFooter != null && pageFooter.Visible ? pageFooter.HeightF * k : 0);

                // On the first page the report header comes before the page header.
                StartPage(false);
                PlaceBand(report.Bands[BandKind.ReportHeader], Whole(rows.Count > 0 ? rows[0] : null));
                PlacePageHeader();
                if (report.DataSource == null)
                    PlaceDetail(new Scope { Row = null });
                else
                    PlaceRows();
                PlaceBand(report.Bands[BandKind.ReportFooter], Whole(rows.Count > 0 ? rows[rows.Count - 1] : null));
                EndPage();

                for (int i = 0; i < doc.Pages.Count; i++)
                {
                    foreach (PrintedItem item in doc.Pages[i].Items)
                        if (item.PageText != null)
                            item.Text = item.PageText(i + 1, doc.Pages.Count);
                    // Only the watermark's Text is used: it is always drawn diagonally in light
                    // grey Verdana and put first, behind the page's items, whatever direction,
                    // font, colour or image an XtraReports Watermark is given.
                    if (!string.IsNullOrEmpty(report.Watermark.Text))
                        doc.Pages[i].Items.Insert(0, WatermarkItem());
                }
                return doc;
            }
            finally
            {
                measure.Dispose();
            }
        }

        /// <summary>The watermark text along the page's diagonal, in light grey.</summary>
        PrintedItem WatermarkItem()
        {
            var page = new RectangleF(0, 0, doc.PageWidth, doc.PageHeight);
            return new PrintedItem
            {
                Bounds = page,
                TextBounds = page,
                Text = report.Watermark.Text,
                Font = new Font("Verdana", Math.Max(8f, Math.Min(48f, doc.PageWidth / 12f))),
                ForeColor = Color.LightGray,
                Alignment = TextAlignment.MiddleCenter,
                WordWrap = false,
                Angle = (float)(Math.Atan2(doc.PageHeight, doc.PageWidth) * 180 / Math.PI)
            };
        }

        Scope Whole(DataRow row)
        {
            return new Scope { Row = row, ReportEnd = rows.Count - 1, GroupStart = 0, GroupEnd = rows.Count - 1 };
        }

        void SortByGroups()
        {
            if (groups.Count == 0 || rows.Count < 2) return;
            IOrderedEnumerable<DataRow> sorted = null;
            foreach (GroupHeaderBand g in groups)
                foreach (GroupField f in g.GroupFields)
                {
                    if (f.SortOrder == XRColumnSortOrder.None) continue;
                    string name = f.FieldName;
                    Func<DataRow, object> key = r => Field(r, name);
                    sorted = sorted == null ? rows.OrderBy(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
                }
            if (sorted != null) rows = sorted.ToList();
        }

        /// <summary>Group headers and footers around the detail rows; groups[0] is the outermost.</summary>
        void PlaceRows()
        {
            var starts = new int[groups.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                for (int g = 0; g < groups.Count; g++)
                    if (Breaks(g, i))
                    {
                        starts[g] = i;
                        int end = i;
                        while (end + 1 < rows.Count && !Breaks(g, end + 1)) end++;
                        PlaceBand(groups[g], new Scope { Row = rows[i], ReportEnd = i, GroupStart = i, GroupEnd = end });
                    }
                int inner = groups.Count > 0 ? starts[groups.Count - 1] : 0;
                PlaceDetail(new Scope { Row = rows[i], ReportEnd = i, GroupStart = inner, GroupEnd = i });
                placed = i;
                for (int g = groups.Count - 1; g >= 0; g--)
                    if (i + 1 == rows.Count || Breaks(g, i + 1))
                    {
                        GroupFooterBand footer = report.Bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == groups[g].Level);
                        PlaceBand(footer, new Scope { Row = rows[i], ReportEnd = i, GroupStart = starts[g], GroupEnd = i });
                    }
            }
        }

        /// <summary>Whether row i starts a new group at level index g (or any group outside it).</summary>
        bool Breaks(int g, int i)
        {
            if (i == 0) return true;
            for (int o = 0; o <= g; o++)
                foreach (GroupField f in groups[o].GroupFields)
                    if (ValueComparer.Instance.Compare(Field(rows[i - 1], f.FieldName), Field(rows[i], f.FieldName)) != 0)
                        return true;
            return false;
        }

        void StartPage(bool pageHeader = true)
        {
            page = new PrintedPage();
            doc.Pages.Add(page);
            PlaceFixed(report.Bands[BandKind.TopMargin], 0, PageScope());
            y = topMargin;
            bodyTop = y;
            if (pageHeader) PlacePageHeader();
        }

        void PlacePageHeader()
        {
            Band header = report.Bands[BandKind.PageHeader];
            if (header != null && header.Visible && header.RaiseBeforePrint())
            {
                List<PrintedItem> items;
                float h = Render(header, PageScope(), out items);
                Add(items, left, y);
                y += h;
            }
            bodyTop = y;
        }

        void EndPage()
        {
            FlushColumns();
            Band footer = report.Bands[BandKind.PageFooter];
            if (report.RollPaper)
            {
                if (footer != null && footer.Visible && footer.RaiseBeforePrint())
                {
                    List<PrintedItem> items;
                    float h = Render(footer, PageScope(), out items);
                    Add(items, left, y);
                    y += h;
                }
                doc.PageHeight = y + bottomMargin;
            }
            else if (footer != null && footer.Visible && footer.RaiseBeforePrint())
            {
                List<PrintedItem> items;
                Render(footer, PageScope(), out items);
                Add(items, left, contentBottom);
            }
            PlaceFixed(report.Bands[BandKind.BottomMargin], doc.PageHeight - bottomMargin, PageScope());
        }

        Scope PageScope()
        {
            DataRow row = placed >= 0 ? rows[placed] : rows.Count > 0 ? rows[0] : null;
            return new Scope { Row = row, ReportEnd = placed, GroupStart = 0, GroupEnd = placed };
        }

        void PlaceFixed(Band band, float top, Scope scope)
        {
            if (band == null || !band.Visible || band.Controls.Count == 0 || !band.RaiseBeforePrint()) return;
            List<PrintedItem> items;
            Render(band, scope, out items);
            Add(items, left, top);
        }

        void PlaceBand(Band band, Scope scope)
        {
            FlushColumns();
            if (band == null || !band.Visible || !band.RaiseBeforePrint()) return;
            List<PrintedItem> items;
            float h = Render(band, scope, out items);
            if (!report.RollPaper && y + h > contentBottom && y > bodyTop)
            {
                EndPage();
                StartPage();
            }
            Add(items, left, y);
            y += h;
        }

        /// <summary>A detail row; with several columns the rows go across, then down.</summary>
        void PlaceDetail(Scope scope)
        {
            var detail = report.Bands[BandKind.Detail] as DetailBand;
            if (detail == null) return;
            MultiColumn mc = detail.MultiColumn;
            if (mc.ColumnCount <= 1 || mc.Mode == MultiColumnMode.None)
            {
                PlaceBand(detail, scope);
                return;
            }
            if (!detail.Visible || !detail.RaiseBeforePrint()) return;
            List<PrintedItem> items;
            float h = Render(detail, scope, out items);
            float spacing = mc.ColumnSpacing * k;
            float width = mc.Mode == MultiColumnMode.UseColumnWidth
                ? mc.ColumnWidth * k
                : (contentWidth - spacing * (mc.ColumnCount - 1)) / mc.ColumnCount;
            if (column == 0 && !report.RollPaper && y + h > contentBottom && y > bodyTop)
            {
                EndPage();
                StartPage();
            }
            Add(items, left + column * (width + spacing), y);
            columnRowHeight = Math.Max(columnRowHeight, h);
            if (++column == mc.ColumnCount) FlushColumns();
        }

        void FlushColumns()
        {
            if (column == 0) return;
            y += columnRowHeight;
            column = 0;
            columnRowHeight = 0;
        }

        void Add(List<PrintedItem> items, float dx, float dy)
        {
            foreach (PrintedItem item in items)
            {
                item.Bounds.Offset(dx, dy);
                item.TextBounds.Offset(dx, dy);
                if (item.Bars != null)
                    for (int i = 0; i < item.Bars.Count; i++)
                    {
                        RectangleF b = item.Bars[i];
                        b.Offset(dx, dy);
                        item.Bars[i] = b;
                    }
                page.Items.Add(item);
            }
        }

        /// <summary>Lays the band's controls out from (0, 0); returns the band's height, grown to its controls.</summary>
        float Render(Band band, Scope scope, out List<PrintedItem> items)
        {
            items = new List<PrintedItem>();
            float bottom = band.HeightF * k;
            foreach (XRControl c in band.Controls)
                bottom = Math.Max(bottom, PlaceControl(c, 0, 0, scope, items));
            return bottom;
        }

        float PlaceControl(XRControl c, float ox, float oy, Scope scope, List<PrintedItem> items)
        {
            var r = new RectangleF(ox + c.LocationFloat.X * k, oy + c.LocationFloat.Y * k, c.SizeF.Width * k, c.SizeF.Height * k);
            return Place(c, r, scope, items);
        }

        /// <summary>Binds, runs BeforePrint and places one control in r; returns its bottom.</summary>
        float Place(XRControl c, RectangleF r, Scope scope, List<PrintedItem> items)
        {
            if (!c.Visible) return r.Top;
            Bind(c, scope);
            if (!c.RaiseBeforePrint() || !c.Visible) return r.Top;
            var table = c as XRTable;
            if (table != null) return PlaceTable(table, r, scope, items);

            PrintedItem item = NewItem(c, r);
            var label = c as XRLabel;
            var info = c as XRPageInfo;
            var picture = c as XRPictureBox;
            var barCode = c as XRBarCode;
            if (label != null)
            {
                item.Text = label.Text;
                item.Angle = label.Angle;
                // A label only ever grows to fit its text here and is never made smaller, unlike
                // XtraReports, where a label with CanShrink set can shrink.
                if (label.CanGrow && label.WordWrap && label.Angle == 0 && !string.IsNullOrEmpty(label.Text))
                {
                    float need;
                    using (Font font = DocumentPainter.WorldFont(item.Font))
                        need = measure.MeasureString(label.Text, font, new SizeF(Math.Max(1, item.TextBounds.Width), 100000f)).Height
                            + c.Padding.VerticalHundredths;
                    if (need > r.Height) Stretch(item, need);
                }
            }
            else if (info != null)
            {
                string format = info.Format;
                if (info.PageInfo == PageInfo.DateTime)
                    item.Text = string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, DateTime.Now);
                else
                    item.PageText = (n, total) => string.Format(string.IsNullOrEmpty(format) ? "{0} / {1}" : format, n, total);
            }
            else if (c is XRLine)
                item.Line = true;
            else if (picture != null)
                item.Image = picture.Image;
            else if (barCode != null)
                DrawBars(barCode, item);
            items.Add(item);
            float bottom = item.Bounds.Bottom;
            foreach (XRControl child in c.Controls)
                bottom = Math.Max(bottom, PlaceControl(child, item.Bounds.Left, item.Bounds.Top, scope, items));
            return bottom;
        }

        static void Stretch(PrintedItem item, float height)
        {
            float grow = height - item.Bounds.Height;
            item.Bounds.Height = height;
            item.TextBounds.Height += grow;
        }

        /// <summary>Rows share the table's height and cells the row's width by weight; a row grows to its tallest cell.</summary>
        float PlaceTable(XRTable table, RectangleF r, Scope scope, List<PrintedItem> items)
        {
            var visibleRows = table.Rows.Where(row => row.Visible).ToList();
            double rowWeights = visibleRows.Sum(row => row.Weight);
            float top = r.Top;
            foreach (XRTableRow row in visibleRows)
            {
                float h = rowWeights > 0 ? (float)(r.Height * row.Weight / rowWeights) : r.Height;
                if (!row.RaiseBeforePrint()) continue;
                double cellWeights = row.Cells.Sum(cell => cell.Weight);
                float x = r.Left, bottom = top + h;
                var cellItems = new List<PrintedItem>();
                foreach (XRTableCell cell in row.Cells)
                {
                    float w = cellWeights > 0 ? (float)(r.Width * cell.Weight / cellWeights) : 0;
                    int before = items.Count;
                    bottom = Math.Max(bottom, Place(cell, new RectangleF(x, top, w, h), scope, items));
                    if (items.Count > before) cellItems.Add(items[before]);
                    x += w;
                }
                foreach (PrintedItem item in cellItems)
                    if (item.Bounds.Bottom < bottom) Stretch(item, bottom - item.Bounds.Top);
                top = bottom;
            }
            return Math.Max(top, r.Bottom);
        }

        PrintedItem NewItem(XRControl c, RectangleF r)
        {
            return new PrintedItem
            {
                Bounds = r,
                TextBounds = c.Padding.Deflate(r),
                Font = c.Font,
                ForeColor = c.ForeColor,
                BackColor = c.BackColor,
                BorderColor = c.BorderColor,
                Borders = c.Borders,
                BorderWidth = c.BorderWidth,
                DashStyle = c.BorderDashStyle,
                Alignment = c.TextAlignment,
                WordWrap = c.WordWrap
            };
        }

        /// <summary>Bars of the symbology in the text bounds, the text under them.</summary>
        void DrawBars(XRBarCode barCode, PrintedItem item)
        {
            string text = barCode.Text ?? "";
            // The text is always written under the bars here, while XtraReports leaves it out when
            // ShowText is false.
            item.Text = text;
            item.Alignment = TextAlignment.BottomCenter;
            item.WordWrap = false;
            int[] widths = barCode.Symbology != null ? barCode.Symbology.Encode(text) : null;
            if (widths == null) return;
            RectangleF area = item.TextBounds;
            float textHeight = item.Font.GetHeight(100f);
            float barHeight = Math.Max(1, area.Height - textHeight);
            int modules = widths.Sum();
            float module = barCode.AutoModule ? area.Width / modules : barCode.Module * k;
            float total = module * modules;
            int col = (int)barCode.Alignment % 3;
            float x = col == 0 ? area.Left : col == 1 ? area.Left + (area.Width - total) / 2 : area.Right - total;
            item.Bars = new List<RectangleF>();
            for (int i = 0; i < widths.Length; i++)
            {
                float w = widths[i] * module;
                if (i % 2 == 0) item.Bars.Add(new RectangleF(x, area.Top, w, barHeight));
                x += w;
            }
        }

        /// <summary>Puts the bound value, or the summary of it, into the control's Text.</summary>
        void Bind(XRControl c, Scope scope)
        {
            XRBinding b = c.DataBindings["Text"];
            if (b == null) return;
            string format = b.FormatString;
            object value;
            var label = c as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                // A summary here always adds the values up, while XtraReports' XRSummary can also
                // count, average and more, as its Func chooses.
                value = Sum(scope, label.Summary.Running, b.ColumnName);
                if (!string.IsNullOrEmpty(label.Summary.FormatString)) format = label.Summary.FormatString;
            }
            else
                value = scope.Row != null ? Field(scope.Row, b.ColumnName) : null;
            c.Text = FormatValue(value, format);
        }

        object Sum(Scope scope, SummaryRunning running, string column)
        {
            // Any running mode other than Group adds from the first row, so a Page summary here
            // covers every row placed so far, not only the rows on the current page as in
            // XtraReports.
            int from = running == SummaryRunning.Group ? scope.GroupStart : 0;
            int to = running == SummaryRunning.Group ? scope.GroupEnd : scope.ReportEnd;
            if (to < from) return null;
            decimal sum = 0;
            for (int i = from; i <= to && i < rows.Count; i++)
            {
                object v = Field(rows[i], column);
                if (v == null) continue;
                try
                {
                    sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
            }
            return sum;
        }

        static object Field(DataRow row, string column)
        {
            if (row == null || string.IsNullOrEmpty(column) || !row.Table.Columns.Contains(column)) return null;
            object v = row[column];
            return v == DBNull.Value ? null : v;
        }

        static string FormatValue(object value, string format)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Orders group values: empty first, then by their own comparison, else as text.</summary>
        sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            }
        }
    }
}
