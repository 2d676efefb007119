// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress is not served here): holds the bands a
// report class builds, makes a document of them over its data source and shows, prints or exports it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class XtraReportBase : XRControl
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>The rows of the data source (a DataSet with DataMember, a DataTable or a DataView).</summary>
        internal List<DataRow> GetRows()
        {
            object source = DataSource;
            var ds = source as DataSet;
            if (ds != null)
            {
                string member = DataMember ?? "";
                source = ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 && member.Length == 0 ? ds.Tables[0] : null;
            }
            var table = source as DataTable;
            if (table != null)
                return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
            var view = source as DataView;
            if (view != null)
                return view.Cast<DataRowView>().Select(v => v.Row).ToList();
            return new List<DataRow>();
        }
    }

    /// <summary>A text printed large and light across every page, behind the content.</summary>
    public class XRWatermark
    {
        public string Text { get; set; }
    }

    /// <summary>Settings of the report designer, which this stand-in has not; kept as set.</summary>
    public class ReportDesignerOptions
    {
        public bool ShowPrintingWarnings { get; set; } = true;
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        ReportUnit unit;
        int pageWidth, pageHeight;
        PrintedDocument document;

        public XtraReport()
        {
            Parameters = new ParameterCollection();
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            RequestParameters = true;
        }

        public ReportUnit ReportUnit
        {
            get { return unit; }
            set
            {
                unit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : 100f;
            }
        }

        /// <summary>Page width in report units; when never set it comes from PaperKind and Landscape.</summary>
        public int PageWidth
        {
            get { return pageWidth > 0 ? pageWidth : (int)PageSizeInUnits().Width; }
            set { pageWidth = value; }
        }

        public int PageHeight
        {
            get { return pageHeight > 0 ? pageHeight : (int)PageSizeInUnits().Height; }
            set { pageHeight = value; }
        }

        public PaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        public Margins Margins { get; set; }
        public bool Landscape { get; set; }
        /// <summary>One page as long as its content, as on a receipt roll.</summary>
        public bool RollPaper { get; set; }
        public bool ShowPreviewMarginLines { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public float SnapGridSize { get; set; }
        public bool SnapToGrid { get; set; }
        public string Version { get; set; }
        public string PrinterName { get; set; }
        /// <summary>The preview waits for the parameter values before it builds the document.</summary>
        public bool RequestParameters { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public ReportDesignerOptions DesignerOptions { get; private set; } = new ReportDesignerOptions();
        public XRWatermark Watermark { get; private set; } = new XRWatermark();

        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal SizeF PageSizeInUnits()
        {
            if (pageWidth > 0 && pageHeight > 0)
                return new SizeF(pageWidth, pageHeight);
            SizeF hundredths;
            switch (PaperKind)
            {
                case PaperKind.A4: hundredths = new SizeF(827, 1169); break;
                case PaperKind.A5: hundredths = new SizeF(583, 827); break;
                default: hundredths = new SizeF(850, 1100); break;
            }
            if (Landscape) hundredths = new SizeF(hundredths.Height, hundredths.Width);
            float f = Dpi / 100f;
            return new SizeF(pageWidth > 0 ? pageWidth : hundredths.Width * f, pageHeight > 0 ? pageHeight : hundredths.Height * f);
        }

        /// <summary>Runs BeforePrint, then lays the bands out over the data source's rows.</summary>
        public void CreateDocument()
        {
            if (!RaiseBeforePrint())
            {
                document = new PrintedDocument { PageWidth = PageSizeInUnits().Width * 100f / Dpi, PageHeight = PageSizeInUnits().Height * 100f / Dpi };
                return;
            }
            document = new ReportBuilder(this).Build();
        }

        internal PrintedDocument Document
        {
            get
            {
                if (document == null) CreateDocument();
                return document;
            }
        }

        public void ShowPreview()
        {
            MakePreview().Show();
        }

        public void ShowPreviewDialog()
        {
            using (DocumentPreviewForm form = MakePreview())
                form.ShowDialog();
        }

        public void Print()
        {
            Print(PrinterName);
        }

        public void Print(string printerName)
        {
            DocumentPrinter.Print(Document, printerName);
        }

        public void ExportToPdf(string path)
        {
            PdfExport.Write(Document, path);
        }

        public void ExportToImage(string path)
        {
            ImageExport.Write(Document, path);
        }

        /// <summary>Writes the layout (bands, controls, bindings, page settings) to a file of this stand-in's own format.</summary>
        public void SaveLayout(string fileName)
        {
            ReportLayout.Save(this, fileName);
        }

        /// <summary>Replaces the bands, page settings and parameters by those of a file written by SaveLayout.</summary>
        public void LoadLayout(string fileName)
        {
            ReportLayout.Load(this, fileName);
            document = null;
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var report = new XtraReport();
            report.LoadLayout(path);
            return report;
        }

        /// <summary>
        /// The preview, with an editor per parameter when the report has parameters; pressing the
        /// submit button stores the edited values and builds the document again.
        /// </summary>
        DocumentPreviewForm MakePreview()
        {
            var form = new DocumentPreviewForm(() => Print());
            if (Parameters.Count == 0)
            {
                form.SetDocument(Document);
                return form;
            }
            var infos = Parameters.Select(p => new ParameterInfo(p, new TextBox { Text = Convert.ToString(p.Value) })).ToList();
            ParametersRequestBeforeShow?.Invoke(this, new ParametersRequestEventArgs(infos));
            var panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            foreach (ParameterInfo info in infos)
            {
                panel.Controls.Add(new Label { Text = info.Parameter.Name, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                info.Editor.Width = 200;
                panel.Controls.Add(info.Editor);
            }
            var submit = new Button { Text = "Submit", AutoSize = true };
            submit.Click += (s, e) =>
            {
                foreach (ParameterInfo info in infos)
                    info.Parameter.Value = EditorValue(info.Editor);
                CreateDocument();
                form.SetDocument(document);
            };
            panel.Controls.Add(submit);
            form.SetParametersPanel(panel);
            if (!RequestParameters) form.SetDocument(Document);
            return form;
        }

        static object EditorValue(Control editor)
        {
            var edit = editor as DevExpress.XtraEditors.BaseEdit;
            return (edit != null ? edit.EditValue : editor.Text) ?? "";
        }
    }
}
