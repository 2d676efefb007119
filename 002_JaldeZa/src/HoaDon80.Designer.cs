using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    partial class HoaDon80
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
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrTable15 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.dataTable1 = new DataTable();
            this.goods_id = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.dataColumn25 = new DataColumn();
            this.dataColumn26 = new DataColumn();
            this.dataColumn27 = new DataColumn();
            this.dataColumn28 = new DataColumn();
            this.dataColumn29 = new DataColumn();
            this.dataColumn30 = new DataColumn();
            this.dataColumn31 = new DataColumn();
            this.dataColumn32 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn33 = new DataColumn();
            this.dataColumn34 = new DataColumn();
            this.dataColumn35 = new DataColumn();
            this.dataColumn36 = new DataColumn();
            this.dataColumn37 = new DataColumn();
            this.dataColumn38 = new DataColumn();
            this.dataColumn39 = new DataColumn();
            this.dataColumn40 = new DataColumn();
            this.dataColumn41 = new DataColumn();
            this.dataColumn42 = new DataColumn();
            this.dataColumn43 = new DataColumn();
            this.dataColumn44 = new DataColumn();
            this.dataColumn45 = new DataColumn();
            this.dataColumn46 = new DataColumn();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.col_qtys = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.col_Amount = new XRTableCell();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_CompPhone = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.Lbl_Title = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.xr_checminout = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTable14 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.Lbl_Address = new XRTableCell();
            this.xrTable13 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell22 = new XRTableCell();
            this.Lbl_Phone = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTable12 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.Lbl_CusName = new XRTableCell();
            this.xrTable11 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrBarCode1 = new XRBarCode();
            this.lbl_web = new XRLabel();
            this.dataSet1 = new DataSet();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel1 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTable7 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xr_tol_amt = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.lbl_remark = new XRLabel();
            this.xrTable8 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xr_imp_amt = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xr_exp_amt = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xr_text_amt = new XRTableCell();
            this.xrTable10 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTable16 = new XRTable();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xr_checminout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable15,
            this.xrTable3});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new Font("Times New Roman", 9.75F);
            this.Detail.HeightF = 84.16669F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable15
            // 
            this.xrTable15.Dpi = 254F;
            this.xrTable15.LocationFloat = new PointFloat(12.5F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow15});
            this.xrTable15.SizeF = new SizeF(694.8538F, 41.83336F);
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell36});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.StylePriority.UseFont = false;
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.BorderColor = Color.LightGray;
            this.xrTableCell34.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell34.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell34.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "idx")});
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorderColor = false;
            this.xrTableCell34.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.Text = "xrTableCell16";
            this.xrTableCell34.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell34.Weight = 0.2577362997050908D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BorderColor = Color.LightGray;
            this.xrTableCell36.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell36.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell36.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "full_name")});
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new PaddingInfo(3, 3, 0, 0, 254F);
            this.xrTableCell36.StylePriority.UseBorderColor = false;
            this.xrTableCell36.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.StylePriority.UsePadding = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell36.Weight = 3.315216715651917D;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn11,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn4,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn15,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "rtprice";
            this.dataColumn7.ColumnName = "rtprice";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "packqty";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "pay";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "exp_id";
            // 
            // dataColumn6
            // 
            this.dataColumn6.AutoIncrement = true;
            this.dataColumn6.AutoIncrementSeed = ((long)(1));
            this.dataColumn6.ColumnName = "idx";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "trans_num";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "trans_code";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "tran_date";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "tran_time";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "cs_id";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "user_id";
            this.dataColumn14.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "pay_amt";
            this.dataColumn16.DataType = typeof(decimal);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "expprice";
            this.dataColumn17.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "surplus";
            this.dataColumn18.DataType = typeof(decimal);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dis_amt";
            this.dataColumn19.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "qty";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "packprice";
            this.dataColumn20.DataType = typeof(decimal);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "packunit";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "piceunit";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "incus_amt";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "outcus_amt";
            this.dataColumn24.DataType = typeof(decimal);
            this.dataColumn24.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "user_name";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "sizes";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "timeout";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "dis_percent";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "grp_name";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "httt";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "point";
            this.dataColumn31.DataType = typeof(decimal);
            this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "invoice";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "table_id";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "floor_name";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "check_in";
            this.dataColumn34.DataType = typeof(System.DateTime);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "check_out";
            this.dataColumn35.DataType = typeof(System.DateTime);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "begin_amt";
            this.dataColumn36.DataType = typeof(decimal);
            this.dataColumn36.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "credit_amt";
            this.dataColumn37.DataType = typeof(decimal);
            this.dataColumn37.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "end_amt";
            this.dataColumn38.DataType = typeof(decimal);
            this.dataColumn38.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "piceunit_name";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "fullname";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "remark";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "imp_id";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "discus_amt";
            this.dataColumn43.DataType = typeof(decimal);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "debit_amt";
            this.dataColumn44.DataType = typeof(decimal);
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "vat_amt";
            this.dataColumn45.DataType = typeof(decimal);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "total_pay_amt";
            this.dataColumn46.DataType = typeof(decimal);
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new PointFloat(18.16671F, 41.83336F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new SizeF(689.1867F, 41.83339F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.col_qtys,
            this.xrTableCell14,
            this.xrTableCell10,
            this.xrTableCell28,
            this.col_Amount});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseFont = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // col_qtys
            // 
            this.col_qtys.BorderColor = Color.LightGray;
            this.col_qtys.BorderDashStyle = BorderDashStyle.Dash;
            this.col_qtys.Borders = BorderSide.Bottom;
            this.col_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "qty", "{0:n2}")});
            this.col_qtys.Dpi = 254F;
            this.col_qtys.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.col_qtys.Name = "col_qtys";
            this.col_qtys.Padding = new PaddingInfo(3, 5, 0, 0, 254F);
            this.col_qtys.StylePriority.UseBorderColor = false;
            this.col_qtys.StylePriority.UseBorderDashStyle = false;
            this.col_qtys.StylePriority.UseBorders = false;
            this.col_qtys.StylePriority.UseFont = false;
            this.col_qtys.StylePriority.UsePadding = false;
            this.col_qtys.StylePriority.UseTextAlignment = false;
            this.col_qtys.Text = "col_qtys";
            this.col_qtys.TextAlignment = TextAlignment.MiddleRight;
            this.col_qtys.Weight = 0.6549216986299189D;
            this.col_qtys.WordWrap = false;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BorderColor = Color.LightGray;
            this.xrTableCell14.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell14.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "piceunit_name")});
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(2, 0, 0, 0, 254F);
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.33658450044178106D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BorderColor = Color.LightGray;
            this.xrTableCell10.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell10.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "expprice", "{0:n0}")});
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.5066800979117327D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.BorderColor = Color.LightGray;
            this.xrTableCell28.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell28.Borders = BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_percent", "{0:p0}")});
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Font = new Font("Arial", 6.75F);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xrTableCell28.StylePriority.UseBorderColor = false;
            this.xrTableCell28.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.3795167472567129D;
            // 
            // col_Amount
            // 
            this.col_Amount.BorderColor = Color.LightGray;
            this.col_Amount.BorderDashStyle = BorderDashStyle.Dash;
            this.col_Amount.Borders = BorderSide.Bottom;
            this.col_Amount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount", "{0:n0}")});
            this.col_Amount.Dpi = 254F;
            this.col_Amount.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.col_Amount.StylePriority.UseBorderColor = false;
            this.col_Amount.StylePriority.UseBorderDashStyle = false;
            this.col_Amount.StylePriority.UseBorders = false;
            this.col_Amount.StylePriority.UseFont = false;
            this.col_Amount.StylePriority.UsePadding = false;
            this.col_Amount.StylePriority.UseTextAlignment = false;
            this.col_Amount.TextAlignment = TextAlignment.MiddleRight;
            this.col_Amount.Weight = 0.6122845443614409D;
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Dpi = 254F;
            this.Lbl_CompName.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CompName.LocationFloat = new PointFloat(18.16669F, 0F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompName.SizeF = new SizeF(687.6715F, 56.39576F);
            this.Lbl_CompName.StylePriority.UseFont = false;
            this.Lbl_CompName.StylePriority.UseTextAlignment = false;
            this.Lbl_CompName.Text = "CÔNG TY THỜI TRANG";
            this.Lbl_CompName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.Dpi = 254F;
            this.Lbl_CompPhone.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CompPhone.LocationFloat = new PointFloat(13.77653F, 99.62498F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompPhone.SizeF = new SizeF(692.0616F, 42.00002F);
            this.Lbl_CompPhone.StylePriority.UseFont = false;
            this.Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            this.Lbl_CompPhone.Text = "0900000000";
            this.Lbl_CompPhone.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.Dpi = 254F;
            this.Lbl_CompAddress.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CompAddress.LocationFloat = new PointFloat(13.77653F, 57.62495F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_CompAddress.SizeF = new SizeF(692.0616F, 42F);
            this.Lbl_CompAddress.StylePriority.UseFont = false;
            this.Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            this.Lbl_CompAddress.Text = "1 Đường Mẫu - Thành phố";
            this.Lbl_CompAddress.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = Color.DarkGray;
            this.xrTable2.Borders = BorderSide.Bottom;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new Font("Times New Roman", 8.25F, FontStyle.Bold);
            this.xrTable2.LocationFloat = new PointFloat(15.29293F, 614.1043F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(692.0604F, 49.77069F);
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell4,
            this.xrTableCell12,
            this.xrTableCell27,
            this.xrTableCell8});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BorderColor = Color.Black;
            this.xrTableCell1.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell1.StylePriority.UseBorderWidth = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "#";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.2207049708344267D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = Color.Black;
            this.xrTableCell2.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell2.Borders = BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(3, 0, 0, 0, 254F);
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseBorderWidth = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Tên hàng";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.7789301739907022D;
            this.xrTableCell2.WordWrap = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = Color.Black;
            this.xrTableCell4.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(0, 3, 0, 0, 254F);
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell4.StylePriority.UseBorderWidth = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "SL";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.556014135004842D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BorderColor = Color.Black;
            this.xrTableCell12.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell12.StylePriority.UseBorderWidth = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Đ.G";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.577527814249183D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.BorderColor = Color.Black;
            this.xrTableCell27.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell27.Borders = BorderSide.Bottom;
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorderColor = false;
            this.xrTableCell27.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "CK";
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.260880953039791D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = Color.Black;
            this.xrTableCell8.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell8.StylePriority.UseBorderWidth = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "T.Tiền";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.6889877610742959D;
            // 
            // Lbl_Title
            // 
            this.Lbl_Title.Dpi = 254F;
            this.Lbl_Title.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Title.LocationFloat = new PointFloat(18.16669F, 183.625F);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.Lbl_Title.SizeF = new SizeF(687.6714F, 65.8125F);
            this.Lbl_Title.StylePriority.UseFont = false;
            this.Lbl_Title.StylePriority.UseTextAlignment = false;
            this.Lbl_Title.Text = "HÓA ĐƠN BÁN HÀNG";
            this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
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
            this.bottomMarginBand1.HeightF = 2F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xr_checminout,
            this.xrTable1,
            this.xrTable14,
            this.xrTable13,
            this.xrTable12,
            this.xrTable11,
            this.xrBarCode1,
            this.lbl_web,
            this.Lbl_CompAddress,
            this.Lbl_Title,
            this.xrTable2,
            this.Lbl_CompPhone,
            this.Lbl_CompName});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 663.8751F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.SnapLinePadding = new PaddingInfo(10, 10, 10, 10, 254F);
            // 
            // xr_checminout
            // 
            this.xr_checminout.Dpi = 254F;
            this.xr_checminout.LocationFloat = new PointFloat(12.44932F, 355.7706F);
            this.xr_checminout.Name = "xr_checminout";
            this.xr_checminout.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow16});
            this.xr_checminout.SizeF = new SizeF(694.9041F, 38.64594F);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell32,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell33});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.BorderColor = Color.LightGray;
            this.xrTableCell29.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell29.Borders = BorderSide.Bottom;
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell29.StylePriority.UseBorderColor = false;
            this.xrTableCell29.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "Giờ vào:";
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell29.Weight = 0.590368755684328D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.BorderColor = Color.LightGray;
            this.xrTableCell32.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell32.Borders = BorderSide.Bottom;
            this.xrTableCell32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "check_in", "{0:HH:mm}")});
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell32.StylePriority.UseBorderColor = false;
            this.xrTableCell32.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell32.Weight = 0.657499103696785D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BorderColor = Color.LightGray;
            this.xrTableCell30.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell30.Borders = BorderSide.Bottom;
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell30.StylePriority.UseBorderColor = false;
            this.xrTableCell30.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.Text = "Giờ ra:";
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell30.Weight = 0.512349353828459D;
            this.xrTableCell30.WordWrap = false;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BorderColor = Color.LightGray;
            this.xrTableCell31.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell31.Borders = BorderSide.Bottom;
            this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "check_out", "{0:HH:mm}")});
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell31.StylePriority.UseBorderColor = false;
            this.xrTableCell31.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell31.Weight = 0.711197711181992D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BorderColor = Color.LightGray;
            this.xrTableCell33.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell33.Borders = BorderSide.Bottom;
            this.xrTableCell33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "table_id")});
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell33.StylePriority.UseBorderColor = false;
            this.xrTableCell33.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell33.Weight = 0.623889942894092D;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new PointFloat(10.18549F, 438.3539F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(693.5154F, 43.93762F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BorderColor = Color.LightGray;
            this.xrTableCell25.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell25.Borders = BorderSide.Bottom;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell25.StylePriority.UseBorderColor = false;
            this.xrTableCell25.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Thu ngân:";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell25.Weight = 0.506519544272266D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.BorderColor = Color.LightGray;
            this.xrTableCell26.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell26.Borders = BorderSide.Bottom;
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "user_name")});
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell26.StylePriority.UseBorderColor = false;
            this.xrTableCell26.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell26.Weight = 1.34962009479297D;
            // 
            // xrTable14
            // 
            this.xrTable14.Dpi = 254F;
            this.xrTable14.LocationFloat = new PointFloat(11.64034F, 570.1669F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow14});
            this.xrTable14.SizeF = new SizeF(693.5154F, 43.93744F);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
            this.Lbl_Address});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // Lbl_Address
            // 
            this.Lbl_Address.BorderColor = Color.LightGray;
            this.Lbl_Address.BorderDashStyle = BorderDashStyle.Dash;
            this.Lbl_Address.Borders = BorderSide.Bottom;
            this.Lbl_Address.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Table1.remark")});
            this.Lbl_Address.Dpi = 254F;
            this.Lbl_Address.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Address.Name = "Lbl_Address";
            this.Lbl_Address.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.Lbl_Address.StylePriority.UseBorderColor = false;
            this.Lbl_Address.StylePriority.UseBorderDashStyle = false;
            this.Lbl_Address.StylePriority.UseBorders = false;
            this.Lbl_Address.StylePriority.UseFont = false;
            this.Lbl_Address.StylePriority.UsePadding = false;
            this.Lbl_Address.StylePriority.UseTextAlignment = false;
            this.Lbl_Address.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_Address.Weight = 1.19667787109866D;
            // 
            // xrTable13
            // 
            this.xrTable13.Dpi = 254F;
            this.xrTable13.LocationFloat = new PointFloat(11.64042F, 526.2292F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow13});
            this.xrTable13.SizeF = new SizeF(693.5153F, 43.9375F);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell22,
            this.Lbl_Phone,
            this.xrTableCell23,
            this.xrTableCell24});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BorderColor = Color.LightGray;
            this.xrTableCell22.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell22.Borders = BorderSide.Bottom;
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell22.StylePriority.UseBorderColor = false;
            this.xrTableCell22.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Điện thoại:";
            this.xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 0.506519544272266D;
            // 
            // Lbl_Phone
            // 
            this.Lbl_Phone.BorderColor = Color.LightGray;
            this.Lbl_Phone.BorderDashStyle = BorderDashStyle.Dash;
            this.Lbl_Phone.Borders = BorderSide.Bottom;
            this.Lbl_Phone.Dpi = 254F;
            this.Lbl_Phone.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Phone.Name = "Lbl_Phone";
            this.Lbl_Phone.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.Lbl_Phone.StylePriority.UseBorderColor = false;
            this.Lbl_Phone.StylePriority.UseBorderDashStyle = false;
            this.Lbl_Phone.StylePriority.UseBorders = false;
            this.Lbl_Phone.StylePriority.UseFont = false;
            this.Lbl_Phone.StylePriority.UsePadding = false;
            this.Lbl_Phone.StylePriority.UseTextAlignment = false;
            this.Lbl_Phone.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_Phone.Weight = 0.58588564776704D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BorderColor = Color.LightGray;
            this.xrTableCell23.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell23.Borders = BorderSide.Bottom;
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell23.StylePriority.UseBorderColor = false;
            this.xrTableCell23.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "Điểm:";
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell23.Visible = false;
            this.xrTableCell23.Weight = 0.23397990270950778D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BorderColor = Color.LightGray;
            this.xrTableCell24.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell24.Borders = BorderSide.Bottom;
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell24.StylePriority.UseBorderColor = false;
            this.xrTableCell24.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell24.Weight = 0.5297543960497652D;
            // 
            // xrTable12
            // 
            this.xrTable12.Dpi = 254F;
            this.xrTable12.LocationFloat = new PointFloat(11.64042F, 482.2917F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow12});
            this.xrTable12.SizeF = new SizeF(693.5153F, 43.93756F);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell21,
            this.Lbl_CusName});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BorderColor = Color.LightGray;
            this.xrTableCell21.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell21.Borders = BorderSide.Bottom;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "Khách hàng:";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.506519544272266D;
            // 
            // Lbl_CusName
            // 
            this.Lbl_CusName.BorderColor = Color.LightGray;
            this.Lbl_CusName.BorderDashStyle = BorderDashStyle.Dash;
            this.Lbl_CusName.Borders = BorderSide.Bottom;
            this.Lbl_CusName.Dpi = 254F;
            this.Lbl_CusName.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CusName.Name = "Lbl_CusName";
            this.Lbl_CusName.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.Lbl_CusName.StylePriority.UseBorderColor = false;
            this.Lbl_CusName.StylePriority.UseBorderDashStyle = false;
            this.Lbl_CusName.StylePriority.UseBorders = false;
            this.Lbl_CusName.StylePriority.UseFont = false;
            this.Lbl_CusName.StylePriority.UsePadding = false;
            this.Lbl_CusName.StylePriority.UseTextAlignment = false;
            this.Lbl_CusName.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_CusName.Weight = 1.34962009479297D;
            // 
            // xrTable11
            // 
            this.xrTable11.Dpi = 254F;
            this.xrTable11.LocationFloat = new PointFloat(11.64034F, 394.4165F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow11});
            this.xrTable11.SizeF = new SizeF(692.0306F, 43.9375F);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BorderColor = Color.LightGray;
            this.xrTableCell18.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell18.Borders = BorderSide.Bottom;
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell18.StylePriority.UseBorderColor = false;
            this.xrTableCell18.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Ngày:";
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell18.Weight = 0.659461767966573D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = Color.LightGray;
            this.xrTableCell19.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell19.Borders = BorderSide.Bottom;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "tran_date", "{0:dd/MM/yyyy}")});
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell19.Weight = 1.22067671114629D;
            this.xrTableCell19.WordWrap = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BorderColor = Color.LightGray;
            this.xrTableCell20.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell20.Borders = BorderSide.Bottom;
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "tran_time")});
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell20.Weight = 1.20893050967985D;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = TextAlignment.MiddleCenter;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "trans_num")});
            this.xrBarCode1.Dpi = 254F;
            this.xrBarCode1.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(163)));
            this.xrBarCode1.LocationFloat = new PointFloat(132.6513F, 249.4375F);
            this.xrBarCode1.Module = 10F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(2, 2, 2, 2, 254F);
            this.xrBarCode1.SizeF = new SizeF(437.546F, 100.8333F);
            this.xrBarCode1.StylePriority.UseBorderColor = false;
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "001P000009999";
            this.xrBarCode1.TextAlignment = TextAlignment.TopCenter;
            // 
            // lbl_web
            // 
            this.lbl_web.Dpi = 254F;
            this.lbl_web.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_web.LocationFloat = new PointFloat(15.29293F, 141.625F);
            this.lbl_web.Name = "lbl_web";
            this.lbl_web.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lbl_web.SizeF = new SizeF(692.0605F, 42.00003F);
            this.lbl_web.StylePriority.UseFont = false;
            this.lbl_web.StylePriority.UseTextAlignment = false;
            this.lbl_web.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrTable4,
            this.xrTable7,
            this.xrTable6,
            this.lbl_remark,
            this.xrTable8,
            this.xrTable9,
            this.xrTable5,
            this.xrTable10,
            this.xrTable16});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 531.9141F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = Color.Silver;
            this.xrLabel1.BorderDashStyle = BorderDashStyle.Dash;
            this.xrLabel1.Borders = BorderSide.Bottom;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new PointFloat(20.60775F, 489.3309F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(6, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(678.5307F, 42.58313F);
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorderDashStyle = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Design by: http://software-vendor.example/";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = Color.DarkGray;
            this.xrTable4.Borders = BorderSide.Top;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable4.LocationFloat = new PointFloat(22.84151F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new SizeF(682.9196F, 57.70835F);
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell6});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BorderColor = Color.Black;
            this.xrTableCell9.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Tổng tiền theo giá bán :";
            this.xrTableCell9.TextAlignment = TextAlignment.BottomRight;
            this.xrTableCell9.Weight = 1.66942146776472D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = Color.Black;
            this.xrTableCell6.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "amount")});
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = SummaryRunning.Report;
            this.xrTableCell6.Summary = xrSummary1;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = TextAlignment.BottomRight;
            this.xrTableCell6.Weight = 1.40739561279252D;
            // 
            // xrTable7
            // 
            this.xrTable7.BorderColor = Color.DarkGray;
            this.xrTable7.Borders = BorderSide.Top;
            this.xrTable7.Dpi = 254F;
            this.xrTable7.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable7.LocationFloat = new PointFloat(22.87148F, 170.7501F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
            this.xrTable7.SizeF = new SizeF(682.8899F, 55.06253F);
            this.xrTable7.StylePriority.UseBorderColor = false;
            this.xrTable7.StylePriority.UseBorderDashStyle = false;
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xr_tol_amt});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = Color.Gray;
            this.xrTableCell7.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell7.StylePriority.UseBorderColor = false;
            this.xrTableCell7.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Tổng thanh toán:";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 1.66942077270449D;
            // 
            // xr_tol_amt
            // 
            this.xr_tol_amt.BorderColor = Color.Gray;
            this.xr_tol_amt.BorderDashStyle = BorderDashStyle.Dash;
            this.xr_tol_amt.CanGrow = false;
            this.xr_tol_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "debit_amt")});
            this.xr_tol_amt.Dpi = 254F;
            this.xr_tol_amt.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xr_tol_amt.Name = "xr_tol_amt";
            this.xr_tol_amt.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xr_tol_amt.StylePriority.UseBorderColor = false;
            this.xr_tol_amt.StylePriority.UseBorderDashStyle = false;
            this.xr_tol_amt.StylePriority.UseFont = false;
            this.xr_tol_amt.StylePriority.UsePadding = false;
            this.xr_tol_amt.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            this.xr_tol_amt.Summary = xrSummary2;
            this.xr_tol_amt.TextAlignment = TextAlignment.MiddleRight;
            this.xr_tol_amt.Weight = 1.40739630785275D;
            // 
            // xrTable6
            // 
            this.xrTable6.BorderColor = Color.DarkGray;
            this.xrTable6.Borders = BorderSide.Top;
            this.xrTable6.Dpi = 254F;
            this.xrTable6.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable6.LocationFloat = new PointFloat(22.87148F, 114.6874F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new SizeF(684.4824F, 55.06251F);
            this.xrTable6.StylePriority.UseBorderColor = false;
            this.xrTable6.StylePriority.UseBorderDashStyle = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell11});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell5.BorderWidth = 0F;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell5.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell5.StylePriority.UseBorderWidth = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Tổng VAT :";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 1.66942077270449D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell11.BorderWidth = 0F;
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "vat_amt")});
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xrTableCell11.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell11.StylePriority.UseBorderWidth = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = SummaryRunning.Report;
            this.xrTableCell11.Summary = xrSummary3;
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 1.40739630785275D;
            // 
            // lbl_remark
            // 
            this.lbl_remark.BorderColor = Color.Silver;
            this.lbl_remark.BorderDashStyle = BorderDashStyle.Dash;
            this.lbl_remark.Borders = BorderSide.Bottom;
            this.lbl_remark.CanGrow = false;
            this.lbl_remark.Dpi = 254F;
            this.lbl_remark.Font = new Font("Times New Roman", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_remark.LocationFloat = new PointFloat(21.35518F, 432.331F);
            this.lbl_remark.Multiline = true;
            this.lbl_remark.Name = "lbl_remark";
            this.lbl_remark.Padding = new PaddingInfo(6, 5, 0, 0, 254F);
            this.lbl_remark.SizeF = new SizeF(678.5308F, 56.99988F);
            this.lbl_remark.StylePriority.UseBorderColor = false;
            this.lbl_remark.StylePriority.UseBorderDashStyle = false;
            this.lbl_remark.StylePriority.UseBorders = false;
            this.lbl_remark.StylePriority.UseFont = false;
            this.lbl_remark.StylePriority.UsePadding = false;
            this.lbl_remark.StylePriority.UseTextAlignment = false;
            this.lbl_remark.Text = "Quý khách kiểm tra hàng và tiền trước khi ra về\r\nHàng nhận đổi 48h sau khi mua, kèm theo phiếu và giữ nguyên tem mác.";
            this.lbl_remark.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = BorderSide.Top;
            this.xrTable8.Dpi = 254F;
            this.xrTable8.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable8.LocationFloat = new PointFloat(22.87126F, 322.271F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8});
            this.xrTable8.SizeF = new SizeF(674.9847F, 55.06003F);
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.xr_imp_amt});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BorderColor = Color.Gray;
            this.xrTableCell13.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell13.Borders = BorderSide.Top;
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Nhận tiền của khách :";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 1.77858664227252D;
            // 
            // xr_imp_amt
            // 
            this.xr_imp_amt.BorderColor = Color.Gray;
            this.xr_imp_amt.BorderDashStyle = BorderDashStyle.Dash;
            this.xr_imp_amt.Borders = BorderSide.Top;
            this.xr_imp_amt.CanGrow = false;
            this.xr_imp_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "incus_amt", "{0:n0}")});
            this.xr_imp_amt.Dpi = 254F;
            this.xr_imp_amt.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xr_imp_amt.Name = "xr_imp_amt";
            this.xr_imp_amt.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xr_imp_amt.StylePriority.UseBorderColor = false;
            this.xr_imp_amt.StylePriority.UseBorderDashStyle = false;
            this.xr_imp_amt.StylePriority.UseBorders = false;
            this.xr_imp_amt.StylePriority.UseFont = false;
            this.xr_imp_amt.StylePriority.UsePadding = false;
            this.xr_imp_amt.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n0}";
            this.xr_imp_amt.Summary = xrSummary4;
            this.xr_imp_amt.Text = "xr_imp_amt";
            this.xr_imp_amt.TextAlignment = TextAlignment.MiddleRight;
            this.xr_imp_amt.Weight = 1.255755264383D;
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = BorderSide.Top;
            this.xrTable9.Dpi = 254F;
            this.xrTable9.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable9.LocationFloat = new PointFloat(22.87126F, 377.3311F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9});
            this.xrTable9.SizeF = new SizeF(678.4992F, 54.99991F);
            this.xrTable9.StylePriority.UseBorders = false;
            this.xrTable9.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.xr_exp_amt});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BorderColor = Color.Gray;
            this.xrTableCell15.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell15.Borders = BorderSide.Bottom;
            this.xrTableCell15.CanGrow = false;
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Trả lại :";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 1.77858633074392D;
            // 
            // xr_exp_amt
            // 
            this.xr_exp_amt.BorderColor = Color.Gray;
            this.xr_exp_amt.BorderDashStyle = BorderDashStyle.Dash;
            this.xr_exp_amt.Borders = BorderSide.Bottom;
            this.xr_exp_amt.CanGrow = false;
            this.xr_exp_amt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "outcus_amt", "{0:n0}")});
            this.xr_exp_amt.Dpi = 254F;
            this.xr_exp_amt.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xr_exp_amt.Name = "xr_exp_amt";
            this.xr_exp_amt.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xr_exp_amt.StylePriority.UseBorderColor = false;
            this.xr_exp_amt.StylePriority.UseBorderDashStyle = false;
            this.xr_exp_amt.StylePriority.UseBorders = false;
            this.xr_exp_amt.StylePriority.UseFont = false;
            this.xr_exp_amt.StylePriority.UsePadding = false;
            this.xr_exp_amt.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n0}";
            this.xr_exp_amt.Summary = xrSummary5;
            this.xr_exp_amt.Text = "xr_exp_amt";
            this.xr_exp_amt.TextAlignment = TextAlignment.MiddleRight;
            this.xr_exp_amt.Weight = 1.25575539251131D;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = BorderSide.Top;
            this.xrTable5.Dpi = 254F;
            this.xrTable5.Font = new Font("Times New Roman", 8F, FontStyle.Bold);
            this.xrTable5.LocationFloat = new PointFloat(22.87159F, 226.0418F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new SizeF(673.4687F, 45.95842F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xr_text_amt});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xr_text_amt
            // 
            this.xr_text_amt.BorderColor = Color.Gray;
            this.xr_text_amt.Borders = BorderSide.Top;
            this.xr_text_amt.BorderWidth = 0F;
            this.xr_text_amt.CanGrow = false;
            this.xr_text_amt.Dpi = 254F;
            this.xr_text_amt.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xr_text_amt.Name = "xr_text_amt";
            this.xr_text_amt.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xr_text_amt.StylePriority.UseBorderColor = false;
            this.xr_text_amt.StylePriority.UseBorders = false;
            this.xr_text_amt.StylePriority.UseBorderWidth = false;
            this.xr_text_amt.StylePriority.UseFont = false;
            this.xr_text_amt.StylePriority.UsePadding = false;
            this.xr_text_amt.StylePriority.UseTextAlignment = false;
            this.xr_text_amt.TextAlignment = TextAlignment.MiddleCenter;
            this.xr_text_amt.Weight = 3.03434190665552D;
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = BorderSide.Top;
            this.xrTable10.Dpi = 254F;
            this.xrTable10.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.xrTable10.LocationFloat = new PointFloat(21.32505F, 276.7112F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow10});
            this.xrTable10.SizeF = new SizeF(676.5306F, 45.55991F);
            this.xrTable10.StylePriority.UseBorders = false;
            this.xrTable10.StylePriority.UseFont = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell17});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = Color.Gray;
            this.xrTableCell3.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell3.Borders = BorderSide.Top;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Kiểu T.Toán :";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 1.79895295398273D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BorderColor = Color.Gray;
            this.xrTableCell17.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell17.Borders = BorderSide.Top;
            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "httt", "{0:n0}")});
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
            this.xrTableCell17.StylePriority.UseBorderColor = false;
            this.xrTableCell17.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n0}";
            this.xrTableCell17.Summary = xrSummary6;
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 1.2651959916708D;
            // 
            // xrTable16
            // 
            this.xrTable16.BorderColor = Color.DarkGray;
            this.xrTable16.Borders = BorderSide.Top;
            this.xrTable16.Dpi = 254F;
            this.xrTable16.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable16.LocationFloat = new PointFloat(22.92227F, 60.70834F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow17});
            this.xrTable16.SizeF = new SizeF(684.4316F, 55.06253F);
            this.xrTable16.StylePriority.UseBorderColor = false;
            this.xrTable16.StylePriority.UseBorderDashStyle = false;
            this.xrTable16.StylePriority.UseBorders = false;
            this.xrTable16.StylePriority.UseFont = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell35});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell16.BorderWidth = 0F;
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
            this.xrTableCell16.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell16.StylePriority.UseBorderWidth = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Tổng chiết khấu :";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 1.66942077270449D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.BorderDashStyle = BorderDashStyle.Dash;
            this.xrTableCell35.BorderWidth = 0F;
            this.xrTableCell35.CanGrow = false;
            this.xrTableCell35.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_amt")});
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new PaddingInfo(0, 8, 0, 0, 254F);
            this.xrTableCell35.StylePriority.UseBorderDashStyle = false;
            this.xrTableCell35.StylePriority.UseBorderWidth = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.StylePriority.UsePadding = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:n0}";
            xrSummary7.Running = SummaryRunning.Report;
            this.xrTableCell35.Summary = xrSummary7;
            this.xrTableCell35.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell35.Weight = 1.40739630785275D;
            // 
            // HoaDon80
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.ReportFooter});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.DesignerOptions.ShowPrintingWarnings = false;
            this.Dpi = 254F;
            this.Font = new Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(2, 0, 0, 2);
            this.PageHeight = 4000;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PaperName = "Roll Paper 76 x 297 mm";
            this.PrinterName = "XP-80C";
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RollPaper = true;
            this.ShowPrintMarginsWarning = false;
            this.TextAlignment = TextAlignment.TopRight;
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Invoice_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xr_checminout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DetailBand Detail;
        private XRLabel Lbl_Title;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell8;
        private XRLabel Lbl_CompPhone;
        private XRLabel Lbl_CompAddress;
        private XRLabel Lbl_CompName;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell col_qtys;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell10;
        private XRTableCell col_Amount;
        private XRTableCell xrTableCell12;
        private DataTable dataTable1;
        private DataColumn goods_id;
        private DataColumn dataColumn3;
        private DataColumn dataColumn7;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn5;
        private DataColumn dataColumn11;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn4;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        public DataSet dataSet1;
        private XRLabel lbl_web;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private XRTable xrTable14;
        private XRTableRow xrTableRow14;
        private XRTableCell Lbl_Address;
        private XRTable xrTable13;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell22;
        private XRTableCell Lbl_Phone;
        private XRTable xrTable12;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell21;
        private XRTableCell Lbl_CusName;
        private XRTable xrTable11;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRBarCode xrBarCode1;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private DataColumn dataColumn15;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell27;
        private XRTable xr_checminout;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private XRTableCell xrTableCell33;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private XRTable xrTable15;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell36;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell6;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell7;
        private XRTableCell xr_tol_amt;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell11;
        private XRLabel lbl_remark;
        private XRTable xrTable8;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell13;
        private XRTableCell xr_imp_amt;
        private XRTable xrTable9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell15;
        private XRTableCell xr_exp_amt;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xr_text_amt;
        private XRTable xrTable10;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell17;
        private XRTable xrTable16;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell35;
    }
}
