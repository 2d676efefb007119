using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class ChiTietQuy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.Lbl_Title = new XRLabel();
            this.Lbl_Name = new XRLabel();
            this.Lbl_Interval = new XRLabel();
            this.Lbl_Begin = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.Lbl_Head0 = new XRTableCell();
            this.Lbl_Head1 = new XRTableCell();
            this.Lbl_Head2 = new XRTableCell();
            this.Lbl_Head3 = new XRTableCell();
            this.Lbl_Head4 = new XRTableCell();
            this.Lbl_Head5 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.col_date = new XRTableCell();
            this.col_trnum = new XRTableCell();
            this.col_desc = new XRTableCell();
            this.col_in = new XRTableCell();
            this.col_out = new XRTableCell();
            this.col_end = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.col_s_in = new XRTableCell();
            this.col_s_out = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.Lbl_End = new XRLabel();
            this.dataSet1 = new DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.Lbl_CompName,
            this.Lbl_CompAddress,
            this.Lbl_Title,
            this.Lbl_Name,
            this.Lbl_Interval,
            this.Lbl_Begin,
            this.xrTable1});
            this.ReportHeader.HeightF = 200F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new PointFloat(0F, 0F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.SizeF = new SizeF(450F, 22F);
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.LocationFloat = new PointFloat(0F, 22F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.SizeF = new SizeF(450F, 18F);
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new PointFloat(0F, 50F);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.SizeF = new SizeF(747F, 35F);
            this.Lbl_Title.Text = "SỔ CHI TIẾT QUỸ";
            this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_Name
            // 
            this.Lbl_Name.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Lbl_Name.LocationFloat = new PointFloat(0F, 85F);
            this.Lbl_Name.Name = "Lbl_Name";
            this.Lbl_Name.SizeF = new SizeF(747F, 22F);
            this.Lbl_Name.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_Interval
            // 
            this.Lbl_Interval.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic);
            this.Lbl_Interval.LocationFloat = new PointFloat(0F, 107F);
            this.Lbl_Interval.Name = "Lbl_Interval";
            this.Lbl_Interval.SizeF = new SizeF(747F, 20F);
            this.Lbl_Interval.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_Begin
            // 
            this.Lbl_Begin.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.Lbl_Begin.LocationFloat = new PointFloat(0F, 135F);
            this.Lbl_Begin.Name = "Lbl_Begin";
            this.Lbl_Begin.SizeF = new SizeF(747F, 22F);
            this.Lbl_Begin.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable1.LocationFloat = new PointFloat(0F, 165F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(747F, 30F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.Lbl_Head0,
            this.Lbl_Head1,
            this.Lbl_Head2,
            this.Lbl_Head3,
            this.Lbl_Head4,
            this.Lbl_Head5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // Lbl_Head0
            // 
            this.Lbl_Head0.Name = "Lbl_Head0";
            this.Lbl_Head0.Text = "Ngày";
            this.Lbl_Head0.Weight = 1.0D;
            // 
            // Lbl_Head1
            // 
            this.Lbl_Head1.Name = "Lbl_Head1";
            this.Lbl_Head1.Text = "Số phiếu";
            this.Lbl_Head1.Weight = 1.1D;
            // 
            // Lbl_Head2
            // 
            this.Lbl_Head2.Name = "Lbl_Head2";
            this.Lbl_Head2.Text = "Diễn giải";
            this.Lbl_Head2.Weight = 3.0D;
            // 
            // Lbl_Head3
            // 
            this.Lbl_Head3.Name = "Lbl_Head3";
            this.Lbl_Head3.Text = "Thu";
            this.Lbl_Head3.Weight = 1.2D;
            // 
            // Lbl_Head4
            // 
            this.Lbl_Head4.Name = "Lbl_Head4";
            this.Lbl_Head4.Text = "Chi";
            this.Lbl_Head4.Weight = 1.2D;
            // 
            // Lbl_Head5
            // 
            this.Lbl_Head5.Name = "Lbl_Head5";
            this.Lbl_Head5.Text = "Tồn";
            this.Lbl_Head5.Weight = 1.3D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable2.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTable2.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(747F, 24F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.col_date,
            this.col_trnum,
            this.col_desc,
            this.col_in,
            this.col_out,
            this.col_end});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // col_date
            // 
            this.col_date.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "tran_date", "{0:dd/MM/yyyy}")});
            this.col_date.Name = "col_date";
            this.col_date.TextAlignment = TextAlignment.MiddleCenter;
            this.col_date.Weight = 1.0D;
            // 
            // col_trnum
            // 
            this.col_trnum.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "trans_num")});
            this.col_trnum.Name = "col_trnum";
            this.col_trnum.TextAlignment = TextAlignment.MiddleLeft;
            this.col_trnum.Weight = 1.1D;
            // 
            // col_desc
            // 
            this.col_desc.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "description")});
            this.col_desc.Name = "col_desc";
            this.col_desc.TextAlignment = TextAlignment.MiddleLeft;
            this.col_desc.Weight = 3.0D;
            // 
            // col_in
            // 
            this.col_in.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "in_amt", "{0:n0}")});
            this.col_in.Name = "col_in";
            this.col_in.TextAlignment = TextAlignment.MiddleRight;
            this.col_in.Weight = 1.2D;
            // 
            // col_out
            // 
            this.col_out.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "out_amt", "{0:n0}")});
            this.col_out.Name = "col_out";
            this.col_out.TextAlignment = TextAlignment.MiddleRight;
            this.col_out.Weight = 1.2D;
            // 
            // col_end
            // 
            this.col_end.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "end_amt", "{0:n0}")});
            this.col_end.Name = "col_end";
            this.col_end.TextAlignment = TextAlignment.MiddleRight;
            this.col_end.Weight = 1.3D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable3,
            this.Lbl_End});
            this.ReportFooter.HeightF = 70F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable3.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable3.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTable3.TextAlignment = TextAlignment.MiddleRight;
            this.xrTable3.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new SizeF(747F, 26F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell20,
            this.col_s_in,
            this.col_s_out,
            this.xrTableCell23});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Cộng phát sinh:";
            this.xrTableCell20.Weight = 5.1D;
            // 
            // col_s_in
            // 
            this.col_s_in.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "in_amt")});
            this.col_s_in.Summary = xrSummary1;
            this.col_s_in.Name = "col_s_in";
            this.col_s_in.Weight = 1.2D;
            // 
            // col_s_out
            // 
            this.col_s_out.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "out_amt")});
            this.col_s_out.Summary = xrSummary2;
            this.col_s_out.Name = "col_s_out";
            this.col_s_out.Weight = 1.2D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 1.3D;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = SummaryRunning.Report;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            // 
            // Lbl_End
            // 
            this.Lbl_End.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.Lbl_End.LocationFloat = new PointFloat(0F, 35F);
            this.Lbl_End.Name = "Lbl_End";
            this.Lbl_End.SizeF = new SizeF(747F, 22F);
            this.Lbl_End.TextAlignment = TextAlignment.MiddleRight;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // ChiTietQuy
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.ReportHeader,
            this.Detail,
            this.ReportFooter,
            this.bottomMarginBand1});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.Font = new Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Ledger_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel Lbl_CompName;
        private XRLabel Lbl_CompAddress;
        protected XRLabel Lbl_Title;
        private XRLabel Lbl_Name;
        private XRLabel Lbl_Interval;
        private XRLabel Lbl_Begin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell Lbl_Head0;
        private XRTableCell Lbl_Head1;
        private XRTableCell Lbl_Head2;
        protected XRTableCell Lbl_Head3;
        protected XRTableCell Lbl_Head4;
        protected XRTableCell Lbl_Head5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell col_date;
        private XRTableCell col_trnum;
        private XRTableCell col_desc;
        private XRTableCell col_in;
        private XRTableCell col_out;
        private XRTableCell col_end;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell20;
        private XRTableCell col_s_in;
        private XRTableCell col_s_out;
        private XRTableCell xrTableCell23;
        private XRLabel Lbl_End;
        public DataSet dataSet1;
    }
}
