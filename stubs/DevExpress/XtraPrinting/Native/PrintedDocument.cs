// Stand-in for the document that DevExpress printing builds (DevExpress is not served here): the laid-out
// pages of a report or link as a list of placed items, drawn on screen, on a printer or into a bitmap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>Pages of placed items; every length is in hundredths of an inch.</summary>
    internal sealed class PrintedDocument
    {
        public float PageWidth;
        public float PageHeight;
        public readonly List<PrintedPage> Pages = new List<PrintedPage>();
    }

    internal sealed class PrintedPage
    {
        public readonly List<PrintedItem> Items = new List<PrintedItem>();
    }

    /// <summary>One placed piece of a page: a text box, an image, the bars of a bar code or a line.</summary>
    internal sealed class PrintedItem
    {
        public RectangleF Bounds;
        public RectangleF TextBounds;
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Empty;
        public Color BorderColor = Color.Black;
        public BorderSide Borders;
        public float BorderWidth = 1f;
        public BorderDashStyle DashStyle;
        public TextAlignment Alignment = TextAlignment.TopLeft;
        public bool WordWrap = true;
        public float Angle;
        public Image Image;
        public List<RectangleF> Bars;
        public bool Line;
        /// <summary>Gives the text from the page number and the page count, once all pages are known.</summary>
        public Func<int, int, string> PageText;
    }

    /// <summary>Draws pages on a Graphics whose unit is set here to hundredths of an inch.</summary>
    internal static class DocumentPainter
    {
        /// <summary>
        /// Makes one world unit a hundredth of an inch, the page's top at offsetY. Text is drawn with
        /// fonts sized in world units (see WorldFont), since libgdiplus draws no text in Inch or
        /// Document page units.
        /// </summary>
        public static void SetUnits(Graphics g, float offsetY)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ResetTransform();
            g.ScaleTransform(g.DpiX / 100f, g.DpiY / 100f);
            g.TranslateTransform(0, offsetY);
        }

        /// <summary>The font with its size in hundredths of an inch, for a Graphics set up by SetUnits.</summary>
        public static Font WorldFont(Font font)
        {
            return new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);
        }

        public static void DrawPage(Graphics g, PrintedPage page, float offsetY = 0)
        {
            SetUnits(g, offsetY);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (PrintedItem item in page.Items)
                DrawItem(g, item);
        }

        static void DrawItem(Graphics g, PrintedItem item)
        {
            RectangleF r = item.Bounds;
            if (!item.BackColor.IsEmpty && item.BackColor.A > 0 && item.BackColor != Color.Transparent)
                using (var b = new SolidBrush(item.BackColor))
                    g.FillRectangle(b, r);
            if (item.Image != null)
                g.DrawImage(item.Image, FitImage(item.Image, r));
            if (item.Bars != null)
                foreach (RectangleF bar in item.Bars)
                    g.FillRectangle(Brushes.Black, bar);
            if (item.Line)
                using (var p = new Pen(item.ForeColor, item.BorderWidth))
                    g.DrawLine(p, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
            if (!string.IsNullOrEmpty(item.Text))
                DrawText(g, item);
            if (item.Borders != BorderSide.None)
                using (var p = new Pen(item.BorderColor, item.BorderWidth))
                {
                    if (item.DashStyle == BorderDashStyle.Dash) p.DashStyle = DashStyle.Dash;
                    if (item.DashStyle == BorderDashStyle.Dot) p.DashStyle = DashStyle.Dot;
                    if ((item.Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((item.Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((item.Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((item.Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }

        static void DrawText(Graphics g, PrintedItem item)
        {
            using (Font font = WorldFont(item.Font ?? SystemFonts.DefaultFont))
            using (var brush = new SolidBrush(item.ForeColor))
            using (StringFormat sf = MakeFormat(item.Alignment, item.WordWrap))
            {
                RectangleF tr = item.TextBounds;
                if (item.Angle == 0)
                {
                    g.DrawString(item.Text, font, brush, tr, sf);
                    return;
                }
                GraphicsState state = g.Save();
                sf.FormatFlags |= StringFormatFlags.NoClip;
                g.TranslateTransform(tr.Left + tr.Width / 2, tr.Top + tr.Height / 2);
                g.RotateTransform(-item.Angle);
                bool quarter = Math.Abs(item.Angle % 180) == 90;
                float w = quarter ? tr.Height : tr.Width, h = quarter ? tr.Width : tr.Height;
                g.DrawString(item.Text, font, brush, new RectangleF(-w / 2, -h / 2, w, h), sf);
                g.Restore(state);
            }
        }

        public static StringFormat MakeFormat(TextAlignment a, bool wordWrap)
        {
            var sf = new StringFormat();
            int col = (int)a % 3, row = (int)a / 3;
            sf.Alignment = col == 0 ? StringAlignment.Near : col == 1 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
            if (!wordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        /// <summary>The largest rectangle of the image's proportions centred in the bounds.</summary>
        public static RectangleF FitImage(Image image, RectangleF r)
        {
            if (image.Width == 0 || image.Height == 0) return r;
            float s = Math.Min(r.Width / image.Width, r.Height / image.Height);
            float w = image.Width * s, h = image.Height * s;
            return new RectangleF(r.Left + (r.Width - w) / 2, r.Top + (r.Height - h) / 2, w, h);
        }

        /// <summary>Draws one page into a bitmap of one pixel per hundredth of an inch, times the zoom.</summary>
        public static Bitmap RenderPage(PrintedDocument doc, PrintedPage page, float zoom)
        {
            var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(doc.PageWidth * zoom)),
                Math.Max(1, (int)Math.Ceiling(doc.PageHeight * zoom)));
            bmp.SetResolution(100 * zoom, 100 * zoom);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DrawPage(g, page);
            }
            return bmp;
        }

        /// <summary>A graphics of the same units as the pages, to measure text with.</summary>
        public static Graphics MeasureGraphics()
        {
            Graphics g = Graphics.FromImage(MeasureBitmap);
            SetUnits(g, 0);
            return g;
        }

        static readonly Bitmap MeasureBitmap = MakeMeasureBitmap();

        static Bitmap MakeMeasureBitmap()
        {
            var b = new Bitmap(1, 1);
            b.SetResolution(100, 100);
            return b;
        }
    }

    /// <summary>Hands the pages to a Windows Forms PrintDocument on the given printer.</summary>
    internal static class DocumentPrinter
    {
        public static void Print(PrintedDocument doc, string printerName)
        {
            // Without this, a missing printer shows as a NullReferenceException under mono.
            var installed = new List<string>();
            foreach (string p in PrinterSettings.InstalledPrinters) installed.Add(p);
            if (installed.Count == 0)
                throw new InvalidOperationException("No printer is installed.");
            if (!string.IsNullOrEmpty(printerName) && !installed.Contains(printerName))
                throw new InvalidOperationException("Printer '" + printerName + "' is not installed.");
            using (var pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    pd.PrinterSettings.PrinterName = printerName;
                bool landscape = doc.PageWidth > doc.PageHeight;
                pd.DefaultPageSettings.Landscape = landscape;
                pd.DefaultPageSettings.PaperSize = new PaperSize("Custom",
                    (int)Math.Round(landscape ? doc.PageHeight : doc.PageWidth),
                    (int)Math.Round(landscape ? doc.PageWidth : doc.PageHeight));
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                int next = 0;
                pd.PrintPage += (s, e) =>
                {
                    if (next < doc.Pages.Count)
                        DocumentPainter.DrawPage(e.Graphics, doc.Pages[next]);
                    next++;
                    e.HasMorePages = next < doc.Pages.Count;
                };
                pd.Print();
            }
        }
    }

    /// <summary>Writes the pages to an image file, all pages one under another, at 300 dots per inch.</summary>
    internal static class ImageExport
    {
        const float Dpi = 300f;

        public static void Write(PrintedDocument doc, string path)
        {
            float k = Dpi / 100f;
            int w = Math.Max(1, (int)Math.Ceiling(doc.PageWidth * k));
            int h = Math.Max(1, (int)Math.Ceiling(doc.PageHeight * k));
            using (var bmp = new Bitmap(w, h * Math.Max(1, doc.Pages.Count)))
            {
                bmp.SetResolution(Dpi, Dpi);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < doc.Pages.Count; i++)
                        DocumentPainter.DrawPage(g, doc.Pages[i], i * doc.PageHeight);
                }
                bmp.Save(path, FormatOf(path));
            }
        }

        static ImageFormat FormatOf(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".bmp": return ImageFormat.Bmp;
                case ".gif": return ImageFormat.Gif;
                case ".tif":
                case ".tiff": return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }
    }
}
