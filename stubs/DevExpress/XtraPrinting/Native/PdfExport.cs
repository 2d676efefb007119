// Stand-in for the PDF export of DevExpress printing (DevExpress is not served here): a small PDF writer
// that puts the pages' text in the standard fonts, their bars, lines, borders and images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting.Native
{
    internal static class PdfExport
    {
        // Standard fonts: Helvetica and Times, regular and bold.
        static readonly string[] FontNames = { "Helvetica", "Helvetica-Bold", "Times-Roman", "Times-Bold" };

        public static void Write(PrintedDocument doc, string path)
        {
            var objects = new List<byte[]>();
            // 1 catalog, 2 page tree, 3..6 fonts; pages, contents and images follow.
            objects.Add(null);
            objects.Add(null);
            foreach (string f in FontNames)
                objects.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /" + f + " /Encoding /WinAnsiEncoding >>"));
            string fontRes = "/F0 3 0 R /F1 4 0 R /F2 5 0 R /F3 6 0 R";
            float pw = doc.PageWidth * 0.72f, ph = doc.PageHeight * 0.72f;
            var kids = new StringBuilder();
            using (Graphics measure = DocumentPainter.MeasureGraphics())
            {
                foreach (PrintedPage page in doc.Pages)
                {
                    var images = new List<int>();
                    string content = PageContent(page, doc.PageHeight, measure, objects, images);
                    byte[] data = Encoding.GetEncoding(1252).GetBytes(content);
                    // Content streams, like the image streams, are written uncompressed, whereas
                    // DevExpress compresses its PDF output by default.
                    objects.Add(Concat(Ascii("<< /Length " + data.Length + " >>\nstream\n"), data, Ascii("\nendstream")));
                    int contentId = objects.Count;
                    var xo = new StringBuilder();
                    foreach (int id in images) xo.Append(" /Im" + id + " " + id + " 0 R");
                    objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(pw) + " " + N(ph) + "] /Resources << /Font << " +
                        fontRes + " >> /XObject <<" + xo + " >> >> /Contents " + contentId + " 0 R >>"));
                    kids.Append(objects.Count + " 0 R ");
                }
            }
            objects[0] = Ascii("<< /Type /Catalog /Pages 2 0 R >>");
            objects[1] = Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + doc.Pages.Count + " >>");

            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var offsets = new List<long>();
                WriteBytes(fs, Ascii("%PDF-1.4\n"));
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(fs.Position);
                    WriteBytes(fs, Ascii((i + 1) + " 0 obj\n"));
                    WriteBytes(fs, objects[i]);
                    WriteBytes(fs, Ascii("\nendobj\n"));
                }
                long xref = fs.Position;
                var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) sb.Append(o.ToString("D10") + " 00000 n \n");
                sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                WriteBytes(fs, Ascii(sb.ToString()));
            }
        }

        static string PageContent(PrintedPage page, float pageHeight, Graphics measure, List<byte[]> objects, List<int> images)
        {
            var c = new StringBuilder();
            Func<float, string> X = v => N(v * 0.72f);
            Func<float, string> Y = v => N((pageHeight - v) * 0.72f);
            foreach (PrintedItem item in page.Items)
            {
                RectangleF r = item.Bounds;
                if (!item.BackColor.IsEmpty && item.BackColor.A > 0 && item.BackColor != Color.Transparent)
                    c.Append(Rgb(item.BackColor) + " rg " + X(r.Left) + " " + Y(r.Bottom) + " " + N(r.Width * 0.72f) + " " + N(r.Height * 0.72f) + " re f\n");
                if (item.Image != null)
                {
                    objects.Add(ImageObject(item.Image));
                    int id = objects.Count;
                    images.Add(id);
                    RectangleF ir = DocumentPainter.FitImage(item.Image, r);
                    c.Append("q " + N(ir.Width * 0.72f) + " 0 0 " + N(ir.Height * 0.72f) + " " + X(ir.Left) + " " + Y(ir.Bottom) + " cm /Im" + id + " Do Q\n");
                }
                if (item.Bars != null)
                {
                    c.Append("0 0 0 rg\n");
                    foreach (RectangleF b in item.Bars)
                        c.Append(X(b.Left) + " " + Y(b.Bottom) + " " + N(b.Width * 0.72f) + " " + N(b.Height * 0.72f) + " re f\n");
                }
                if (item.Line)
                    c.Append(Rgb(item.ForeColor) + " RG " + N(item.BorderWidth * 0.72f) + " w [] 0 d " + X(r.Left) + " " + Y(r.Top + r.Height / 2) + " m " +
                        X(r.Right) + " " + Y(r.Top + r.Height / 2) + " l S\n");
                if (!string.IsNullOrEmpty(item.Text))
                    Text(c, item, measure, pageHeight);
                if (item.Borders != BorderSide.None)
                {
                    // Every style but Dash and Dot prints solid here, while DevExpress draws
                    // dash-dot, dash-dot-dot and double borders in their own styles.
                    string dash = item.DashStyle == BorderDashStyle.Dash ? "[3 2] 0 d" : item.DashStyle == BorderDashStyle.Dot ? "[1 1] 0 d" : "[] 0 d";
                    c.Append(Rgb(item.BorderColor) + " RG " + N(item.BorderWidth * 0.72f) + " w " + dash + "\n");
                    if ((item.Borders & BorderSide.Left) != 0) c.Append(X(r.Left) + " " + Y(r.Top) + " m " + X(r.Left) + " " + Y(r.Bottom) + " l S\n");
                    if ((item.Borders & BorderSide.Top) != 0) c.Append(X(r.Left) + " " + Y(r.Top) + " m " + X(r.Right) + " " + Y(r.Top) + " l S\n");
                    if ((item.Borders & BorderSide.Right) != 0) c.Append(X(r.Right) + " " + Y(r.Top) + " m " + X(r.Right) + " " + Y(r.Bottom) + " l S\n");
                    if ((item.Borders & BorderSide.Bottom) != 0) c.Append(X(r.Left) + " " + Y(r.Bottom) + " m " + X(r.Right) + " " + Y(r.Bottom) + " l S\n");
                }
            }
            return c.ToString();
        }

        /// <summary>Breaks the text into lines that fit the text bounds and places them by the alignment.</summary>
        static void Text(StringBuilder c, PrintedItem item, Graphics measure, float pageHeight)
        {
            Font font = item.Font ?? SystemFonts.DefaultFont;
            using (Font world = DocumentPainter.WorldFont(font))
                Text(c, item, font, world, measure, pageHeight);
        }

        static void Text(StringBuilder c, PrintedItem item, Font font, Font world, Graphics measure, float pageHeight)
        {
            RectangleF tr = item.TextBounds;
            bool quarter = Math.Abs(item.Angle % 180) == 90;
            float width = quarter ? tr.Height : tr.Width;
            float height = quarter ? tr.Width : tr.Height;
            List<string> lines = BreakLines(item.Text, world, width, item.WordWrap, measure);
            float lineH = font.GetHeight(100f);
            int col = (int)item.Alignment % 3, row = (int)item.Alignment / 3;
            float top = row == 0 ? 0 : row == 1 ? (height - lineH * lines.Count) / 2 : height - lineH * lines.Count;
            bool times = font.FontFamily.Name.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0;
            // Any family without "Times" in its name prints as Helvetica, and italic and underline
            // are dropped. DevExpress's PDF export embeds the document's own fonts instead of
            // using these four standard ones.
            string fontRes = "/F" + ((times ? 2 : 0) + (font.Bold ? 1 : 0));
            float size = font.SizeInPoints;
            double a = item.Angle * Math.PI / 180;
            float cos = (float)Math.Cos(a), sin = (float)Math.Sin(a);
            float cx = (tr.Left + tr.Width / 2) * 0.72f, cy = (pageHeight - tr.Top - tr.Height / 2) * 0.72f;
            c.Append(Rgb(item.ForeColor) + " rg\n");
            for (int i = 0; i < lines.Count; i++)
            {
                float w = measure.MeasureString(lines[i], world, PointF.Empty, StringFormat.GenericTypographic).Width;
                float left = col == 0 ? 0 : col == 1 ? (width - w) / 2 : width - w;
                float baseline = top + lineH * i + lineH * 0.8f;
                // The line's start relative to the centre of the bounds, turned counter-clockwise by the angle.
                float lx = (left - width / 2) * 0.72f, ly = (height / 2 - baseline) * 0.72f;
                string pos = N(cos) + " " + N(sin) + " " + N(-sin) + " " + N(cos) + " " + N(cx + lx * cos - ly * sin) + " " + N(cy + lx * sin + ly * cos);
                c.Append("BT " + fontRes + " " + N(size) + " Tf " + pos + " Tm (" + PdfString(lines[i]) + ") Tj ET\n");
            }
        }

        static List<string> BreakLines(string text, Font font, float width, bool wrap, Graphics measure)
        {
            var lines = new List<string>();
            foreach (string para in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!wrap || width <= 0)
                {
                    lines.Add(para);
                    continue;
                }
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && measure.MeasureString(next, font, PointF.Empty, StringFormat.GenericTypographic).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                        line = next;
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>A literal string in WinAnsi; letters outside it lose their marks (ơ → o, đ → d).</summary>
        static string PdfString(string s)
        {
            var sb = new StringBuilder();
            Encoding ansi = Encoding.GetEncoding(1252, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            foreach (char ch in s)
            {
                char c = ch;
                if (c == 'đ') c = 'd';
                if (c == 'Đ') c = 'D';
                byte b;
                // Text is limited to WinAnsi bytes here, so a character with no close Latin match
                // prints as '?', whereas DevExpress keeps Unicode text through its embedded fonts.
                if (!TryAnsi(ansi, c, out b) && !TryAnsi(ansi, Latin1Look(c), out b))
                    b = (byte)'?';
                if (b == '(' || b == ')' || b == '\\') sb.Append('\\').Append((char)b);
                else if (b < 32 || b > 126) sb.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                else sb.Append((char)b);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The nearest letter with the marks WinAnsi has: ệ keeps its circumflex (ê), ầ its first mark
        /// (â); ơ, ư, ạ lose theirs.
        /// </summary>
        static char Latin1Look(char c)
        {
            string d = c.ToString().Normalize(NormalizationForm.FormD);
            var kept = new StringBuilder();
            for (int i = 1; i < d.Length; i++)
                if ("\u0300\u0301\u0302\u0303\u0308".IndexOf(d[i]) >= 0) kept.Append(d[i]);
            foreach (string marks in new[] { kept.ToString(), kept.Length > 0 ? kept.ToString(0, 1) : "" })
            {
                string x = (d[0] + marks).Normalize(NormalizationForm.FormC);
                if (x.Length == 1 && x[0] < 256) return x[0];
            }
            return d[0];
        }

        static bool TryAnsi(Encoding ansi, char c, out byte b)
        {
            b = 0;
            try
            {
                byte[] bytes = ansi.GetBytes(new[] { c });
                if (bytes.Length != 1) return false;
                b = bytes[0];
                return true;
            }
            catch (EncoderFallbackException)
            {
                return false;
            }
        }

        static byte[] ImageObject(Image image)
        {
            using (var bmp = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                var data = new byte[bmp.Width * bmp.Height * 3];
                BitmapData bd = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    var row = new byte[Math.Abs(bd.Stride)];
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, row.Length);
                        for (int x = 0; x < bmp.Width; x++)
                        {
                            int o = (y * bmp.Width + x) * 3;
                            data[o] = row[x * 3 + 2];
                            data[o + 1] = row[x * 3 + 1];
                            data[o + 2] = row[x * 3];
                        }
                    }
                }
                finally
                {
                    bmp.UnlockBits(bd);
                }
                return Concat(Ascii("<< /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height +
                    " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Length " + data.Length + " >>\nstream\n"), data, Ascii("\nendstream"));
            }
        }

        static string Rgb(Color c)
        {
            return N(c.R / 255f) + " " + N(c.G / 255f) + " " + N(c.B / 255f);
        }

        static string N(float v)
        {
            return v.ToString("0.###", CultureInfo.InvariantCulture);
        }

        static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }

        static byte[] Concat(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (byte[] p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }

        static void WriteBytes(Stream s, byte[] b)
        {
            s.Write(b, 0, b.Length);
        }
    }
}
