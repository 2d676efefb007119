// Stand-in for DevExpress.XtraPrinting's printing system and component link (DevExpress is not served
// here): a link makes pages of a title area, drawn by its CreateReportHeaderArea handlers, and of the
// rows of the component it prints, then previews them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem()
        {
            Links = new LinkCollection();
        }

        public PrintingSystem(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public LinkCollection Links { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinkCollection : Collection<object>
    {
        public void AddRange(object[] links)
        {
            foreach (object l in links) Add(l);
        }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; private set; }
    }

    /// <summary>Collects the strings drawn in an area; lengths are in hundredths of an inch from the area's top left.</summary>
    public class BrickGraphics
    {
        internal readonly List<PrintedItem> Items = new List<PrintedItem>();

        internal BrickGraphics(SizeF clientPageSize)
        {
            ClientPageSize = clientPageSize;
            Font = new Font("Arial", 9f);
            StringFormat = new BrickStringFormat(StringAlignment.Near);
        }

        public SizeF ClientPageSize { get; private set; }
        public Font Font { get; set; }
        public BrickStringFormat StringFormat { get; set; }

        /// <summary>
        /// Returns nothing in this stub, while XtraPrinting's DrawString gives back the TextBrick
        /// it adds.
        /// </summary>
        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            int col = StringFormat.Alignment == StringAlignment.Near ? 0 : StringFormat.Alignment == StringAlignment.Center ? 1 : 2;
            int row = StringFormat.LineAlignment == StringAlignment.Near ? 0 : StringFormat.LineAlignment == StringAlignment.Center ? 1 : 2;
            Items.Add(new PrintedItem
            {
                Bounds = rect,
                TextBounds = rect,
                Text = text,
                Font = Font,
                ForeColor = foreColor,
                Borders = sides,
                Alignment = (TextAlignment)(row * 3 + col)
            });
        }

        internal float Bottom
        {
            get
            {
                float b = 0;
                foreach (PrintedItem i in Items) b = Math.Max(b, i.Bounds.Bottom);
                return b;
            }
        }
    }

    /// <summary>Prints a component (a grid) under a report header area that handlers draw.</summary>
    public class PrintableComponentLink : Component
    {
        PrintedDocument document;

        public PrintableComponentLink()
        {
            Margins = new Margins(100, 100, 100, 100);
        }

        public PrintableComponentLink(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public IComponent Component { get; set; }
        /// <summary>Images the designer stores with the link; the pages use none of them.</summary>
        public DevExpress.Utils.ImageCollection ImageCollection { get; private set; } = new DevExpress.Utils.ImageCollection();
        /// <summary>
        /// Both printing system properties are only stored here: CreateDocument and ShowPreview
        /// never read them, while in XtraPrinting a link builds its pages into its printing system.
        /// </summary>
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystem PrintingSystemBase { get; set; }
        public bool Landscape { get; set; }
        /// <summary>In hundredths of an inch.</summary>
        public Margins Margins { get; set; }

        public event CreateAreaEventHandler CreateReportHeaderArea;

        /// <summary>A4 pages: the header area on the first, then the component's rows under a column header row.</summary>
        public void CreateDocument()
        {
            // The paper is always A4 here, turned by Landscape, while an XtraPrinting link takes
            // its paper size from its PaperKind.
            var doc = new PrintedDocument { PageWidth = Landscape ? 1169 : 827, PageHeight = Landscape ? 827 : 1169 };
            float width = doc.PageWidth - Margins.Left - Margins.Right;
            float bottom = doc.PageHeight - Margins.Bottom;
            var page = new PrintedPage();
            doc.Pages.Add(page);
            float y = Margins.Top;

            var header = new BrickGraphics(new SizeF(width, bottom - Margins.Top));
            CreateReportHeaderArea?.Invoke(this, new CreateAreaEventArgs(header));
            float headerHeight = header.Bottom;
            foreach (PrintedItem item in header.Items)
            {
                item.Bounds.Offset(Margins.Left, y);
                item.TextBounds.Offset(Margins.Left, y);
                page.Items.Add(item);
            }
            y += headerHeight;

            string[] columns;
            List<string[]> rows;
            if (ComponentTable.TryRead(Component, out columns, out rows) && columns.Length > 0)
            {
                var font = new Font("Arial", 8f);
                var bold = new Font("Arial", 8f, FontStyle.Bold);
                float[] widths = ColumnWidths(columns, rows, font, width);
                float rowHeight = font.GetHeight(100f) + 6;
                Action<string[], Font> line = (cells, f) =>
                {
                    float x = Margins.Left;
                    for (int i = 0; i < columns.Length; i++)
                    {
                        var r = new RectangleF(x, y, widths[i], rowHeight);
                        page.Items.Add(new PrintedItem
                        {
                            Bounds = r,
                            TextBounds = RectangleF.Inflate(r, -3, 0),
                            Text = i < cells.Length ? cells[i] : "",
                            Font = f,
                            Borders = BorderSide.All,
                            BorderColor = Color.Gray,
                            Alignment = TextAlignment.MiddleLeft,
                            WordWrap = false
                        });
                        x += widths[i];
                    }
                    y += rowHeight;
                };
                line(columns, bold);
                foreach (string[] cells in rows)
                {
                    if (y + rowHeight > bottom)
                    {
                        page = new PrintedPage();
                        doc.Pages.Add(page);
                        y = Margins.Top;
                        line(columns, bold);
                    }
                    line(cells, font);
                }
            }
            document = doc;
        }

        /// <summary>Shares the width by the longest text of each column.</summary>
        static float[] ColumnWidths(string[] columns, List<string[]> rows, Font font, float width)
        {
            var need = new float[columns.Length];
            using (Graphics g = DocumentPainter.MeasureGraphics())
            using (Font world = DocumentPainter.WorldFont(font))
                for (int i = 0; i < columns.Length; i++)
                {
                    need[i] = g.MeasureString(columns[i], world).Width;
                    foreach (string[] r in rows)
                        if (i < r.Length) need[i] = Math.Max(need[i], g.MeasureString(r[i] ?? "", world).Width);
                    need[i] += 8;
                }
            float sum = 0;
            foreach (float n in need) sum += n;
            for (int i = 0; i < need.Length; i++) need[i] = need[i] * width / sum;
            return need;
        }

        public void ShowPreview()
        {
            if (document == null) CreateDocument();
            var form = new DocumentPreviewForm(() => DocumentPrinter.Print(document, null));
            form.SetDocument(document);
            form.Show();
        }
    }
}
