using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class HoaDonBuonA5
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private ReportHeaderBand ReportHeader;
        private XRLabel Lbl_Title;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRLabel Lbl_TransNum;
        private XRLabel xrLabel1;
        private XRLabel Lbl_Address;
        private XRLabel xrLabel10;
        private XRLabel Lbl_Phone;
        private XRLabel Lbl_CusName;
        private XRLabel xrLabel7;
        private XRLabel xrLabel5;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel Lbl_CompAddress;
        private XRLabel Lbl_CompName;
        private XRLabel Lbl_CompPhone;
        private XRLabel Lbl_CompVatNumber;
        private XRTableCell xrTableCell8;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell col_sumamt;
        private XRLabel col_sumpay;
        private XRLabel xrLabel6;
        private XRLine xrLine1;
        private XRTableCell xrTableCell9;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell col_Index;
        private XRTableCell col_MercName;
        private XRTableCell col_Qty;
        private XRTableCell col_Amount;
        private XRTableCell xrTableCell14;
        private XRTableCell col_qtys;
        private XRTableCell col_rtprice;
        private XRTableCell xrTableCell2;
        private XRTableCell col_gs_id;
        private XRTableCell xrTableCell3;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell1;
        private XRTableCell col_s_qtys;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn8;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell6;
        private XRLabel Lbl_cs_id;
        private System.Data.DataColumn dataColumn9;
        private XRLabel xrLabel2;
        private XRLabel xrLabel8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        public System.Data.DataSet dataSet1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell13;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel Lbl_ExpId;
        private XRLabel Lbl_ExpName;
        private XRLabel xrLabel11;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn12;
        private XRLabel Lbl_Remark;
        private XRLabel xrLabel13;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn22;
        private XRLabel xrLabel17;
        private XRLabel xrLabel16;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private XRLabel xrLabel4;
        private XRLabel lbl_user;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xr_text_amt;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private XRTable lbl_ws;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell24;
        private XRLabel xrLabel3;
        private XRLabel lbl_Acc_End_Amt;
        private XRLabel xrLabel9;
        private XRLabel lbl_Acc_pre_Amt;
        private XRLabel xrLabel12;
        private XRLabel xr_tolPay;
        private XRLabel xrLabel18;
        private XRLabel xrLabel22;
        private XRLabel xrLabel26;
        private System.Data.DataColumn dataColumn33;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel27;
        private System.Data.DataColumn dataColumn34;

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
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            Detail = new DetailBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            col_Index = new XRTableCell();
            col_gs_id = new XRTableCell();
            col_MercName = new XRTableCell();
            col_qtys = new XRTableCell();
            col_Qty = new XRTableCell();
            col_rtprice = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            dataTable1 = new System.Data.DataTable();
            goods_id = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn6 = new System.Data.DataColumn();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dataColumn11 = new System.Data.DataColumn();
            dataColumn13 = new System.Data.DataColumn();
            dataColumn14 = new System.Data.DataColumn();
            dataColumn15 = new System.Data.DataColumn();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            dataColumn10 = new System.Data.DataColumn();
            dataColumn16 = new System.Data.DataColumn();
            dataColumn17 = new System.Data.DataColumn();
            dataColumn18 = new System.Data.DataColumn();
            dataColumn19 = new System.Data.DataColumn();
            dataColumn21 = new System.Data.DataColumn();
            dataColumn12 = new System.Data.DataColumn();
            dataColumn20 = new System.Data.DataColumn();
            dataColumn22 = new System.Data.DataColumn();
            dataColumn23 = new System.Data.DataColumn();
            dataColumn24 = new System.Data.DataColumn();
            dataColumn25 = new System.Data.DataColumn();
            dataColumn26 = new System.Data.DataColumn();
            dataColumn27 = new System.Data.DataColumn();
            dataColumn28 = new System.Data.DataColumn();
            dataColumn29 = new System.Data.DataColumn();
            dataColumn30 = new System.Data.DataColumn();
            dataColumn31 = new System.Data.DataColumn();
            dataColumn32 = new System.Data.DataColumn();
            dataColumn33 = new System.Data.DataColumn();
            col_Amount = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            Lbl_Remark = new XRLabel();
            xrLabel13 = new XRLabel();
            Lbl_ExpId = new XRLabel();
            Lbl_ExpName = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel4 = new XRLabel();
            lbl_user = new XRLabel();
            Lbl_cs_id = new XRLabel();
            xrTable7 = new XRTable();
            xrTableRow7 = new XRTableRow();
            xrTableCell27 = new XRTableCell();
            xrTableCell28 = new XRTableCell();
            xrTableCell37 = new XRTableCell();
            xrTableCell38 = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            Lbl_CompVatNumber = new XRLabel();
            Lbl_CompPhone = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            Lbl_CompAddress = new XRLabel();
            Lbl_CompName = new XRLabel();
            Lbl_Address = new XRLabel();
            xrLabel10 = new XRLabel();
            Lbl_Phone = new XRLabel();
            Lbl_CusName = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel5 = new XRLabel();
            Lbl_TransNum = new XRLabel();
            xrLabel1 = new XRLabel();
            Lbl_Title = new XRLabel();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            col_sumamt = new XRTableCell();
            col_sumpay = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLine1 = new XRLine();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            ReportFooter = new ReportFooterBand();
            xrLabel22 = new XRLabel();
            lbl_ws = new XRTable();
            xrTableRow16 = new XRTableRow();
            xrTableCell24 = new XRTableCell();
            xrLabel26 = new XRLabel();
            xrLabel3 = new XRLabel();
            lbl_Acc_End_Amt = new XRLabel();
            xrLabel9 = new XRLabel();
            lbl_Acc_pre_Amt = new XRLabel();
            xrLabel12 = new XRLabel();
            xr_tolPay = new XRLabel();
            xrLabel18 = new XRLabel();
            xrTable6 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xr_text_amt = new XRTableCell();
            xrLabel17 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel24 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel21 = new XRLabel();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            col_s_qtys = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            dataSet1 = new System.Data.DataSet();
            PageFooter = new PageFooterBand();
            xrLabel27 = new XRLabel();
            dataColumn34 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ws)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail.HeightF = 23F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Borders = BorderSide.Left | BorderSide.Right;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(539.5833F, 23F);
            xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { col_Index, col_gs_id, col_MercName, col_qtys, col_Qty, col_rtprice, xrTableCell11, col_Amount });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseTextAlignment = false;
            xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableRow2.Weight = 3D;
            // 
            // col_Index
            // 
            col_Index.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_Index.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.idx") });
            col_Index.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_Index.Name = "col_Index";
            col_Index.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            col_Index.StylePriority.UseBorders = false;
            col_Index.StylePriority.UseFont = false;
            col_Index.StylePriority.UsePadding = false;
            col_Index.StylePriority.UseTextAlignment = false;
            col_Index.Text = "col_Index";
            col_Index.TextAlignment = TextAlignment.MiddleRight;
            col_Index.Weight = 0.0311494296720658D;
            col_Index.WordWrap = false;
            // 
            // col_gs_id
            // 
            col_gs_id.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_gs_id.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.goods_id") });
            col_gs_id.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_gs_id.Name = "col_gs_id";
            col_gs_id.StylePriority.UseBorders = false;
            col_gs_id.StylePriority.UseFont = false;
            col_gs_id.StylePriority.UseTextAlignment = false;
            col_gs_id.Text = "col_gs_id";
            col_gs_id.TextAlignment = TextAlignment.MiddleCenter;
            col_gs_id.Weight = 0.0856896279872149D;
            // 
            // col_MercName
            // 
            col_MercName.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_MercName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.full_name") });
            col_MercName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_MercName.Name = "col_MercName";
            col_MercName.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            col_MercName.StylePriority.UseBorders = false;
            col_MercName.StylePriority.UseFont = false;
            col_MercName.StylePriority.UsePadding = false;
            col_MercName.Text = "col_MercName";
            col_MercName.Weight = 0.195928038673839D;
            // 
            // col_qtys
            // 
            col_qtys.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_qtys.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.qty", "{0:n2}") });
            col_qtys.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_qtys.Name = "col_qtys";
            col_qtys.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_qtys.StylePriority.UseBorders = false;
            col_qtys.StylePriority.UseFont = false;
            col_qtys.StylePriority.UsePadding = false;
            col_qtys.StylePriority.UseTextAlignment = false;
            col_qtys.Text = "col_qtys";
            col_qtys.TextAlignment = TextAlignment.MiddleRight;
            col_qtys.Weight = 0.0732756511644385D;
            // 
            // col_Qty
            // 
            col_Qty.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_Qty.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.piceunit_name") });
            col_Qty.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_Qty.Name = "col_Qty";
            col_Qty.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_Qty.StylePriority.UseBorders = false;
            col_Qty.StylePriority.UseFont = false;
            col_Qty.StylePriority.UsePadding = false;
            col_Qty.StylePriority.UseTextAlignment = false;
            col_Qty.TextAlignment = TextAlignment.MiddleRight;
            col_Qty.Weight = 0.0536126897526884D;
            // 
            // col_rtprice
            // 
            col_rtprice.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_rtprice.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.expprice", "{0:n0}") });
            col_rtprice.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_rtprice.Name = "col_rtprice";
            col_rtprice.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_rtprice.StylePriority.UseBorders = false;
            col_rtprice.StylePriority.UseFont = false;
            col_rtprice.StylePriority.UsePadding = false;
            col_rtprice.StylePriority.UseTextAlignment = false;
            col_rtprice.Text = "col_rtprice";
            col_rtprice.TextAlignment = TextAlignment.MiddleRight;
            col_rtprice.Weight = 0.0986309999707101D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "dis_percent", "{0:p0}") });
            xrTableCell11.Font = new Font("Arial", 9F);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell11.Weight = 0.07557330701543D;
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new System.Data.DataColumn[] { goods_id, dataColumn3, dataColumn6, dataColumn7, dataColumn1, dataColumn2, dataColumn4, dataColumn5, dataColumn11, dataColumn13, dataColumn14, dataColumn15, dataColumn8, dataColumn9, dataColumn10, dataColumn16, dataColumn17, dataColumn18, dataColumn19, dataColumn21, dataColumn12, dataColumn20, dataColumn22, dataColumn23, dataColumn24, dataColumn25, dataColumn26, dataColumn27, dataColumn28, dataColumn29, dataColumn30, dataColumn31, dataColumn32, dataColumn33, dataColumn34 });
            dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "piceunit";
            // 
            // dataColumn7
            // 
            dataColumn7.Caption = "expprice";
            dataColumn7.ColumnName = "expprice";
            dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "qty";
            dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "amount";
            dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "dis_amt";
            dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "pay_amt";
            dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            dataColumn11.ColumnName = "exp_id";
            // 
            // dataColumn13
            // 
            dataColumn13.ColumnName = "barcode";
            // 
            // dataColumn14
            // 
            dataColumn14.ColumnName = "timespan";
            // 
            // dataColumn15
            // 
            dataColumn15.ColumnName = "cs_id";
            // 
            // dataColumn8
            // 
            dataColumn8.ColumnName = "tran_date";
            dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "recnum";
            dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            dataColumn10.ColumnName = "tran_time";
            // 
            // dataColumn16
            // 
            dataColumn16.ColumnName = "packunit";
            // 
            // dataColumn17
            // 
            dataColumn17.ColumnName = "packqty";
            dataColumn17.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            dataColumn18.ColumnName = "packprice";
            dataColumn18.DataType = typeof(decimal);
            // 
            // dataColumn19
            // 
            dataColumn19.ColumnName = "user_id";
            dataColumn19.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            dataColumn21.ColumnName = "imp_id";
            // 
            // dataColumn12
            // 
            dataColumn12.AutoIncrement = true;
            dataColumn12.AutoIncrementSeed = ((long)(1));
            dataColumn12.ColumnName = "idx";
            dataColumn12.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            dataColumn20.ColumnName = "remark";
            // 
            // dataColumn22
            // 
            dataColumn22.ColumnName = "vat_amt";
            dataColumn22.DataType = typeof(decimal);
            // 
            // dataColumn23
            // 
            dataColumn23.ColumnName = "credit_amt";
            dataColumn23.DataType = typeof(decimal);
            dataColumn23.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn24
            // 
            dataColumn24.ColumnName = "debit_amt";
            dataColumn24.DataType = typeof(decimal);
            dataColumn24.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn25
            // 
            dataColumn25.ColumnName = "end_amt";
            dataColumn25.DataType = typeof(decimal);
            dataColumn25.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn26
            // 
            dataColumn26.ColumnName = "begin_amt";
            dataColumn26.DataType = typeof(decimal);
            dataColumn26.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn27
            // 
            dataColumn27.ColumnName = "user_name";
            // 
            // dataColumn28
            // 
            dataColumn28.ColumnName = "imp_name";
            // 
            // dataColumn29
            // 
            dataColumn29.ColumnName = "exp_name";
            // 
            // dataColumn30
            // 
            dataColumn30.ColumnName = "trans_num";
            // 
            // dataColumn31
            // 
            dataColumn31.ColumnName = "tol_pay_amt";
            dataColumn31.DataType = typeof(decimal);
            dataColumn31.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn32
            // 
            dataColumn32.ColumnName = "piceunit_name";
            // 
            // dataColumn33
            // 
            dataColumn33.ColumnName = "dis_percent";
            dataColumn33.DataType = typeof(decimal);
            // 
            // col_Amount
            // 
            col_Amount.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            col_Amount.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.pay_amt", "{0:n0}") });
            col_Amount.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            col_Amount.Name = "col_Amount";
            col_Amount.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_Amount.StylePriority.UseBorders = false;
            col_Amount.StylePriority.UseFont = false;
            col_Amount.StylePriority.UsePadding = false;
            col_Amount.StylePriority.UseTextAlignment = false;
            col_Amount.Text = "col_Amount";
            col_Amount.TextAlignment = TextAlignment.MiddleRight;
            col_Amount.Weight = 0.130393101264691D;
            col_Amount.WordWrap = false;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrTable1 });
            PageHeader.HeightF = 34.5F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = Color.Transparent;
            xrTable1.BorderColor = Color.Black;
            xrTable1.Borders = BorderSide.All;
            xrTable1.BorderWidth = 2F;
            xrTable1.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(539.5833F, 34.5F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorderColor = false;
            xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.BackColor = Color.WhiteSmoke;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell3, xrTableCell4, xrTableCell14, xrTableCell9, xrTableCell2, xrTableCell10, xrTableCell8 });
            xrTableRow1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow1.StylePriority.UseBackColor = false;
            xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            xrTableRow1.Weight = 0.697674418604651D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = Color.LemonChiffon;
            xrTableCell5.BorderWidth = 1F;
            xrTableCell5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "TT";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.0347435936560998D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = Color.LemonChiffon;
            xrTableCell3.BorderWidth = 1F;
            xrTableCell3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBackColor = false;
            xrTableCell3.StylePriority.UseBorderWidth = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Mã hàng";
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.0955768937330979D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = Color.LemonChiffon;
            xrTableCell4.BorderWidth = 1F;
            xrTableCell4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "Tên hàng hóa";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.218535103431115D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BackColor = Color.LemonChiffon;
            xrTableCell14.BorderWidth = 1F;
            xrTableCell14.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBackColor = false;
            xrTableCell14.StylePriority.UseBorderWidth = false;
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "S.L";
            xrTableCell14.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 0.081730722280649D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = Color.LemonChiffon;
            xrTableCell9.BorderWidth = 1F;
            xrTableCell9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBackColor = false;
            xrTableCell9.StylePriority.UseBorderWidth = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Đ vị";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.0597983022836539D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = Color.LemonChiffon;
            xrTableCell2.BorderWidth = 1F;
            xrTableCell2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderWidth = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Đơn giá";
            xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.110011596679688D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = Color.LemonChiffon;
            xrTableCell10.BorderWidth = 1F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBackColor = false;
            xrTableCell10.StylePriority.UseBorderWidth = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "CK";
            xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.084293447641226D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = Color.LemonChiffon;
            xrTableCell8.BorderWidth = 1F;
            xrTableCell8.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseBorderWidth = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Thành tiền";
            xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.145438514122596D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { Lbl_Remark, xrLabel13, Lbl_ExpId, Lbl_ExpName, xrLabel11, xrLabel2, xrLabel8, xrLabel4, lbl_user, Lbl_cs_id, xrTable7, Lbl_CompVatNumber, Lbl_CompPhone, xrLabel15, xrLabel14, Lbl_CompAddress, Lbl_CompName, Lbl_Address, xrLabel10, Lbl_Phone, Lbl_CusName, xrLabel7, xrLabel5, Lbl_TransNum, xrLabel1, Lbl_Title });
            ReportHeader.HeightF = 244.1668F;
            ReportHeader.Name = "ReportHeader";
            // 
            // Lbl_Remark
            // 
            Lbl_Remark.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "remark") });
            Lbl_Remark.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_Remark.LocationFloat = new DevExpress.Utils.PointFloat(73.57391F, 220.1668F);
            Lbl_Remark.Name = "Lbl_Remark";
            Lbl_Remark.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_Remark.SizeF = new SizeF(459.4261F, 20F);
            Lbl_Remark.StylePriority.UseFont = false;
            Lbl_Remark.StylePriority.UseTextAlignment = false;
            Lbl_Remark.Text = "Lbl_Remark";
            Lbl_Remark.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1.698915F, 220.1668F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(71.875F, 20F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "Diễn giải :";
            xrLabel13.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel13.WordWrap = false;
            // 
            // Lbl_ExpId
            // 
            Lbl_ExpId.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "exp_id") });
            Lbl_ExpId.Font = new Font("Arial", 9F);
            Lbl_ExpId.LocationFloat = new DevExpress.Utils.PointFloat(116.6667F, 161.5897F);
            Lbl_ExpId.Name = "Lbl_ExpId";
            Lbl_ExpId.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_ExpId.SizeF = new SizeF(50F, 20F);
            Lbl_ExpId.StylePriority.UseFont = false;
            Lbl_ExpId.StylePriority.UseTextAlignment = false;
            Lbl_ExpId.Text = "Lbl_ExpId";
            Lbl_ExpId.TextAlignment = TextAlignment.MiddleCenter;
            Lbl_ExpId.WordWrap = false;
            // 
            // Lbl_ExpName
            // 
            Lbl_ExpName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "exp_name") });
            Lbl_ExpName.Font = new Font("Arial", 9F);
            Lbl_ExpName.LocationFloat = new DevExpress.Utils.PointFloat(166.6667F, 161.5897F);
            Lbl_ExpName.Name = "Lbl_ExpName";
            Lbl_ExpName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_ExpName.SizeF = new SizeF(241.6669F, 20F);
            Lbl_ExpName.StylePriority.UseFont = false;
            Lbl_ExpName.StylePriority.UseTextAlignment = false;
            Lbl_ExpName.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_ExpName.WordWrap = false;
            // 
            // xrLabel11
            // 
            xrLabel11.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.1668F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(117.0001F, 20F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "Nơi xuất hàng :";
            xrLabel11.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel11.WordWrap = false;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(375.0002F, 121.9938F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(56.24997F, 20F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Giờ:";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel2.WordWrap = false;
            // 
            // xrLabel8
            // 
            xrLabel8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_time") });
            xrLabel8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(435.0837F, 122.8751F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(104.4998F, 16.53544F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "xrLabel8";
            xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 141.5897F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(166.6666F, 20F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "NV bán hàng:";
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbl_user
            // 
            lbl_user.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "user_name") });
            lbl_user.Font = new Font("Arial", 9F);
            lbl_user.LocationFloat = new DevExpress.Utils.PointFloat(166.6667F, 141.9938F);
            lbl_user.Name = "lbl_user";
            lbl_user.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lbl_user.SizeF = new SizeF(241.6669F, 20F);
            lbl_user.StylePriority.UseFont = false;
            lbl_user.StylePriority.UseTextAlignment = false;
            lbl_user.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // Lbl_cs_id
            // 
            Lbl_cs_id.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "imp_id") });
            Lbl_cs_id.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_cs_id.LocationFloat = new DevExpress.Utils.PointFloat(117F, 180.1668F);
            Lbl_cs_id.Name = "Lbl_cs_id";
            Lbl_cs_id.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_cs_id.SizeF = new SizeF(49.66675F, 20F);
            Lbl_cs_id.StylePriority.UseFont = false;
            Lbl_cs_id.StylePriority.UseTextAlignment = false;
            Lbl_cs_id.Text = "Lbl_cs_id";
            Lbl_cs_id.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_cs_id.WordWrap = false;
            // 
            // xrTable7
            // 
            xrTable7.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(131.2501F, 102.875F);
            xrTable7.Name = "xrTable7";
            xrTable7.Rows.AddRange(new XRTableRow[] { xrTableRow7 });
            xrTable7.SizeF = new SizeF(230.6763F, 19.79167F);
            xrTable7.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell27, xrTableCell28, xrTableCell37, xrTableCell38, xrTableCell39, xrTableCell6 });
            xrTableRow7.Font = new Font("Tahoma", 8F);
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.StylePriority.UseFont = false;
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.Text = "Ngày";
            xrTableCell27.TextAlignment = TextAlignment.BottomRight;
            xrTableCell27.Weight = 1.19789546329398D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_date", "{0:dd}") });
            xrTableCell28.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "xrTableCell28";
            xrTableCell28.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell28.Weight = 0.708896747951181D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = "tháng";
            xrTableCell37.TextAlignment = TextAlignment.BottomRight;
            xrTableCell37.Weight = 0.899018918118163D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_date", "{0:MM}") });
            xrTableCell38.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseFont = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = "xrTableCell38";
            xrTableCell38.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell38.Weight = 1.01919387836764D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "năm";
            xrTableCell39.TextAlignment = TextAlignment.BottomRight;
            xrTableCell39.Weight = 0.77120608826381D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = Color.DarkGray;
            xrTableCell6.BorderDashStyle = BorderDashStyle.Dot;
            xrTableCell6.Borders = BorderSide.Bottom;
            xrTableCell6.BorderWidth = 0F;
            xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_date", "{0:yyyy}") });
            xrTableCell6.Font = new Font("Arial", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorderDashStyle = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderWidth = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell13";
            xrTableCell6.TextAlignment = TextAlignment.BottomLeft;
            xrTableCell6.Weight = 1.34022214427568D;
            // 
            // Lbl_CompVatNumber
            // 
            Lbl_CompVatNumber.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_CompVatNumber.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 60.29164F);
            Lbl_CompVatNumber.Name = "Lbl_CompVatNumber";
            Lbl_CompVatNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_CompVatNumber.SizeF = new SizeF(531.6343F, 20F);
            Lbl_CompVatNumber.StylePriority.UseFont = false;
            Lbl_CompVatNumber.StylePriority.UseTextAlignment = false;
            Lbl_CompVatNumber.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_CompVatNumber.WordWrap = false;
            // 
            // Lbl_CompPhone
            // 
            Lbl_CompPhone.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(57.99999F, 40.00003F);
            Lbl_CompPhone.Name = "Lbl_CompPhone";
            Lbl_CompPhone.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_CompPhone.SizeF = new SizeF(473.6343F, 19.99999F);
            Lbl_CompPhone.StylePriority.UseFont = false;
            Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            Lbl_CompPhone.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_CompPhone.WordWrap = false;
            // 
            // xrLabel15
            // 
            xrLabel15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.00003F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(58F, 20F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Đ.thoại :";
            xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel15.WordWrap = false;
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00001F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(58F, 20F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Địa chỉ :";
            xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel14.WordWrap = false;
            // 
            // Lbl_CompAddress
            // 
            Lbl_CompAddress.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(57.99999F, 20.00001F);
            Lbl_CompAddress.Name = "Lbl_CompAddress";
            Lbl_CompAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_CompAddress.SizeF = new SizeF(473.6343F, 20.00001F);
            Lbl_CompAddress.StylePriority.UseFont = false;
            Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            Lbl_CompAddress.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_CompAddress.WordWrap = false;
            // 
            // Lbl_CompName
            // 
            Lbl_CompName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            Lbl_CompName.Name = "Lbl_CompName";
            Lbl_CompName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_CompName.SizeF = new SizeF(533F, 20F);
            Lbl_CompName.StylePriority.UseFont = false;
            Lbl_CompName.StylePriority.UseTextAlignment = false;
            Lbl_CompName.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_CompName.WordWrap = false;
            // 
            // Lbl_Address
            // 
            Lbl_Address.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_Address.LocationFloat = new DevExpress.Utils.PointFloat(57.99996F, 200.1668F);
            Lbl_Address.Name = "Lbl_Address";
            Lbl_Address.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_Address.SizeF = new SizeF(272.6763F, 20F);
            Lbl_Address.StylePriority.UseFont = false;
            Lbl_Address.StylePriority.UseTextAlignment = false;
            Lbl_Address.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_Address.WordWrap = false;
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200.1668F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(57.99997F, 20F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Địa chỉ:";
            xrLabel10.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel10.WordWrap = false;
            // 
            // Lbl_Phone
            // 
            Lbl_Phone.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_Phone.LocationFloat = new DevExpress.Utils.PointFloat(400.468F, 200.1668F);
            Lbl_Phone.Name = "Lbl_Phone";
            Lbl_Phone.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_Phone.SizeF = new SizeF(131.1664F, 20F);
            Lbl_Phone.StylePriority.UseFont = false;
            Lbl_Phone.StylePriority.UseTextAlignment = false;
            Lbl_Phone.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_Phone.WordWrap = false;
            // 
            // Lbl_CusName
            // 
            Lbl_CusName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_CusName.LocationFloat = new DevExpress.Utils.PointFloat(166.6667F, 180.1669F);
            Lbl_CusName.Name = "Lbl_CusName";
            Lbl_CusName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_CusName.SizeF = new SizeF(241.6669F, 19.99998F);
            Lbl_CusName.StylePriority.UseFont = false;
            Lbl_CusName.StylePriority.UseTextAlignment = false;
            Lbl_CusName.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_CusName.WordWrap = false;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(330.6763F, 200.1668F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(69.79169F, 20F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "Điện thoại:";
            xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel7.WordWrap = false;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180.1668F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(117F, 20F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Người mua hàng:";
            xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel5.WordWrap = false;
            // 
            // Lbl_TransNum
            // 
            Lbl_TransNum.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "trans_num") });
            Lbl_TransNum.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Lbl_TransNum.LocationFloat = new DevExpress.Utils.PointFloat(435.0835F, 102.875F);
            Lbl_TransNum.Name = "Lbl_TransNum";
            Lbl_TransNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Lbl_TransNum.SizeF = new SizeF(104.5F, 20F);
            Lbl_TransNum.StylePriority.UseFont = false;
            Lbl_TransNum.StylePriority.UseTextAlignment = false;
            Lbl_TransNum.TextAlignment = TextAlignment.MiddleLeft;
            Lbl_TransNum.WordWrap = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(375.0002F, 102.875F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(58.16672F, 20F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Số phiếu:";
            xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel1.WordWrap = false;
            // 
            // Lbl_Title
            // 
            Lbl_Title.CanShrink = true;
            Lbl_Title.Font = new Font("Tahoma", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(100.3334F, 80.29166F);
            Lbl_Title.Name = "Lbl_Title";
            Lbl_Title.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Lbl_Title.SizeF = new SizeF(344.715F, 22.58332F);
            Lbl_Title.StylePriority.UseFont = false;
            Lbl_Title.StylePriority.UsePadding = false;
            Lbl_Title.StylePriority.UseTextAlignment = false;
            Lbl_Title.Text = "PHIẾU XUẤT HÀNG";
            Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            xrTable3.Borders = BorderSide.None;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(445.0482F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(94.53513F, 22F);
            xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { col_sumamt });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.StylePriority.UseTextAlignment = false;
            xrTableRow3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableRow3.Weight = 3D;
            // 
            // col_sumamt
            // 
            col_sumamt.Borders = BorderSide.None;
            col_sumamt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.pay_amt") });
            col_sumamt.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            col_sumamt.Name = "col_sumamt";
            col_sumamt.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_sumamt.StylePriority.UseBorders = false;
            col_sumamt.StylePriority.UseFont = false;
            col_sumamt.StylePriority.UsePadding = false;
            col_sumamt.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = SummaryRunning.Report;
            col_sumamt.Summary = xrSummary1;
            col_sumamt.Text = "col_sumamt";
            col_sumamt.TextAlignment = TextAlignment.MiddleRight;
            col_sumamt.Weight = 0.171322503768502D;
            col_sumamt.WordWrap = false;
            // 
            // col_sumpay
            // 
            col_sumpay.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "pay_amt") });
            col_sumpay.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            col_sumpay.LocationFloat = new DevExpress.Utils.PointFloat(431.25F, 51.99998F);
            col_sumpay.Name = "col_sumpay";
            col_sumpay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            col_sumpay.SizeF = new SizeF(108.3334F, 22F);
            col_sumpay.StylePriority.UseFont = false;
            col_sumpay.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            col_sumpay.Summary = xrSummary2;
            col_sumpay.Text = "col_sumpay";
            col_sumpay.TextAlignment = TextAlignment.MiddleRight;
            col_sumpay.WordWrap = false;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(320.6669F, 51.99998F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(112.5F, 22F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "TỔNG T.TOÁN :";
            xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel6.WordWrap = false;
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(318.7502F, 22F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(220.8333F, 8F);
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 36.16667F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 1.643499F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel22, lbl_ws, xrTable6, xrLabel17, xrLabel16, xrLabel23, xrLabel24, xrLabel25, xrLabel19, xrLabel20, xrLabel21, xrTable4, xrTable3, col_sumpay, xrLabel6, xrLine1 });
            ReportFooter.HeightF = 253.5648F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel22
            // 
            xrLabel22.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1.698915F, 131.6771F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new SizeF(537.8846F, 45.48141F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UsePadding = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "Quý khách kiểm tra hàng và tiền trước khi ra về\r\nHàng nhận đổi 48h sau khi mua, kèm theo phiếu và giữ nguyên tem mác.";
            xrLabel22.TextAlignment = TextAlignment.TopLeft;
            // 
            // lbl_ws
            // 
            lbl_ws.BorderColor = Color.Silver;
            lbl_ws.Borders = BorderSide.Top;
            lbl_ws.BorderWidth = 0F;
            lbl_ws.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            lbl_ws.LocationFloat = new DevExpress.Utils.PointFloat(1.698915F, 22F);
            lbl_ws.Name = "lbl_ws";
            lbl_ws.Rows.AddRange(new XRTableRow[] { xrTableRow16 });
            lbl_ws.SizeF = new SizeF(289.2093F, 109.6771F);
            lbl_ws.StylePriority.UseBorderColor = false;
            lbl_ws.StylePriority.UseBorders = false;
            lbl_ws.StylePriority.UseBorderWidth = false;
            lbl_ws.StylePriority.UseFont = false;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new XRTableCell[] { xrTableCell24 });
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 1D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BorderColor = Color.Silver;
            xrTableCell24.Borders = BorderSide.Top;
            xrTableCell24.Controls.AddRange(new XRControl[] { xrLabel26, xrLabel3, lbl_Acc_End_Amt, xrLabel9, lbl_Acc_pre_Amt, xrLabel12, xr_tolPay, xrLabel18 });
            xrTableCell24.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell24.Weight = 3.03434190665552D;
            // 
            // xrLabel26
            // 
            xrLabel26.BorderColor = Color.DarkGray;
            xrLabel26.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel26.Borders = BorderSide.Bottom;
            xrLabel26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.end_amt") });
            xrLabel26.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(152.7851F, 73.42707F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            xrLabel26.SizeF = new SizeF(132.7821F, 26.25002F);
            xrLabel26.StylePriority.UseBorderColor = false;
            xrLabel26.StylePriority.UseBorderDashStyle = false;
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UsePadding = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = SummaryRunning.Report;
            xrLabel26.Summary = xrSummary3;
            xrLabel26.TextAlignment = TextAlignment.MiddleRight;
            xrLabel26.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrLabel26_BeforePrint);
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = Color.DarkGray;
            xrLabel3.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel3.Borders = BorderSide.Bottom;
            xrLabel3.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.907349E-06F, 29.99995F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(152.7851F, 20.87501F);
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseBorderDashStyle = false;
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Tổng cần thanh toán:";
            xrLabel3.TextAlignment = TextAlignment.MiddleRight;
            xrLabel3.WordWrap = false;
            // 
            // lbl_Acc_End_Amt
            // 
            lbl_Acc_End_Amt.Borders = BorderSide.None;
            lbl_Acc_End_Amt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "begin_amt") });
            lbl_Acc_End_Amt.Font = new Font("Arial", 9F, FontStyle.Bold);
            lbl_Acc_End_Amt.LocationFloat = new DevExpress.Utils.PointFloat(152.786F, 0F);
            lbl_Acc_End_Amt.Name = "lbl_Acc_End_Amt";
            lbl_Acc_End_Amt.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
            lbl_Acc_End_Amt.SizeF = new SizeF(129.596F, 29.99992F);
            lbl_Acc_End_Amt.StylePriority.UseBorders = false;
            lbl_Acc_End_Amt.StylePriority.UseFont = false;
            lbl_Acc_End_Amt.StylePriority.UsePadding = false;
            lbl_Acc_End_Amt.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = SummaryRunning.Report;
            lbl_Acc_End_Amt.Summary = xrSummary4;
            lbl_Acc_End_Amt.TextAlignment = TextAlignment.MiddleRight;
            lbl_Acc_End_Amt.WordWrap = false;
            // 
            // xrLabel9
            // 
            xrLabel9.BorderColor = Color.DarkGray;
            xrLabel9.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel9.Borders = BorderSide.Bottom;
            xrLabel9.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.87496F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(152.8095F, 20.87501F);
            xrLabel9.StylePriority.UseBorderColor = false;
            xrLabel9.StylePriority.UseBorderDashStyle = false;
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Khách thanh toán:";
            xrLabel9.TextAlignment = TextAlignment.MiddleRight;
            xrLabel9.WordWrap = false;
            // 
            // lbl_Acc_pre_Amt
            // 
            lbl_Acc_pre_Amt.BorderColor = Color.DarkGray;
            lbl_Acc_pre_Amt.BorderDashStyle = BorderDashStyle.Dash;
            lbl_Acc_pre_Amt.Borders = BorderSide.Bottom;
            lbl_Acc_pre_Amt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "credit_amt") });
            lbl_Acc_pre_Amt.Font = new Font("Arial", 9F, FontStyle.Bold);
            lbl_Acc_pre_Amt.LocationFloat = new DevExpress.Utils.PointFloat(152.7976F, 50.87494F);
            lbl_Acc_pre_Amt.Name = "lbl_Acc_pre_Amt";
            lbl_Acc_pre_Amt.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            lbl_Acc_pre_Amt.SizeF = new SizeF(129.5969F, 20.87499F);
            lbl_Acc_pre_Amt.StylePriority.UseBorderColor = false;
            lbl_Acc_pre_Amt.StylePriority.UseBorderDashStyle = false;
            lbl_Acc_pre_Amt.StylePriority.UseBorders = false;
            lbl_Acc_pre_Amt.StylePriority.UseFont = false;
            lbl_Acc_pre_Amt.StylePriority.UsePadding = false;
            lbl_Acc_pre_Amt.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n0}";
            xrSummary5.Running = SummaryRunning.Report;
            lbl_Acc_pre_Amt.Summary = xrSummary5;
            lbl_Acc_pre_Amt.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 73.42709F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(152.8095F, 26.25004F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Tổng nợ:";
            xrLabel12.TextAlignment = TextAlignment.MiddleRight;
            xrLabel12.WordWrap = false;
            // 
            // xr_tolPay
            // 
            xr_tolPay.BorderColor = Color.DarkGray;
            xr_tolPay.BorderDashStyle = BorderDashStyle.Dash;
            xr_tolPay.Borders = BorderSide.Bottom;
            xr_tolPay.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tol_pay_amt") });
            xr_tolPay.Font = new Font("Arial", 9F, FontStyle.Bold);
            xr_tolPay.LocationFloat = new DevExpress.Utils.PointFloat(152.7851F, 29.99995F);
            xr_tolPay.Name = "xr_tolPay";
            xr_tolPay.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            xr_tolPay.SizeF = new SizeF(129.5969F, 20.87498F);
            xr_tolPay.StylePriority.UseBorderColor = false;
            xr_tolPay.StylePriority.UseBorderDashStyle = false;
            xr_tolPay.StylePriority.UseBorders = false;
            xr_tolPay.StylePriority.UseFont = false;
            xr_tolPay.StylePriority.UsePadding = false;
            xr_tolPay.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n0}";
            xrSummary6.Running = SummaryRunning.Report;
            xr_tolPay.Summary = xrSummary6;
            xr_tolPay.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = BorderSide.None;
            xrLabel18.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1.907349E-06F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new SizeF(152.786F, 29.99996F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Nợ trước:";
            xrLabel18.TextAlignment = TextAlignment.MiddleRight;
            xrLabel18.WordWrap = false;
            // 
            // xrTable6
            // 
            xrTable6.BorderColor = Color.Silver;
            xrTable6.Borders = BorderSide.Top;
            xrTable6.BorderWidth = 0F;
            xrTable6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(290.9082F, 73.99998F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow6 });
            xrTable6.SizeF = new SizeF(248.6751F, 39.79166F);
            xrTable6.StylePriority.UseBorderColor = false;
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseBorderWidth = false;
            xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xr_text_amt });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xr_text_amt
            // 
            xr_text_amt.BorderColor = Color.Silver;
            xr_text_amt.Borders = BorderSide.Top;
            xr_text_amt.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xr_text_amt.Name = "xr_text_amt";
            xr_text_amt.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            xr_text_amt.StylePriority.UseBorderColor = false;
            xr_text_amt.StylePriority.UseBorders = false;
            xr_text_amt.StylePriority.UseFont = false;
            xr_text_amt.StylePriority.UsePadding = false;
            xr_text_amt.StylePriority.UseTextAlignment = false;
            xr_text_amt.TextAlignment = TextAlignment.MiddleRight;
            xr_text_amt.Weight = 3.03434190665552D;
            // 
            // xrLabel17
            // 
            xrLabel17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "vat_amt") });
            xrLabel17.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(431.25F, 29.99999F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new SizeF(106.4166F, 22F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:n0}";
            xrSummary7.Running = SummaryRunning.Report;
            xrLabel17.Summary = xrSummary7;
            xrLabel17.Text = "xrLabel17";
            xrLabel17.TextAlignment = TextAlignment.MiddleRight;
            xrLabel17.WordWrap = false;
            // 
            // xrLabel16
            // 
            xrLabel16.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(318.75F, 29.99999F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new SizeF(112.5F, 22F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "Tổng thuế GTGT:";
            xrLabel16.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel16.WordWrap = false;
            // 
            // xrLabel23
            // 
            xrLabel23.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(54.6251F, 205.5648F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new SizeF(50F, 25F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "(Ký tên)";
            xrLabel23.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel23.WordWrap = false;
            // 
            // xrLabel24
            // 
            xrLabel24.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(259.8484F, 205.5648F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new SizeF(50F, 25F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "(Ký tên)";
            xrLabel24.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel24.WordWrap = false;
            // 
            // xrLabel25
            // 
            xrLabel25.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(450.1667F, 205.5648F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new SizeF(50F, 25F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "(Ký tên)";
            xrLabel25.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel25.WordWrap = false;
            // 
            // xrLabel19
            // 
            xrLabel19.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(222.3484F, 180.5648F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new SizeF(125F, 25F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "Người giao";
            xrLabel19.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel19.WordWrap = false;
            // 
            // xrLabel20
            // 
            xrLabel20.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(412.6666F, 180.5648F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(125F, 25F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "Người nhận";
            xrLabel20.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel20.WordWrap = false;
            // 
            // xrLabel21
            // 
            xrLabel21.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(9.848435F, 180.5648F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new SizeF(125F, 25F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "Người bán";
            xrLabel21.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel21.WordWrap = false;
            // 
            // xrTable4
            // 
            xrTable4.Borders = BorderSide.None;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new SizeF(390.2575F, 22F);
            xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell1, col_s_qtys, xrTableCell13 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UseTextAlignment = false;
            xrTableRow4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableRow4.Weight = 3D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = BorderSide.None;
            xrTableCell1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.Text = "Tổng cộng:";
            xrTableCell1.Weight = 0.185214073209259D;
            xrTableCell1.WordWrap = false;
            // 
            // col_s_qtys
            // 
            col_s_qtys.Borders = BorderSide.None;
            col_s_qtys.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Table1.qty") });
            col_s_qtys.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            col_s_qtys.Name = "col_s_qtys";
            col_s_qtys.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            col_s_qtys.StylePriority.UseBorders = false;
            col_s_qtys.StylePriority.UseFont = false;
            col_s_qtys.StylePriority.UsePadding = false;
            col_s_qtys.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:n2}";
            xrSummary8.Running = SummaryRunning.Report;
            col_s_qtys.Summary = xrSummary8;
            col_s_qtys.Text = "col_s_qtys";
            col_s_qtys.TextAlignment = TextAlignment.MiddleRight;
            col_s_qtys.Weight = 0.0433923667416976D;
            col_s_qtys.WordWrap = false;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Weight = 0.090155308242602D;
            // 
            // dataSet1
            // 
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new System.Data.DataTable[] { dataTable1 });
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrLabel27 });
            PageFooter.HeightF = 20.83333F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel27
            // 
            xrLabel27.BorderColor = Color.Silver;
            xrLabel27.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel27.Borders = BorderSide.Bottom;
            xrLabel27.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new SizeF(531.6343F, 16.76505F);
            xrLabel27.StylePriority.UseBorderColor = false;
            xrLabel27.StylePriority.UseBorderDashStyle = false;
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UsePadding = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "Design by: http://www.shopsoft.example/";
            xrLabel27.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // dataColumn34
            // 
            dataColumn34.ColumnName = "vat_percent";
            dataColumn34.DataType = typeof(decimal);
            // 
            // HoaDonBuonA5
            // 
            Bands.AddRange(new Band[] { Detail, PageHeader, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1, PageFooter });
            DataMember = "Table1";
            DataSource = dataSet1;
            Font = new Font("Times New Roman", 9.75F);
            Margins = new System.Drawing.Printing.Margins(19, 20, 36, 2);
            PageHeight = 827;
            PageWidth = 583;
            PaperKind = System.Drawing.Printing.PaperKind.A5;
            ShowPrintMarginsWarning = false;
            Version = "15.2";
            BeforePrint += new System.Drawing.Printing.PrintEventHandler(v_frsupp_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_ws)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
