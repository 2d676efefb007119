// Stand-in for the report controls of DevExpress.XtraReports.UI (DevExpress is not served here): labels,
// tables, lines, pictures, page info and bar codes with their bindings and summaries, as the report
// classes build them; XtraReport.CreateDocument lays them out.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report }

    public enum PageInfo { NumberOfTotal, DateTime }

    /// <summary>Which style values a control keeps as its own; kept as the designer sets them.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A collection that makes its owner the parent of each control put in it.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;

        internal XRCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner) { }
    }

    /// <summary>
    /// Base of every report element. Font, colours, borders, padding and alignment that a control
    /// leaves unset come from its parent, up to the report.
    /// </summary>
    public class XRControl : Component
    {
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        Font font;
        Color? foreColor, backColor, borderColor;
        BorderSide? borders;
        float? borderWidth;
        BorderDashStyle? borderDashStyle;
        PaddingInfo? padding;
        TextAlignment? textAlignment;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float Dpi { get; set; } = 100f;
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public StylePriority StylePriority { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }

        public event PrintEventHandler BeforePrint;

        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : DefaultFont); }
            set { font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor ?? (Parent != null ? Parent.ForeColor : Color.Black); }
            set { foreColor = value; }
        }

        public Color BackColor
        {
            get { return backColor ?? (Parent != null ? Parent.BackColor : Color.Transparent); }
            set { backColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor ?? (Parent != null ? Parent.BorderColor : Color.Black); }
            set { borderColor = value; }
        }

        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1f); }
            set { borderWidth = value; }
        }

        public BorderDashStyle BorderDashStyle
        {
            get { return borderDashStyle ?? (Parent != null ? Parent.BorderDashStyle : BorderDashStyle.Solid); }
            set { borderDashStyle = value; }
        }

        public PaddingInfo Padding
        {
            get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo(0, 0, 0, 0, 100f)); }
            set { padding = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }

        /// <summary>Runs the BeforePrint handlers; false when one of them cancels the control.</summary>
        internal bool RaiseBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            Summary = new XRSummary();
        }

        public XRSummary Summary { get; set; }
        public float Angle { get; set; }
        public bool Multiline { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRCollection<XRTableCell>(this);
        }

        public XRCollection<XRTableCell> Cells { get; private set; }
        public double Weight { get; set; } = 1;
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRCollection<XRTableRow>(this);
        }

        public XRCollection<XRTableRow> Rows { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A horizontal line across the middle of its bounds.</summary>
    public class XRLine : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    /// <summary>Prints the date and time, or the page number and page count, through Format.</summary>
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        /// <summary>Width of the narrowest bar, in report units, when AutoModule is off.</summary>
        public float Module { get; set; } = 2f;
        /// <summary>The bars stretch to the control's width.</summary>
        public bool AutoModule { get; set; }
        public TextAlignment Alignment { get; set; } = TextAlignment.TopLeft;
    }

    /// <summary>A total of the bound column over the rows of the report or of the current group.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
    }
}
