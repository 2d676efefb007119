using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class HoaDon80_Call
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
            XRSummary xrSummary3 = new XRSummary();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.xrLogo = new XRPictureBox();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.Lbl_CompPhone = new XRLabel();
            this.Lbl_Title = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.col_name = new XRTableCell();
            this.col_qtys = new XRTableCell();
            this.col_price = new XRTableCell();
            this.col_Amount = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xr_tol_amt = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xr_dis_amt = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xr_pay_amt = new XRTableCell();
            this.dataSet1 = new DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 20F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrLogo,
            this.Lbl_CompName,
            this.Lbl_CompAddress,
            this.Lbl_CompPhone,
            this.Lbl_Title,
            this.xrTable1,
            this.xrTable2});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 330F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLogo
            // 
            this.xrLogo.Dpi = 254F;
            this.xrLogo.LocationFloat = new PointFloat(305F, 0F);
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.SizeF = new SizeF(150F, 120F);
            this.xrLogo.Visible = false;
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Dpi = 254F;
            this.Lbl_CompName.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new PointFloat(0F, 0F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.SizeF = new SizeF(760F, 55F);
            this.Lbl_CompName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.Dpi = 254F;
            this.Lbl_CompAddress.Font = new Font("Arial", 8F);
            this.Lbl_CompAddress.LocationFloat = new PointFloat(0F, 55F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.SizeF = new SizeF(760F, 40F);
            this.Lbl_CompAddress.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.Dpi = 254F;
            this.Lbl_CompPhone.Font = new Font("Arial", 8F);
            this.Lbl_CompPhone.LocationFloat = new PointFloat(0F, 95F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.SizeF = new SizeF(760F, 40F);
            this.Lbl_CompPhone.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.Dpi = 254F;
            this.Lbl_Title.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new PointFloat(0F, 140F);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.SizeF = new SizeF(760F, 65F);
            this.Lbl_Title.Text = "PHIẾU GỌI MÓN";
            this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.Font = new Font("Arial", 8F);
            this.xrTable1.LocationFloat = new PointFloat(0F, 210F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(760F, 50F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Bàn:";
            this.xrTableCell1.Weight = 0.7D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "table_id")});
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Giờ vào:";
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "check_in", "{0:HH:mm}")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Giờ ra:";
            this.xrTableCell5.Weight = 0.8D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "check_out", "{0:HH:mm}")});
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 1D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTable2.LocationFloat = new PointFloat(0F, 270F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(760F, 55F);
            this.xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Tên hàng";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 3D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "SL";
            this.xrTableCell8.Weight = 0.8D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Đ.G";
            this.xrTableCell9.Weight = 1.2D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "T.Tiền";
            this.xrTableCell10.Weight = 1.5D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = Color.LightGray;
            this.xrTable3.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTable3.Borders = BorderSide.Bottom;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.Font = new Font("Arial", 8F);
            this.xrTable3.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new SizeF(760F, 50F);
            this.xrTable3.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.col_name,
            this.col_qtys,
            this.col_price,
            this.col_Amount});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // col_name
            // 
            this.col_name.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "full_name")});
            this.col_name.Dpi = 254F;
            this.col_name.Name = "col_name";
            this.col_name.TextAlignment = TextAlignment.MiddleLeft;
            this.col_name.Weight = 3D;
            // 
            // col_qtys
            // 
            this.col_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "qty", "{0:n0}")});
            this.col_qtys.Dpi = 254F;
            this.col_qtys.Name = "col_qtys";
            this.col_qtys.TextAlignment = TextAlignment.MiddleCenter;
            this.col_qtys.Weight = 0.8D;
            // 
            // col_price
            // 
            this.col_price.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "expprice", "{0:n0}")});
            this.col_price.Dpi = 254F;
            this.col_price.Name = "col_price";
            this.col_price.Weight = 1.2D;
            // 
            // col_Amount
            // 
            this.col_Amount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "amount", "{0:n0}")});
            this.col_Amount.Dpi = 254F;
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.Weight = 1.5D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 160F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new Font("Arial", 8F);
            this.xrTable4.LocationFloat = new PointFloat(0F, 5F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable4.SizeF = new SizeF(760F, 150F);
            this.xrTable4.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xr_tol_amt});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Tổng tiền:";
            this.xrTableCell11.Weight = 2D;
            // 
            // xr_tol_amt
            // 
            this.xr_tol_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "amount")});
            this.xr_tol_amt.Dpi = 254F;
            this.xr_tol_amt.Name = "xr_tol_amt";
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = SummaryRunning.Report;
            this.xr_tol_amt.Summary = xrSummary1;
            this.xr_tol_amt.Weight = 1D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.xr_dis_amt});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Giảm giá:";
            this.xrTableCell13.Weight = 2D;
            // 
            // xr_dis_amt
            // 
            this.xr_dis_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "dis_amt")});
            this.xr_dis_amt.Dpi = 254F;
            this.xr_dis_amt.Name = "xr_dis_amt";
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            this.xr_dis_amt.Summary = xrSummary2;
            this.xr_dis_amt.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.xr_pay_amt});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Tổng thanh toán:";
            this.xrTableCell15.Weight = 2D;
            // 
            // xr_pay_amt
            // 
            this.xr_pay_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "pay_amt")});
            this.xr_pay_amt.Dpi = 254F;
            this.xr_pay_amt.Name = "xr_pay_amt";
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = SummaryRunning.Report;
            this.xr_pay_amt.Summary = xrSummary3;
            this.xr_pay_amt.Weight = 1D;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // HoaDon80_Call
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.ReportHeader,
            this.Detail,
            this.ReportFooter,
            this.bottomMarginBand1});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.Dpi = 254F;
            this.Font = new Font("Arial", 8F);
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 0, 20);
            this.PageHeight = 4000;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RollPaper = true;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Call_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRPictureBox xrLogo;
        private XRLabel Lbl_CompName;
        private XRLabel Lbl_CompAddress;
        private XRLabel Lbl_CompPhone;
        private XRLabel Lbl_Title;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell col_name;
        private XRTableCell col_qtys;
        private XRTableCell col_price;
        private XRTableCell col_Amount;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xr_tol_amt;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xr_dis_amt;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTableCell xr_pay_amt;
        public DataSet dataSet1;
    }
}
