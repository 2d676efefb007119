using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// The receipt templates that the branch settings name (HoaDon80/58/48/A5/A4, with "Logo" and
    /// "Order") print the nearest existing layout on the paper of their name: a sale HoaDon80,
    /// HoaDonBuon58Logo or HoaDonBuonA5, an order HoaDon58Order. The fast sale's labels
    /// (Tem1BigTraSua) print Tem4.
    /// </summary>
    internal static class ReportPaper
    {
        /// <summary>
        /// Puts the report on a roll of the given width (report units) or on an A4/A5 sheet, its
        /// controls stretched across the new printable width.
        /// </summary>
        public static void Put(XtraReport _report, PaperKind _paper, int _width)
        {
            float old = _report.PageWidth - _report.Margins.Left - _report.Margins.Right;
            if (_paper != PaperKind.Custom)
            {
                _report.PaperKind = _paper;
                _report.PageWidth = 0;
                _report.PageHeight = 0;
                _report.RollPaper = false;
            }
            else
                _report.PageWidth = _width;
            float scale = (_report.PageWidth - _report.Margins.Left - _report.Margins.Right) / old;
            foreach (Band band in _report.Bands)
                foreach (XRControl control in band.Controls)
                {
                    control.LocationFloat = new PointFloat(control.LocationFloat.X * scale, control.LocationFloat.Y);
                    control.SizeF = new System.Drawing.SizeF(control.SizeF.Width * scale, control.SizeF.Height);
                    if (scale < 1)
                        Shrink(control, scale);
                }
        }

        /// <summary>
        /// A sale keeps its totals (due, paid, the debt before and after) on its first line, the fast
        /// sale on every line: the footer reads them from the first line instead of the last.
        /// </summary>
        public static void FirstLineTotals(XtraReport _report)
        {
            foreach (XRControl control in _report.Bands[BandKind.ReportFooter].Controls)
                if (control is XRLabel && new[] { "xr_tolPay", "lbl_Acc_pre_Amt", "lbl_Acc_End_Amt", "lbl_Acc_Tol_amt" }.Contains(control.Name))
                    control.BeforePrint += (s, e) =>
                    {
                        XRBinding b = ((XRControl)s).DataBindings["Text"];
                        DataTable table = (DataTable)b.DataSource;
                        if (table.Rows.Count > 0) ((XRControl)s).Text = string.Format("{0:n0}", table.Rows[0][b.DataMember]);
                    };
        }

        /// <summary>
        /// On narrower paper the text shrinks with the layout, so labels and codes keep to their
        /// cells. Inner controls go first, each from the font it reads before its parent's changes.
        /// </summary>
        static void Shrink(XRControl _control, float _scale)
        {
            List<XRControl> inner = new List<XRControl>(_control.Controls);
            if (_control is XRTable)
                inner.AddRange(((XRTable)_control).Rows);
            if (_control is XRTableRow)
                inner.AddRange(((XRTableRow)_control).Cells);
            foreach (XRControl control in inner)
                Shrink(control, _scale);
            Font font = _control.Font;
            _control.Font = new Font(font.FontFamily, font.Size * _scale, font.Style);
        }
    }

    public class HoaDon80Logo : HoaDon80 { }

    public class HoaDon58 : HoaDonBuon58Logo
    {
        public HoaDon58() { ReportPaper.FirstLineTotals(this); }
    }

    public class HoaDon58Logo : HoaDon58 { }

    public class HoaDon48 : HoaDon58
    {
        public HoaDon48() { ReportPaper.Put(this, PaperKind.Custom, 480); }
    }

    public class HoaDon48Logo : HoaDon48 { }

    public class Tem1BigTraSua : Tem4 { }

    public class HoaDonA5 : HoaDonBuonA5 { }

    public class HoaDonA5Logo : HoaDonBuonA5 { }

    public class HoaDonA4 : HoaDonBuonA5
    {
        public HoaDonA4() { ReportPaper.Put(this, PaperKind.A4, 0); }
    }

    public class HoaDonA4Logo : HoaDonA4 { }

    public class HoaDon80Order : HoaDon58Order
    {
        public HoaDon80Order() { ReportPaper.Put(this, PaperKind.Custom, 800); }
    }

    public class HoaDon80LogoOrder : HoaDon80Order { }

    public class HoaDon58LogoOrder : HoaDon58Order { }

    public class HoaDon48Order : HoaDon58Order
    {
        public HoaDon48Order() { ReportPaper.Put(this, PaperKind.Custom, 480); }
    }

    public class HoaDon48LogoOrder : HoaDon48Order { }

    public class HoaDonA5Order : HoaDon58Order
    {
        public HoaDonA5Order() { ReportPaper.Put(this, PaperKind.A5, 0); }
    }

    public class HoaDonA5LogoOrder : HoaDonA5Order { }

    public class HoaDonA4Order : HoaDon58Order
    {
        public HoaDonA4Order() { ReportPaper.Put(this, PaperKind.A4, 0); }
    }

    public class HoaDonA4LogoOrder : HoaDonA4Order { }
}
