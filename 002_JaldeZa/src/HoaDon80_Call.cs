using System;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Phiếu gọi món / phiếu tạm tính khổ 80mm: prints the rows that the caller merges into
    /// dataSet1 (Table1), under the title in MyVariable.m_title. The 48/58mm, A4/A5 and logo
    /// tickets are the same layout on other paper.
    /// </summary>
    public partial class HoaDon80_Call : XtraReport
    {
        private readonly bool hasLogo;

        public HoaDon80_Call() : this(PaperKind.Custom, 800, false)
        {
        }

        /// <summary>
        /// A roll of the given width (tenths of a millimetre), or a sheet of A4/A5; the layout,
        /// drawn for 80mm, is stretched across the printable width. With a logo the header moves
        /// down under the branch logo.
        /// </summary>
        protected HoaDon80_Call(PaperKind _paper, int _width, bool _logo)
        {
            InitializeComponent();
            hasLogo = _logo;
            if (_paper != PaperKind.Custom)
            {
                PaperKind = _paper;
                PageWidth = 0;
                PageHeight = 0;
                RollPaper = false;
                Margins = new Margins(100, 100, 100, 100);
            }
            else
                PageWidth = _width;
            float scale = (PageWidth - Margins.Left - Margins.Right) / 760F;
            foreach (Band band in Bands)
                foreach (XRControl control in band.Controls)
                {
                    control.LocationFloat = new PointFloat(control.LocationFloat.X * scale, control.LocationFloat.Y);
                    control.SizeF = new System.Drawing.SizeF(control.SizeF.Width * scale, control.SizeF.Height);
                }
            if (!_logo) return;
            xrLogo.Visible = true;
            foreach (XRControl control in ReportHeader.Controls)
                if (control != xrLogo)
                    control.LocationFloat = new PointFloat(control.LocationFloat.X, control.LocationFloat.Y + 125F);
            ReportHeader.HeightF += 125F;
        }

        private void Call_BeforePrint(object sender, PrintEventArgs e)
        {
            cSystemLib.Watermark(this);
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone);
            if (!string.IsNullOrEmpty(MyVariable.m_title))
                Lbl_Title.Text = MyVariable.m_title;
            if (hasLogo)
                cSystemLib.BindLogoImage(xrLogo);
        }
    }
}
