// Stand-in for the print preview window of DevExpress printing (DevExpress is not served here): a plain
// window that shows the pages of a document one under another, with print and zoom buttons.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting.Preview
{
    internal sealed class DocumentPreviewForm : Form
    {
        readonly FlowLayoutPanel pages;
        PrintedDocument document;
        float zoom = 1f;

        public DocumentPreviewForm(Action print)
        {
            Text = "Preview";
            Width = 900;
            Height = 700;
            StartPosition = FormStartPosition.CenterScreen;
            pages = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.Gray
            };
            var tools = new ToolStrip { Dock = DockStyle.Top };
            tools.Items.Add("Print", null, (s, e) =>
            {
                try
                {
                    print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text);
                }
            });
            tools.Items.Add("Zoom in", null, (s, e) => Zoom(zoom * 1.25f));
            tools.Items.Add("Zoom out", null, (s, e) => Zoom(zoom / 1.25f));
            tools.Items.Add("Close", null, (s, e) => Close());
            Controls.Add(pages);
            Controls.Add(tools);
        }

        public void SetParametersPanel(System.Windows.Forms.Control panel)
        {
            Controls.Add(panel);
            panel.BringToFront();
            pages.BringToFront();
        }

        public void SetDocument(PrintedDocument doc)
        {
            document = doc;
            Zoom(zoom);
        }

        void Zoom(float value)
        {
            zoom = Math.Max(0.25f, Math.Min(4f, value));
            foreach (System.Windows.Forms.Control c in pages.Controls)
            {
                var box = c as PictureBox;
                if (box != null && box.Image != null) box.Image.Dispose();
            }
            pages.Controls.Clear();
            if (document == null) return;
            foreach (PrintedPage page in document.Pages)
            {
                Bitmap bmp = DocumentPainter.RenderPage(document, page, zoom);
                pages.Controls.Add(new PictureBox
                {
                    Image = bmp,
                    Size = bmp.Size,
                    Margin = new Padding(10),
                    BackColor = Color.White
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (System.Windows.Forms.Control c in pages.Controls)
                {
                    var box = c as PictureBox;
                    if (box != null && box.Image != null) box.Image.Dispose();
                }
            base.Dispose(disposing);
        }
    }
}
