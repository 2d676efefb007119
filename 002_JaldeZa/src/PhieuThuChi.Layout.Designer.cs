using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class PhieuThuChi
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrNumberMoney = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTrueAmt = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.lbl_lydothu = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.lbl_csName = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.XrLabel26 = new XRLabel();
            this.XrLabel25 = new XRLabel();
            this.XrLabel27 = new XRLabel();
            this.XrLabel29 = new XRLabel();
            this.XrLabel28 = new XRLabel();
            this.XrLabel23 = new XRLabel();
            this.XrLabel20 = new XRLabel();
            this.lblKy = new XRLabel();
            this.XrLabel24 = new XRLabel();
            this.XrLabel21 = new XRLabel();
            this.XrTrans_Code = new XRLabel();
            this.XrTrans_Code2 = new XRLabel();
            this.xrTable10 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.Lbl_CompVatNumber1 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.Lbl_CompPhone1 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.Lbl_CompAddress1 = new XRLabel();
            this.Lbl_CompName1 = new XRLabel();
            this.Lbl_CompPhone = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.Lbl_CompVatNumber = new XRLabel();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.xrTable16 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataSet1 = new DataSet();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.xr_exp_id = new XRTableCell();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.xrLabel22 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrTable17 = new XRTable();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTable18 = new XRTable();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTable13 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.lbl_lydothu1 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTable14 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTrueAmt2 = new XRTableCell();
            this.xrTable12 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTable11 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.lbl_csName1 = new XRTableCell();
            this.xr_exp_id1 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTable23 = new XRTable();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTable8 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrLabel13 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lblky1 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrTableCell34 = new XRTableCell();
            this.lbl_totalamount2 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lbl_Acc_Tol_amt = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable7,
            this.xrTable6,
            this.xrTable3,
            this.xrTable4,
            this.xrTable2,
            this.xrTable1,
            this.xrTable5,
            this.XrLabel26,
            this.XrLabel25,
            this.XrLabel27,
            this.XrLabel29,
            this.XrLabel28,
            this.XrLabel23,
            this.XrLabel20,
            this.lblKy,
            this.XrLabel24,
            this.XrLabel21,
            this.XrTrans_Code,
            this.XrTrans_Code2,
            this.xrTable10,
            this.xrTable9,
            this.Lbl_CompVatNumber1,
            this.xrLabel30,
            this.Lbl_CompPhone1,
            this.xrLabel19,
            this.xrLabel14,
            this.Lbl_CompAddress1,
            this.Lbl_CompName1,
            this.Lbl_CompPhone,
            this.xrLabel18,
            this.Lbl_CompVatNumber,
            this.Lbl_CompName,
            this.Lbl_CompAddress,
            this.xrTable16,
            this.xrLabel22,
            this.xrLabel17,
            this.xrLabel16,
            this.xrLabel31,
            this.xrLabel15,
            this.xrLabel7,
            this.xrTable14,
            this.xrTable17,
            this.xrTable18,
            this.xrTable13,
            this.xrTable12,
            this.xrTable11,
            this.xrTable23,
            this.xrTable8,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel8,
            this.xrLabel6,
            this.xrLabel9,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel2,
            this.xrLabel1,
            this.lblky1,
            this.xrLabel5,
            this.xrLabel4,
            this.lbl_totalamount2,
            this.xrLabel33,
            this.xrLabel3,
            this.lbl_Acc_Tol_amt});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2110F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrTable7
            // 
            this.xrTable7.Dpi = 254F;
            this.xrTable7.LocationFloat = new PointFloat(0F, 740F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
            this.xrTable7.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "trans_name")});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new Font("Times New Roman", 10F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "";
            this.xrTableCell13.Weight = 4.0D;
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new PointFloat(0F, 575F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "Chứng từ gốc:";
            this.xrTableCell9.Weight = 0.8D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "voucher")});
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new Font("Times New Roman", 10F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Text = "";
            this.xrTableCell10.Weight = 3.2D;
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new PointFloat(0F, 520F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrNumberMoney});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Bằng chữ:";
            this.xrTableCell5.Weight = 0.8D;
            // 
            // xrNumberMoney
            // 
            this.xrNumberMoney.Dpi = 254F;
            this.xrNumberMoney.Font = new Font("Times New Roman", 10F);
            this.xrNumberMoney.Name = "xrNumberMoney";
            this.xrNumberMoney.StylePriority.UseFont = false;
            this.xrNumberMoney.Text = "";
            this.xrNumberMoney.Weight = 3.2D;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new PointFloat(0F, 465F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrTrueAmt});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Số tiền:";
            this.xrTableCell11.Weight = 0.8D;
            // 
            // xrTrueAmt
            // 
            this.xrTrueAmt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount", "{0:n0}")});
            this.xrTrueAmt.Dpi = 254F;
            this.xrTrueAmt.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTrueAmt.Name = "xrTrueAmt";
            this.xrTrueAmt.StylePriority.UseFont = false;
            this.xrTrueAmt.Text = "";
            this.xrTrueAmt.Weight = 3.2D;
            this.xrTrueAmt.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTrueAmt_BeforePrint);
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new PointFloat(0F, 410F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.lbl_lydothu,
            this.xrTableCell8});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lbl_lydothu
            // 
            this.lbl_lydothu.Dpi = 254F;
            this.lbl_lydothu.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_lydothu.Name = "lbl_lydothu";
            this.lbl_lydothu.StylePriority.UseFont = false;
            this.lbl_lydothu.Text = "Lý do nộp:";
            this.lbl_lydothu.Weight = 0.8D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "remark")});
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new Font("Times New Roman", 10F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "";
            this.xrTableCell8.Weight = 3.2D;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new PointFloat(0F, 355F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "Địa chỉ:";
            this.xrTableCell3.Weight = 0.8D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "address")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new Font("Times New Roman", 10F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "";
            this.xrTableCell4.Weight = 3.2D;
            // 
            // xrTable5
            // 
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new PointFloat(0F, 300F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.lbl_csName,
            this.xrTableCell1});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // lbl_csName
            // 
            this.lbl_csName.Dpi = 254F;
            this.lbl_csName.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_csName.Name = "lbl_csName";
            this.lbl_csName.StylePriority.UseFont = false;
            this.lbl_csName.Text = "Họ tên người nộp:";
            this.lbl_csName.Weight = 0.8D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "fullname")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new Font("Times New Roman", 10F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "";
            this.xrTableCell1.Weight = 3.2D;
            // 
            // XrLabel26
            // 
            this.XrLabel26.Dpi = 254F;
            this.XrLabel26.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.XrLabel26.LocationFloat = new PointFloat(380F, 910F);
            this.XrLabel26.Name = "XrLabel26";
            this.XrLabel26.SizeF = new SizeF(380F, 45F);
            this.XrLabel26.StylePriority.UseFont = false;
            this.XrLabel26.StylePriority.UseTextAlignment = false;
            this.XrLabel26.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel26.Text = "Kế toán trưởng";
            // 
            // XrLabel25
            // 
            this.XrLabel25.Dpi = 254F;
            this.XrLabel25.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.XrLabel25.LocationFloat = new PointFloat(0F, 910F);
            this.XrLabel25.Name = "XrLabel25";
            this.XrLabel25.SizeF = new SizeF(380F, 45F);
            this.XrLabel25.StylePriority.UseFont = false;
            this.XrLabel25.StylePriority.UseTextAlignment = false;
            this.XrLabel25.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel25.Text = "Giám đốc";
            // 
            // XrLabel27
            // 
            this.XrLabel27.Dpi = 254F;
            this.XrLabel27.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.XrLabel27.LocationFloat = new PointFloat(760F, 910F);
            this.XrLabel27.Name = "XrLabel27";
            this.XrLabel27.SizeF = new SizeF(380F, 45F);
            this.XrLabel27.StylePriority.UseFont = false;
            this.XrLabel27.StylePriority.UseTextAlignment = false;
            this.XrLabel27.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel27.Text = "Người lập phiếu";
            // 
            // XrLabel29
            // 
            this.XrLabel29.Dpi = 254F;
            this.XrLabel29.Font = new Font("Times New Roman", 9F);
            this.XrLabel29.LocationFloat = new PointFloat(0F, 955F);
            this.XrLabel29.Name = "XrLabel29";
            this.XrLabel29.SizeF = new SizeF(1900.0F, 45F);
            this.XrLabel29.StylePriority.UseFont = false;
            this.XrLabel29.StylePriority.UseTextAlignment = false;
            this.XrLabel29.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel29.Text = "";
            // 
            // XrLabel28
            // 
            this.XrLabel28.Dpi = 254F;
            this.XrLabel28.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.XrLabel28.LocationFloat = new PointFloat(1140F, 910F);
            this.XrLabel28.Name = "XrLabel28";
            this.XrLabel28.SizeF = new SizeF(380F, 45F);
            this.XrLabel28.StylePriority.UseFont = false;
            this.XrLabel28.StylePriority.UseTextAlignment = false;
            this.XrLabel28.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel28.Text = "Thủ quỹ";
            // 
            // XrLabel23
            // 
            this.XrLabel23.Dpi = 254F;
            this.XrLabel23.Font = new Font("Times New Roman", 9F);
            this.XrLabel23.LocationFloat = new PointFloat(1300F, 0F);
            this.XrLabel23.Name = "XrLabel23";
            this.XrLabel23.SizeF = new SizeF(600F, 45F);
            this.XrLabel23.StylePriority.UseFont = false;
            this.XrLabel23.StylePriority.UseTextAlignment = false;
            this.XrLabel23.TextAlignment = TextAlignment.TopRight;
            this.XrLabel23.Text = "Liên 1";
            // 
            // XrLabel20
            // 
            this.XrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "trans_num", "Số: {0}")});
            this.XrLabel20.Dpi = 254F;
            this.XrLabel20.Font = new Font("Times New Roman", 10F);
            this.XrLabel20.LocationFloat = new PointFloat(1300F, 55F);
            this.XrLabel20.Name = "XrLabel20";
            this.XrLabel20.SizeF = new SizeF(600F, 45F);
            this.XrLabel20.StylePriority.UseFont = false;
            this.XrLabel20.StylePriority.UseTextAlignment = false;
            this.XrLabel20.TextAlignment = TextAlignment.TopRight;
            this.XrLabel20.Text = "";
            // 
            // lblKy
            // 
            this.lblKy.Dpi = 254F;
            this.lblKy.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lblKy.LocationFloat = new PointFloat(1520F, 910F);
            this.lblKy.Name = "lblKy";
            this.lblKy.SizeF = new SizeF(380F, 45F);
            this.lblKy.StylePriority.UseFont = false;
            this.lblKy.StylePriority.UseTextAlignment = false;
            this.lblKy.TextAlignment = TextAlignment.MiddleCenter;
            this.lblKy.Text = "Người nộp tiền";
            // 
            // XrLabel24
            // 
            this.XrLabel24.Dpi = 254F;
            this.XrLabel24.Font = new Font("Times New Roman", 9F);
            this.XrLabel24.LocationFloat = new PointFloat(0F, 240F);
            this.XrLabel24.Name = "XrLabel24";
            this.XrLabel24.SizeF = new SizeF(1900.0F, 45F);
            this.XrLabel24.StylePriority.UseFont = false;
            this.XrLabel24.StylePriority.UseTextAlignment = false;
            this.XrLabel24.TextAlignment = TextAlignment.MiddleCenter;
            this.XrLabel24.Text = "";
            // 
            // XrLabel21
            // 
            this.XrLabel21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "tran_date", "Ngày {0:dd/MM/yyyy}")});
            this.XrLabel21.Dpi = 254F;
            this.XrLabel21.Font = new Font("Times New Roman", 10F);
            this.XrLabel21.LocationFloat = new PointFloat(1300F, 100F);
            this.XrLabel21.Name = "XrLabel21";
            this.XrLabel21.SizeF = new SizeF(600F, 45F);
            this.XrLabel21.StylePriority.UseFont = false;
            this.XrLabel21.StylePriority.UseTextAlignment = false;
            this.XrLabel21.TextAlignment = TextAlignment.TopRight;
            this.XrLabel21.Text = "";
            // 
            // XrTrans_Code
            // 
            this.XrTrans_Code.Dpi = 254F;
            this.XrTrans_Code.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            this.XrTrans_Code.LocationFloat = new PointFloat(0F, 160F);
            this.XrTrans_Code.Name = "XrTrans_Code";
            this.XrTrans_Code.SizeF = new SizeF(1900.0F, 80F);
            this.XrTrans_Code.StylePriority.UseFont = false;
            this.XrTrans_Code.StylePriority.UseTextAlignment = false;
            this.XrTrans_Code.TextAlignment = TextAlignment.MiddleCenter;
            this.XrTrans_Code.Text = "PHIẾU THU";
            // 
            // XrTrans_Code2
            // 
            this.XrTrans_Code2.Dpi = 254F;
            this.XrTrans_Code2.Font = new Font("Times New Roman", 16F, FontStyle.Bold);
            this.XrTrans_Code2.LocationFloat = new PointFloat(0F, 1290F);
            this.XrTrans_Code2.Name = "XrTrans_Code2";
            this.XrTrans_Code2.SizeF = new SizeF(1900.0F, 80F);
            this.XrTrans_Code2.StylePriority.UseFont = false;
            this.XrTrans_Code2.StylePriority.UseTextAlignment = false;
            this.XrTrans_Code2.TextAlignment = TextAlignment.MiddleCenter;
            this.XrTrans_Code2.Text = "PHIẾU THU";
            // 
            // xrTable10
            // 
            this.xrTable10.Dpi = 254F;
            this.xrTable10.LocationFloat = new PointFloat(0F, 795F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow10});
            this.xrTable10.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell17});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Font = new Font("Times New Roman", 10F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.Text = "";
            this.xrTableCell17.Weight = 4.0D;
            // 
            // xrTable9
            // 
            this.xrTable9.Dpi = 254F;
            this.xrTable9.LocationFloat = new PointFloat(0F, 685F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9});
            this.xrTable9.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "Khoản mục:";
            this.xrTableCell15.Weight = 0.8D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "khoan_name")});
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Font = new Font("Times New Roman", 10F);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.Text = "";
            this.xrTableCell16.Weight = 3.2D;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 100F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // Lbl_CompVatNumber1
            // 
            this.Lbl_CompVatNumber1.Dpi = 254F;
            this.Lbl_CompVatNumber1.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompVatNumber1.LocationFloat = new PointFloat(600F, 1230F);
            this.Lbl_CompVatNumber1.Name = "Lbl_CompVatNumber1";
            this.Lbl_CompVatNumber1.SizeF = new SizeF(600F, 45F);
            this.Lbl_CompVatNumber1.StylePriority.UseFont = false;
            this.Lbl_CompVatNumber1.Text = "";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new Font("Times New Roman", 9F);
            this.xrLabel30.LocationFloat = new PointFloat(632F, 1010F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.SizeF = new SizeF(316F, 45F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "";
            // 
            // Lbl_CompPhone1
            // 
            this.Lbl_CompPhone1.Dpi = 254F;
            this.Lbl_CompPhone1.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompPhone1.LocationFloat = new PointFloat(0F, 1230F);
            this.Lbl_CompPhone1.Name = "Lbl_CompPhone1";
            this.Lbl_CompPhone1.SizeF = new SizeF(600F, 45F);
            this.Lbl_CompPhone1.StylePriority.UseFont = false;
            this.Lbl_CompPhone1.Text = "";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new Font("Times New Roman", 9F);
            this.xrLabel19.LocationFloat = new PointFloat(948F, 1010F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new SizeF(316F, 45F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new Font("Times New Roman", 9F);
            this.xrLabel14.LocationFloat = new PointFloat(316F, 1010F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new SizeF(316F, 45F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "";
            // 
            // Lbl_CompAddress1
            // 
            this.Lbl_CompAddress1.Dpi = 254F;
            this.Lbl_CompAddress1.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompAddress1.LocationFloat = new PointFloat(0F, 1185F);
            this.Lbl_CompAddress1.Name = "Lbl_CompAddress1";
            this.Lbl_CompAddress1.SizeF = new SizeF(1200F, 45F);
            this.Lbl_CompAddress1.StylePriority.UseFont = false;
            this.Lbl_CompAddress1.Text = "";
            // 
            // Lbl_CompName1
            // 
            this.Lbl_CompName1.Dpi = 254F;
            this.Lbl_CompName1.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Lbl_CompName1.LocationFloat = new PointFloat(0F, 1130F);
            this.Lbl_CompName1.Name = "Lbl_CompName1";
            this.Lbl_CompName1.SizeF = new SizeF(1200F, 55F);
            this.Lbl_CompName1.StylePriority.UseFont = false;
            this.Lbl_CompName1.Text = "";
            // 
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.Dpi = 254F;
            this.Lbl_CompPhone.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompPhone.LocationFloat = new PointFloat(0F, 100F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.SizeF = new SizeF(600F, 45F);
            this.Lbl_CompPhone.StylePriority.UseFont = false;
            this.Lbl_CompPhone.Text = "";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new Font("Times New Roman", 9F);
            this.xrLabel18.LocationFloat = new PointFloat(0F, 1010F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.SizeF = new SizeF(316F, 45F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "";
            // 
            // Lbl_CompVatNumber
            // 
            this.Lbl_CompVatNumber.Dpi = 254F;
            this.Lbl_CompVatNumber.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompVatNumber.LocationFloat = new PointFloat(600F, 100F);
            this.Lbl_CompVatNumber.Name = "Lbl_CompVatNumber";
            this.Lbl_CompVatNumber.SizeF = new SizeF(600F, 45F);
            this.Lbl_CompVatNumber.StylePriority.UseFont = false;
            this.Lbl_CompVatNumber.Text = "";
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Dpi = 254F;
            this.Lbl_CompName.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new PointFloat(0F, 0F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.SizeF = new SizeF(1200F, 55F);
            this.Lbl_CompName.StylePriority.UseFont = false;
            this.Lbl_CompName.Text = "";
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.Dpi = 254F;
            this.Lbl_CompAddress.Font = new Font("Times New Roman", 10F);
            this.Lbl_CompAddress.LocationFloat = new PointFloat(0F, 55F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.SizeF = new SizeF(1200F, 45F);
            this.Lbl_CompAddress.StylePriority.UseFont = false;
            this.Lbl_CompAddress.Text = "";
            // 
            // xrTable16
            // 
            this.xrTable16.Dpi = 254F;
            this.xrTable16.LocationFloat = new PointFloat(0F, 630F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow16});
            this.xrTable16.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell20,
            this.xr_exp_id,
            this.xrTableCell22});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.Text = "Tài khoản:";
            this.xrTableCell20.Weight = 0.8D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "corracc_name")});
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Font = new Font("Times New Roman", 10F);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = "";
            this.xrTableCell22.Weight = 2.6D;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "trans_num";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "trans_code";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "trans_name";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "voucher";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "tran_time";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "id";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "fullname";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "address";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "phone";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "cs_idnumber";
            // 
            // xr_exp_id
            // 
            this.xr_exp_id.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "corracc_id")});
            this.xr_exp_id.Dpi = 254F;
            this.xr_exp_id.Font = new Font("Times New Roman", 10F);
            this.xr_exp_id.Name = "xr_exp_id";
            this.xr_exp_id.StylePriority.UseFont = false;
            this.xr_exp_id.Text = "";
            this.xr_exp_id.Weight = 0.6D;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "remark";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "corracc_id";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "corracc_name";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "khoan_name";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "user_name";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new Font("Times New Roman", 9F);
            this.xrLabel22.LocationFloat = new PointFloat(1264F, 1010F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.SizeF = new SizeF(316F, 45F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new Font("Times New Roman", 9F);
            this.xrLabel17.LocationFloat = new PointFloat(1580F, 1010F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new SizeF(316F, 45F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new Font("Times New Roman", 9F);
            this.xrLabel16.LocationFloat = new PointFloat(0F, 2030F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new SizeF(316F, 45F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new Font("Times New Roman", 9F);
            this.xrLabel31.LocationFloat = new PointFloat(316F, 2030F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.SizeF = new SizeF(316F, 45F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new Font("Times New Roman", 9F);
            this.xrLabel15.LocationFloat = new PointFloat(632F, 2030F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new SizeF(316F, 45F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new Font("Times New Roman", 9F);
            this.xrLabel7.LocationFloat = new PointFloat(948F, 2030F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new SizeF(316F, 45F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "";
            // 
            // xrTable17
            // 
            this.xrTable17.Dpi = 254F;
            this.xrTable17.LocationFloat = new PointFloat(0F, 1650F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow17});
            this.xrTable17.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell34});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "Bằng chữ:";
            this.xrTableCell6.Weight = 0.8D;
            // 
            // xrTable18
            // 
            this.xrTable18.Dpi = 254F;
            this.xrTable18.LocationFloat = new PointFloat(0F, 1705F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow18});
            this.xrTable18.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell30});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.Text = "Chứng từ gốc:";
            this.xrTableCell29.Weight = 0.8D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "voucher")});
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Font = new Font("Times New Roman", 10F);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.Text = "";
            this.xrTableCell30.Weight = 3.2D;
            // 
            // xrTable13
            // 
            this.xrTable13.Dpi = 254F;
            this.xrTable13.LocationFloat = new PointFloat(0F, 1540F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow13});
            this.xrTable13.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.lbl_lydothu1,
            this.xrTableCell24});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // lbl_lydothu1
            // 
            this.lbl_lydothu1.Dpi = 254F;
            this.lbl_lydothu1.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_lydothu1.Name = "lbl_lydothu1";
            this.lbl_lydothu1.StylePriority.UseFont = false;
            this.lbl_lydothu1.Text = "Lý do nộp:";
            this.lbl_lydothu1.Weight = 0.8D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "remark")});
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new Font("Times New Roman", 10F);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.Text = "";
            this.xrTableCell24.Weight = 3.2D;
            // 
            // xrTable14
            // 
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new PointFloat(0F, 1595F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow14});
            this.xrTable14.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell25,
            this.xrTrueAmt2});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.Text = "Số tiền:";
            this.xrTableCell25.Weight = 0.8D;
            // 
            // xrTrueAmt2
            // 
            this.xrTrueAmt2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount", "{0:n0}")});
            this.xrTrueAmt2.Dpi = 254F;
            this.xrTrueAmt2.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTrueAmt2.Name = "xrTrueAmt2";
            this.xrTrueAmt2.StylePriority.UseFont = false;
            this.xrTrueAmt2.Text = "";
            this.xrTrueAmt2.Weight = 3.2D;
            this.xrTrueAmt2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTrueAmt2_BeforePrint);
            // 
            // xrTable12
            // 
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new PointFloat(0F, 1485F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow12});
            this.xrTable12.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell21});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Text = "Địa chỉ:";
            this.xrTableCell19.Weight = 0.8D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "address")});
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Font = new Font("Times New Roman", 10F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.Text = "";
            this.xrTableCell21.Weight = 3.2D;
            // 
            // xrTable11
            // 
            this.xrTable11.Dpi = 254F;
            this.xrTable11.LocationFloat = new PointFloat(0F, 1430F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow11});
            this.xrTable11.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.lbl_csName1,
            this.xrTableCell18,
            this.xr_exp_id1});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // lbl_csName1
            // 
            this.lbl_csName1.Dpi = 254F;
            this.lbl_csName1.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_csName1.Name = "lbl_csName1";
            this.lbl_csName1.StylePriority.UseFont = false;
            this.lbl_csName1.Text = "Họ tên người nộp:";
            this.lbl_csName1.Weight = 0.8D;
            // 
            // xr_exp_id1
            // 
            this.xr_exp_id1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "corracc_id")});
            this.xr_exp_id1.Dpi = 254F;
            this.xr_exp_id1.Font = new Font("Times New Roman", 10F);
            this.xr_exp_id1.Name = "xr_exp_id1";
            this.xr_exp_id1.StylePriority.UseFont = false;
            this.xr_exp_id1.Text = "";
            this.xr_exp_id1.Weight = 0.6D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "fullname")});
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Font = new Font("Times New Roman", 10F);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.Text = "";
            this.xrTableCell18.Weight = 2.6D;
            // 
            // xrTable23
            // 
            this.xrTable23.Dpi = 254F;
            this.xrTable23.LocationFloat = new PointFloat(0F, 1760F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow23});
            this.xrTable23.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Font = new Font("Times New Roman", 10F);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.Text = "";
            this.xrTableCell35.Weight = 1D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new Font("Times New Roman", 10F);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.Text = "";
            this.xrTableCell27.Weight = 1D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Font = new Font("Times New Roman", 10F);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.Text = "";
            this.xrTableCell28.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Font = new Font("Times New Roman", 10F);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.Text = "";
            this.xrTableCell37.Weight = 1D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Font = new Font("Times New Roman", 10F);
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.Text = "";
            this.xrTableCell38.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Font = new Font("Times New Roman", 10F);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseFont = false;
            this.xrTableCell39.Text = "";
            this.xrTableCell39.Weight = 1D;
            // 
            // xrTable8
            // 
            this.xrTable8.Dpi = 254F;
            this.xrTable8.LocationFloat = new PointFloat(0F, 1815F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8});
            this.xrTable8.SizeF = new SizeF(1900.0F, 50.0F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Font = new Font("Times New Roman", 10F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "";
            this.xrTableCell12.Weight = 1D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Font = new Font("Times New Roman", 10F);
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.Text = "";
            this.xrTableCell40.Weight = 1D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Font = new Font("Times New Roman", 10F);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseFont = false;
            this.xrTableCell41.Text = "";
            this.xrTableCell41.Weight = 1D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.Font = new Font("Times New Roman", 10F);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseFont = false;
            this.xrTableCell42.Text = "";
            this.xrTableCell42.Weight = 1D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Dpi = 254F;
            this.xrTableCell43.Font = new Font("Times New Roman", 10F);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.Text = "";
            this.xrTableCell43.Weight = 1D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Dpi = 254F;
            this.xrTableCell44.Font = new Font("Times New Roman", 10F);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.Text = "";
            this.xrTableCell44.Weight = 1D;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new Font("Times New Roman", 9F);
            this.xrLabel13.LocationFloat = new PointFloat(1264F, 2030F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new SizeF(316F, 45F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new Font("Times New Roman", 9F);
            this.xrLabel12.LocationFloat = new PointFloat(1580F, 2030F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new SizeF(316F, 45F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel8.LocationFloat = new PointFloat(380F, 1930F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new SizeF(380F, 45F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel8.Text = "Kế toán trưởng";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel6.LocationFloat = new PointFloat(0F, 1930F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new SizeF(380F, 45F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel6.Text = "Giám đốc";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new PointFloat(760F, 1930F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new SizeF(380F, 45F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel9.Text = "Người lập phiếu";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new Font("Times New Roman", 9F);
            this.xrLabel11.LocationFloat = new PointFloat(0F, 1975F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new SizeF(1900.0F, 45F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel11.Text = "";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel10.LocationFloat = new PointFloat(1140F, 1930F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new SizeF(380F, 45F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel10.Text = "Thủ quỹ";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "tran_date", "Ngày {0:dd/MM/yyyy}")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new Font("Times New Roman", 10F);
            this.xrLabel2.LocationFloat = new PointFloat(1300F, 1230F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new SizeF(600F, 45F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = TextAlignment.TopRight;
            this.xrLabel2.Text = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "trans_num", "Số: {0}")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("Times New Roman", 10F);
            this.xrLabel1.LocationFloat = new PointFloat(1300F, 1185F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new SizeF(600F, 45F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = TextAlignment.TopRight;
            this.xrLabel1.Text = "";
            // 
            // lblky1
            // 
            this.lblky1.Dpi = 254F;
            this.lblky1.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lblky1.LocationFloat = new PointFloat(1520F, 1930F);
            this.lblky1.Name = "lblky1";
            this.lblky1.SizeF = new SizeF(380F, 45F);
            this.lblky1.StylePriority.UseFont = false;
            this.lblky1.StylePriority.UseTextAlignment = false;
            this.lblky1.TextAlignment = TextAlignment.MiddleCenter;
            this.lblky1.Text = "Người nộp tiền";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new Font("Times New Roman", 9F);
            this.xrLabel5.LocationFloat = new PointFloat(0F, 1370F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new SizeF(1900.0F, 45F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel5.Text = "";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new Font("Times New Roman", 9F);
            this.xrLabel4.LocationFloat = new PointFloat(1300F, 1130F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new SizeF(600F, 45F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.TopRight;
            this.xrLabel4.Text = "Liên 2";
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Font = new Font("Times New Roman", 10F);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.Text = "";
            this.xrTableCell34.Weight = 3.2D;
            this.xrTableCell34.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCell34_BeforePrint);
            // 
            // lbl_totalamount2
            // 
            this.lbl_totalamount2.Dpi = 254F;
            this.lbl_totalamount2.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_totalamount2.LocationFloat = new PointFloat(400F, 1870F);
            this.lbl_totalamount2.Name = "lbl_totalamount2";
            this.lbl_totalamount2.SizeF = new SizeF(600F, 45F);
            this.lbl_totalamount2.StylePriority.UseFont = false;
            this.lbl_totalamount2.Text = "";
            this.lbl_totalamount2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lbl_totalamount2_BeforePrint);
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel33.LocationFloat = new PointFloat(0F, 1870F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.SizeF = new SizeF(400F, 45F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Số dư tài khoản:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new PointFloat(0F, 850F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new SizeF(400F, 45F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Số dư tài khoản:";
            // 
            // lbl_Acc_Tol_amt
            // 
            this.lbl_Acc_Tol_amt.Dpi = 254F;
            this.lbl_Acc_Tol_amt.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
            this.lbl_Acc_Tol_amt.LocationFloat = new PointFloat(400F, 850F);
            this.lbl_Acc_Tol_amt.Name = "lbl_Acc_Tol_amt";
            this.lbl_Acc_Tol_amt.SizeF = new SizeF(600F, 45F);
            this.lbl_Acc_Tol_amt.StylePriority.UseFont = false;
            this.lbl_Acc_Tol_amt.Text = "";
            this.lbl_Acc_Tol_amt.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lbl_Acc_Tol_amt_BeforePrint);
            // 
            // PhieuThuChi
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.PageHeader,
            this.Detail,
            this.PageFooter,
            this.bottomMarginBand1});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.Dpi = 254F;
            this.Font = new Font("Times New Roman", 10F);
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.INOUTVNDPrint_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
