// Stand-in for the layout files (.repx) of DevExpress.XtraReports (DevExpress is not served here): the
// report's page settings, bands, controls, bindings, summaries and parameters in an XML format of this
// stand-in's own. Event handlers and data sources are code and are not kept.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Writes an XtraReport's page settings, parameters and band tree to an XML file, and rebuilds
    /// them from that file. Save hands each band to WriteControl, which emits one Control element
    /// per control and recurses into children, so tables nest their rows and rows nest their cells.
    /// Load clears the parameters and bands first, then ReadControl creates each control from its
    /// Type name and attaches its children to the row's Cells, the table's Rows or the plain
    /// Controls list. Every non-style attribute must be present on load, since a missing one fails
    /// in its cast or parse, and numbers use the invariant culture with the "R" format so that they
    /// read back unchanged.
    /// </summary>
    internal static class ReportLayout
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Save(XtraReport report, string path)
        {
            var root = new XElement("Report",
                new XAttribute("Unit", report.ReportUnit),
                new XAttribute("PageWidth", report.PageWidth),
                new XAttribute("PageHeight", report.PageHeight),
                new XAttribute("PaperKind", report.PaperKind),
                new XAttribute("Margins", string.Join(",", report.Margins.Left, report.Margins.Right, report.Margins.Top, report.Margins.Bottom)),
                new XAttribute("Landscape", report.Landscape),
                new XAttribute("RollPaper", report.RollPaper),
                new XAttribute("DataMember", report.DataMember ?? ""),
                new XAttribute("PrinterName", report.PrinterName ?? ""),
                new XAttribute("RequestParameters", report.RequestParameters));
            WriteStyle(report, root);
            foreach (Parameter p in report.Parameters)
                root.Add(new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Value", Convert.ToString(p.Value, Inv) ?? "")));
            foreach (Band band in report.Bands)
                root.Add(WriteControl(band));
            new XDocument(root).Save(path);
        }

        public static void Load(XtraReport report, string path)
        {
            XElement root = XDocument.Load(path).Root;
            report.ReportUnit = Enum<ReportUnit>(root, "Unit");
            report.PaperKind = Enum<PaperKind>(root, "PaperKind");
            report.PageWidth = (int)Num(root, "PageWidth");
            report.PageHeight = (int)Num(root, "PageHeight");
            int[] m = ((string)root.Attribute("Margins")).Split(',').Select(s => int.Parse(s, Inv)).ToArray();
            report.Margins = new Margins(m[0], m[1], m[2], m[3]);
            report.Landscape = (bool)root.Attribute("Landscape");
            report.RollPaper = (bool)root.Attribute("RollPaper");
            report.DataMember = Empty((string)root.Attribute("DataMember"));
            report.PrinterName = Empty((string)root.Attribute("PrinterName"));
            report.RequestParameters = (bool)root.Attribute("RequestParameters");
            ReadStyle(report, root);
            report.Parameters.Clear();
            foreach (XElement p in root.Elements("Parameter"))
                report.Parameters.Add(new Parameter { Name = (string)p.Attribute("Name"), Value = (string)p.Attribute("Value") });
            report.Bands.Clear();
            foreach (XElement b in root.Elements("Control"))
                report.Bands.Add((Band)ReadControl(b));
        }

        static XElement WriteControl(XRControl c)
        {
            var e = new XElement("Control", new XAttribute("Type", c.GetType().Name), new XAttribute("Name", c.Name ?? ""));
            e.Add(new XAttribute("Text", c.Text ?? ""),
                new XAttribute("Location", F(c.LocationFloat.X) + "," + F(c.LocationFloat.Y)),
                new XAttribute("Size", F(c.SizeF.Width) + "," + F(c.SizeF.Height)),
                new XAttribute("Visible", c.Visible), new XAttribute("CanGrow", c.CanGrow), new XAttribute("WordWrap", c.WordWrap));
            WriteStyle(c, e);
            var band = c as Band;
            if (band != null) e.Add(new XAttribute("Height", F(band.HeightF)));
            var detail = c as DetailBand;
            if (detail != null)
                e.Add(new XAttribute("Columns", string.Join(",", detail.MultiColumn.ColumnCount, F(detail.MultiColumn.ColumnSpacing),
                    F(detail.MultiColumn.ColumnWidth), (int)detail.MultiColumn.Layout, (int)detail.MultiColumn.Mode)));
            var header = c as GroupHeaderBand;
            if (header != null)
            {
                e.Add(new XAttribute("Level", header.Level));
                foreach (GroupField f in header.GroupFields)
                    e.Add(new XElement("GroupField", new XAttribute("Field", f.FieldName), new XAttribute("Order", f.SortOrder)));
            }
            var footer = c as GroupFooterBand;
            if (footer != null) e.Add(new XAttribute("Level", footer.Level));
            var label = c as XRLabel;
            if (label != null)
                e.Add(new XAttribute("Angle", F(label.Angle)), new XAttribute("Running", label.Summary.Running),
                    new XAttribute("SummaryFormat", label.Summary.FormatString ?? ""));
            var cell = c as XRTableCell;
            if (cell != null) e.Add(new XAttribute("Weight", cell.Weight.ToString("R", Inv)));
            var row = c as XRTableRow;
            if (row != null)
            {
                e.Add(new XAttribute("Weight", row.Weight.ToString("R", Inv)));
                foreach (XRTableCell x in row.Cells) e.Add(WriteControl(x));
            }
            var table = c as XRTable;
            if (table != null)
                foreach (XRTableRow x in table.Rows) e.Add(WriteControl(x));
            var info = c as XRPageInfo;
            if (info != null) e.Add(new XAttribute("PageInfo", info.PageInfo), new XAttribute("Format", info.Format ?? ""));
            var barCode = c as XRBarCode;
            if (barCode != null)
            {
                var code128 = barCode.Symbology as Code128Generator;
                e.Add(new XAttribute("Module", F(barCode.Module)), new XAttribute("AutoModule", barCode.AutoModule),
                    new XAttribute("Alignment", barCode.Alignment),
                    new XAttribute("Charset", code128 != null ? code128.CharacterSet : Code128Charset.CharsetAuto));
            }
            foreach (XRBinding b in c.DataBindings)
                e.Add(new XElement("Binding", new XAttribute("Property", b.PropertyName), new XAttribute("Member", b.DataMember ?? ""),
                    new XAttribute("Format", b.FormatString ?? "")));
            foreach (XRControl child in c.Controls)
                e.Add(WriteControl(child));
            return e;
        }

        static XRControl ReadControl(XElement e)
        {
            XRControl c = Create((string)e.Attribute("Type"));
            c.Name = Empty((string)e.Attribute("Name"));
            c.Text = (string)e.Attribute("Text");
            float[] loc = Floats(e, "Location"), size = Floats(e, "Size");
            c.LocationFloat = new PointFloat(loc[0], loc[1]);
            c.SizeF = new SizeF(size[0], size[1]);
            c.Visible = (bool)e.Attribute("Visible");
            c.CanGrow = (bool)e.Attribute("CanGrow");
            c.WordWrap = (bool)e.Attribute("WordWrap");
            ReadStyle(c, e);
            var band = c as Band;
            if (band != null) band.HeightF = Num(e, "Height");
            var detail = c as DetailBand;
            if (detail != null)
            {
                string[] mc = ((string)e.Attribute("Columns")).Split(',');
                detail.MultiColumn.ColumnCount = int.Parse(mc[0], Inv);
                detail.MultiColumn.ColumnSpacing = float.Parse(mc[1], Inv);
                detail.MultiColumn.ColumnWidth = float.Parse(mc[2], Inv);
                detail.MultiColumn.Layout = (ColumnLayout)int.Parse(mc[3], Inv);
                detail.MultiColumn.Mode = (MultiColumnMode)int.Parse(mc[4], Inv);
            }
            var header = c as GroupHeaderBand;
            if (header != null)
            {
                header.Level = (int)Num(e, "Level");
                foreach (XElement f in e.Elements("GroupField"))
                    header.GroupFields.Add(new GroupField((string)f.Attribute("Field"), Enum<XRColumnSortOrder>(f, "Order")));
            }
            var footer = c as GroupFooterBand;
            if (footer != null) footer.Level = (int)Num(e, "Level");
            var label = c as XRLabel;
            if (label != null)
            {
                label.Angle = Num(e, "Angle");
                label.Summary.Running = Enum<SummaryRunning>(e, "Running");
                label.Summary.FormatString = Empty((string)e.Attribute("SummaryFormat"));
            }
            var cell = c as XRTableCell;
            if (cell != null) cell.Weight = double.Parse((string)e.Attribute("Weight"), Inv);
            var row = c as XRTableRow;
            if (row != null) row.Weight = double.Parse((string)e.Attribute("Weight"), Inv);
            var info = c as XRPageInfo;
            if (info != null)
            {
                info.PageInfo = Enum<PageInfo>(e, "PageInfo");
                info.Format = Empty((string)e.Attribute("Format"));
            }
            var barCode = c as XRBarCode;
            if (barCode != null)
            {
                barCode.Module = Num(e, "Module");
                barCode.AutoModule = (bool)e.Attribute("AutoModule");
                barCode.Alignment = Enum<TextAlignment>(e, "Alignment");
                // Any bar code loads with a Code 128 symbology whatever it was saved with, and
                // only the character set carries over (it is written as automatic for other
                // symbologies), unlike DevExpress layouts, which keep the symbology type and its
                // settings.
                barCode.Symbology = new Code128Generator { CharacterSet = Enum<Code128Charset>(e, "Charset") };
            }
            foreach (XElement b in e.Elements("Binding"))
                c.DataBindings.Add((string)b.Attribute("Property"), null, (string)b.Attribute("Member"), Empty((string)b.Attribute("Format")));
            foreach (XElement child in e.Elements("Control"))
            {
                XRControl x = ReadControl(child);
                if (row != null) row.Cells.Add((XRTableCell)x);
                else if (c is XRTable) ((XRTable)c).Rows.Add((XRTableRow)x);
                else c.Controls.Add(x);
            }
            return c;
        }

        static XRControl Create(string type)
        {
            switch (type)
            {
                case "TopMarginBand": return new TopMarginBand();
                case "BottomMarginBand": return new BottomMarginBand();
                case "ReportHeaderBand": return new ReportHeaderBand();
                case "ReportFooterBand": return new ReportFooterBand();
                case "PageHeaderBand": return new PageHeaderBand();
                case "PageFooterBand": return new PageFooterBand();
                case "GroupHeaderBand": return new GroupHeaderBand();
                case "GroupFooterBand": return new GroupFooterBand();
                case "DetailBand": return new DetailBand();
                case "XRLabel": return new XRLabel();
                case "XRTable": return new XRTable();
                case "XRTableRow": return new XRTableRow();
                case "XRTableCell": return new XRTableCell();
                case "XRLine": return new XRLine();
                case "XRPictureBox": return new XRPictureBox();
                case "XRPageInfo": return new XRPageInfo();
                case "XRBarCode": return new XRBarCode();
                // Only the types listed above can be loaded and any other name throws here, unlike
                // DevExpress, which can load every report control its layouts may hold.
                default: throw new FormatException("Unknown report control type " + type);
            }
        }

        /// <summary>Style values; only those the control sets itself, so that the rest still come from its parent.</summary>
        static void WriteStyle(XRControl c, XElement e)
        {
            XRControl own = c.Parent;
            Font f = c.Font;
            if (own == null || !f.Equals(own.Font))
                e.Add(new XAttribute("Font", (f.OriginalFontName ?? f.Name) + "," + F(f.SizeInPoints) + "," + (int)f.Style));
            if (own == null || c.ForeColor != own.ForeColor) e.Add(new XAttribute("ForeColor", c.ForeColor.ToArgb()));
            if (own == null || c.BackColor != own.BackColor) e.Add(new XAttribute("BackColor", c.BackColor.ToArgb()));
            if (own == null || c.BorderColor != own.BorderColor) e.Add(new XAttribute("BorderColor", c.BorderColor.ToArgb()));
            if (own == null || c.Borders != own.Borders) e.Add(new XAttribute("Borders", (int)c.Borders));
            if (own == null || c.BorderWidth != own.BorderWidth) e.Add(new XAttribute("BorderWidth", F(c.BorderWidth)));
            if (own == null || c.BorderDashStyle != own.BorderDashStyle) e.Add(new XAttribute("BorderDashStyle", c.BorderDashStyle));
            if (own == null || !c.Padding.Equals(own.Padding))
                e.Add(new XAttribute("Padding", string.Join(",", c.Padding.Left, c.Padding.Right, c.Padding.Top, c.Padding.Bottom, F(c.Padding.Dpi))));
            if (own == null || c.TextAlignment != own.TextAlignment) e.Add(new XAttribute("TextAlignment", c.TextAlignment));
        }

        static void ReadStyle(XRControl c, XElement e)
        {
            var font = (string)e.Attribute("Font");
            if (font != null)
            {
                string[] p = font.Split(',');
                c.Font = new Font(p[0], float.Parse(p[1], Inv), (FontStyle)int.Parse(p[2], Inv));
            }
            if (e.Attribute("ForeColor") != null) c.ForeColor = Color.FromArgb((int)e.Attribute("ForeColor"));
            if (e.Attribute("BackColor") != null) c.BackColor = Color.FromArgb((int)e.Attribute("BackColor"));
            if (e.Attribute("BorderColor") != null) c.BorderColor = Color.FromArgb((int)e.Attribute("BorderColor"));
            if (e.Attribute("Borders") != null) c.Borders = (BorderSide)(int)e.Attribute("Borders");
            if (e.Attribute("BorderWidth") != null) c.BorderWidth = Num(e, "BorderWidth");
            if (e.Attribute("BorderDashStyle") != null) c.BorderDashStyle = Enum<BorderDashStyle>(e, "BorderDashStyle");
            if (e.Attribute("Padding") != null)
            {
                string[] p = ((string)e.Attribute("Padding")).Split(',');
                c.Padding = new PaddingInfo(int.Parse(p[0], Inv), int.Parse(p[1], Inv), int.Parse(p[2], Inv), int.Parse(p[3], Inv), float.Parse(p[4], Inv));
            }
            if (e.Attribute("TextAlignment") != null) c.TextAlignment = Enum<TextAlignment>(e, "TextAlignment");
        }

        static string F(float v)
        {
            return v.ToString("R", Inv);
        }

        static float Num(XElement e, string name)
        {
            return float.Parse((string)e.Attribute(name), Inv);
        }

        static float[] Floats(XElement e, string name)
        {
            return ((string)e.Attribute(name)).Split(',').Select(s => float.Parse(s, Inv)).ToArray();
        }

        static T Enum<T>(XElement e, string name) where T : struct
        {
            return (T)System.Enum.Parse(typeof(T), (string)e.Attribute(name));
        }

        static string Empty(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
