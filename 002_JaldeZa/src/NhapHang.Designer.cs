using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class NhapHang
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
            this.Lbl_CompPhone = new XRLabel();
            this.Lbl_Title = new XRLabel();
            this.Lbl_Date = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.Lbl_ExpName = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.Lbl_ImpName = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.Lbl_TransNum = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.Lbl_Remark = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.col_Index = new XRTableCell();
            this.col_gs_id = new XRTableCell();
            this.col_MercName = new XRTableCell();
            this.col_unit = new XRTableCell();
            this.col_qtys = new XRTableCell();
            this.col_price = new XRTableCell();
            this.col_Amount = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.col_s_qtys = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.col_s_amount = new XRTableCell();
            this.xr_text_amt = new XRLabel();
            this.xrTable5 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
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
            this.Lbl_CompPhone,
            this.Lbl_Title,
            this.Lbl_Date,
            this.xrTable1,
            this.xrTable2});
            this.ReportHeader.HeightF = 225F;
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
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.LocationFloat = new PointFloat(0F, 40F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.SizeF = new SizeF(450F, 18F);
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            this.Lbl_Title.LocationFloat = new PointFloat(0F, 68F);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.SizeF = new SizeF(747F, 35F);
            this.Lbl_Title.Text = "PHIẾU NHẬP HÀNG";
            this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_Date
            // 
            this.Lbl_Date.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic);
            this.Lbl_Date.LocationFloat = new PointFloat(0F, 103F);
            this.Lbl_Date.Name = "Lbl_Date";
            this.Lbl_Date.SizeF = new SizeF(747F, 20F);
            this.Lbl_Date.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new PointFloat(0F, 130F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(747F, 50F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.Lbl_ExpName,
            this.xrTableCell3,
            this.Lbl_ImpName});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Bên xuất:";
            this.xrTableCell1.Weight = 0.8D;
            // 
            // Lbl_ExpName
            // 
            this.Lbl_ExpName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "exp_name")});
            this.Lbl_ExpName.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.Lbl_ExpName.Name = "Lbl_ExpName";
            this.Lbl_ExpName.Weight = 2.2D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Bên nhận:";
            this.xrTableCell3.Weight = 0.8D;
            // 
            // Lbl_ImpName
            // 
            this.Lbl_ImpName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "imp_name")});
            this.Lbl_ImpName.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.Lbl_ImpName.Name = "Lbl_ImpName";
            this.Lbl_ImpName.Weight = 2.2D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.Lbl_TransNum,
            this.xrTableCell7,
            this.Lbl_Remark});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Số phiếu:";
            this.xrTableCell5.Weight = 0.8D;
            // 
            // Lbl_TransNum
            // 
            this.Lbl_TransNum.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "trans_num")});
            this.Lbl_TransNum.Name = "Lbl_TransNum";
            this.Lbl_TransNum.Weight = 2.2D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Diễn giải:";
            this.xrTableCell7.Weight = 0.8D;
            // 
            // Lbl_Remark
            // 
            this.Lbl_Remark.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "remark")});
            this.Lbl_Remark.Name = "Lbl_Remark";
            this.Lbl_Remark.Weight = 2.2D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable2.LocationFloat = new PointFloat(0F, 195F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new SizeF(747F, 28F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "TT";
            this.xrTableCell10.Weight = 0.4D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Mã hàng";
            this.xrTableCell11.Weight = 1.1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Tên hàng hóa";
            this.xrTableCell12.Weight = 3.0D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "ĐVT";
            this.xrTableCell13.Weight = 0.6D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "S.L";
            this.xrTableCell14.Weight = 0.8D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Đơn giá";
            this.xrTableCell15.Weight = 1.1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Thành tiền";
            this.xrTableCell16.Weight = 1.3D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable3.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTable3.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new SizeF(747F, 24F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.col_Index,
            this.col_gs_id,
            this.col_MercName,
            this.col_unit,
            this.col_qtys,
            this.col_price,
            this.col_Amount});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // col_Index
            // 
            this.col_Index.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "recnum")});
            this.col_Index.Name = "col_Index";
            this.col_Index.TextAlignment = TextAlignment.MiddleCenter;
            this.col_Index.Weight = 0.4D;
            // 
            // col_gs_id
            // 
            this.col_gs_id.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "goods_id")});
            this.col_gs_id.Name = "col_gs_id";
            this.col_gs_id.TextAlignment = TextAlignment.MiddleLeft;
            this.col_gs_id.Weight = 1.1D;
            // 
            // col_MercName
            // 
            this.col_MercName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "full_name")});
            this.col_MercName.Name = "col_MercName";
            this.col_MercName.TextAlignment = TextAlignment.MiddleLeft;
            this.col_MercName.Weight = 3.0D;
            // 
            // col_unit
            // 
            this.col_unit.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "piceunit")});
            this.col_unit.Name = "col_unit";
            this.col_unit.TextAlignment = TextAlignment.MiddleCenter;
            this.col_unit.Weight = 0.6D;
            // 
            // col_qtys
            // 
            this.col_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "qty", "{0:n2}")});
            this.col_qtys.Name = "col_qtys";
            this.col_qtys.TextAlignment = TextAlignment.MiddleRight;
            this.col_qtys.Weight = 0.8D;
            // 
            // col_price
            // 
            this.col_price.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "impprice", "{0:n0}")});
            this.col_price.Name = "col_price";
            this.col_price.TextAlignment = TextAlignment.MiddleRight;
            this.col_price.Weight = 1.1D;
            // 
            // col_Amount
            // 
            this.col_Amount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "pay_amt", "{0:n0}")});
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.TextAlignment = TextAlignment.MiddleRight;
            this.col_Amount.Weight = 1.3D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable4,
            this.xr_text_amt,
            this.xrTable5});
            this.ReportFooter.HeightF = 170F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable4.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable4.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTable4.TextAlignment = TextAlignment.MiddleRight;
            this.xrTable4.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable4.SizeF = new SizeF(747F, 26F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell20,
            this.col_s_qtys,
            this.xrTableCell22,
            this.col_s_amount});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Tổng cộng:";
            this.xrTableCell20.Weight = 5.1D;
            // 
            // col_s_qtys
            // 
            this.col_s_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "qty")});
            this.col_s_qtys.Summary = xrSummary1;
            this.col_s_qtys.Name = "col_s_qtys";
            this.col_s_qtys.Weight = 0.8D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 1.1D;
            // 
            // col_s_amount
            // 
            this.col_s_amount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "pay_amt")});
            this.col_s_amount.Summary = xrSummary2;
            this.col_s_amount.Name = "col_s_amount";
            this.col_s_amount.Weight = 1.3D;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = SummaryRunning.Report;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            // 
            // xr_text_amt
            // 
            this.xr_text_amt.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic);
            this.xr_text_amt.LocationFloat = new PointFloat(0F, 30F);
            this.xr_text_amt.Name = "xr_text_amt";
            this.xr_text_amt.SizeF = new SizeF(747F, 22F);
            // 
            // xrTable5
            // 
            this.xrTable5.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable5.LocationFloat = new PointFloat(0F, 65F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new SizeF(747F, 24F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "Người lập phiếu";
            this.xrTableCell30.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "Người giao hàng";
            this.xrTableCell31.Weight = 1D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Thủ kho";
            this.xrTableCell32.Weight = 1D;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // NhapHang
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
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Voucher_BeforePrint);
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
        private XRLabel Lbl_CompPhone;
        private XRLabel Lbl_Title;
        private XRLabel Lbl_Date;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell Lbl_ExpName;
        private XRTableCell xrTableCell3;
        private XRTableCell Lbl_ImpName;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell Lbl_TransNum;
        private XRTableCell xrTableCell7;
        private XRTableCell Lbl_Remark;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell col_Index;
        private XRTableCell col_gs_id;
        private XRTableCell col_MercName;
        private XRTableCell col_unit;
        private XRTableCell col_qtys;
        private XRTableCell col_price;
        private XRTableCell col_Amount;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell20;
        private XRTableCell col_s_qtys;
        private XRTableCell xrTableCell22;
        private XRTableCell col_s_amount;
        private XRLabel xr_text_amt;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        public DataSet dataSet1;
    }
}
