/*
 * Prints an A4 delivery label: a sender block (company name, address, phone) and a recipient block
 * (customer code, name, address, phone, order number). InitializeComponent builds the layout and
 * binds the report to dataSet1. Data arrives only at print time, when the BeforePrint handler
 * looks up the transaction by the shared MyVariable.m_trnum value, merges the result into dataSet1
 * and fills the labels. The Detail band holds no controls, so everything visible sits in the
 * report header.
 */
namespace JaldeZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    public class HoaDonBuonA4_GiaoHangNoCOD : XtraReport
    {
        private BottomMarginBand bottomMarginBand1;
        private DetailBand Detail;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn2;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn3;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        /// <summary>
        /// Bound as the report's DataSource with DataMember "Table1"; the BeforePrint handler
        /// merges the fetched transaction rows into it.
        /// </summary>
        public DataSet dataSet1;
        private DataColumn goods_id;
        private XRLabel Lbl_Address;
        private XRLabel Lbl_cs_id;
        private XRLabel Lbl_CusName;
        private XRLabel Lbl_Phone;
        private XRLabel Lbl_TransNum;
        private string sSql = null;
        private ReportHeaderBand ReportHeader;
        private TopMarginBand topMarginBand1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel15;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel Lbl_CompName;
        private XRLabel Lbl_CompAddress;
        private XRLabel Lbl_CompPhone;
        private IContainer components = null;

        public HoaDonBuonA4_GiaoHangNoCOD()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs bracket the setup of the table, the dataset and the report,
        /// so their column and band settings take effect together at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.dataTable1 = new DataTable();
            this.goods_id = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.dataColumn25 = new DataColumn();
            this.dataColumn26 = new DataColumn();
            this.dataColumn28 = new DataColumn();
            this.dataColumn29 = new DataColumn();
            this.dataColumn27 = new DataColumn();
            this.dataColumn30 = new DataColumn();
            this.dataColumn31 = new DataColumn();
            this.dataColumn32 = new DataColumn();
            this.dataColumn33 = new DataColumn();
            this.dataColumn34 = new DataColumn();
            this.dataColumn35 = new DataColumn();
            this.ReportHeader = new ReportHeaderBand();
            this.Lbl_CompPhone = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.Lbl_cs_id = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_Address = new XRLabel();
            this.Lbl_Phone = new XRLabel();
            this.Lbl_CusName = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.Lbl_TransNum = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.dataSet1 = new DataSet();
            this.xrLabel8 = new XRLabel();
            ((ISupportInitialize)(this.dataTable1)).BeginInit();
            ((ISupportInitialize)(this.dataSet1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.HeightF = 23F;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn21,
            this.dataColumn12,
            this.dataColumn20,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn27,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "piceunit";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "expprice";
            this.dataColumn7.ColumnName = "expprice";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dis_amt";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "pay_amt";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "exp_id";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "barcode";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "timespan";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "cs_id";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "tran_date";
            this.dataColumn8.DataType = typeof(DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "recnum";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "tran_time";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "packunit";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "packqty";
            this.dataColumn17.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "packprice";
            this.dataColumn18.DataType = typeof(decimal);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "user_id";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "imp_id";
            // 
            // dataColumn12
            // 
            this.dataColumn12.AutoIncrement = true;
            this.dataColumn12.AutoIncrementSeed = 1L;
            this.dataColumn12.ColumnName = "idx";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "remark";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "vat_amt";
            this.dataColumn22.DataType = typeof(decimal);
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "voucher";
            this.dataColumn23.ColumnName = "voucher";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "dis_percent";
            this.dataColumn24.DataType = typeof(decimal);
            this.dataColumn24.DefaultValue = 0;
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "vat_percent";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = 0;
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "debit_amt";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = 0;
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "end_amt";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = 0;
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "begin_amt";
            this.dataColumn29.DataType = typeof(decimal);
            this.dataColumn29.DefaultValue = 0;
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "credit_amt";
            this.dataColumn27.DataType = typeof(decimal);
            this.dataColumn27.DefaultValue = 0;
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "imp_name";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "exp_name";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "user_name";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "branch_name";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "trans_num";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "top_pay_amt";
            this.dataColumn35.DataType = typeof(decimal);
            this.dataColumn35.DefaultValue = 0;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel8,
            this.Lbl_CompPhone,
            this.xrLabel9,
            this.Lbl_cs_id,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel15,
            this.Lbl_CompAddress,
            this.Lbl_CompName,
            this.Lbl_Address,
            this.Lbl_Phone,
            this.Lbl_CusName,
            this.xrLabel7,
            this.xrLabel5,
            this.Lbl_TransNum,
            this.xrLabel1});
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.HeightF = 454.4042F;
            // 
            // Lbl_CompPhone
            // 
            this.Lbl_CompPhone.Font = new Font("Arial", 9F);
            this.Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(132.611F, 51.45836F);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_CompPhone.SizeF = new SizeF(470.2942F, 25.20834F);
            this.Lbl_CompPhone.StylePriority.UseFont = false;
            this.Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            this.Lbl_CompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_CompPhone.WordWrap = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.041667F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(100.9165F, 24.16667F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "NƠI GỬI:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.WordWrap = false;
            // 
            // Lbl_cs_id
            // 
            this.Lbl_cs_id.Font = new Font("Arial", 9F);
            this.Lbl_cs_id.LocationFloat = new DevExpress.Utils.PointFloat(352.3222F, 291.4875F);
            this.Lbl_cs_id.Name = "Lbl_cs_id";
            this.Lbl_cs_id.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_cs_id.SizeF = new SizeF(381.6779F, 24.16666F);
            this.Lbl_cs_id.StylePriority.UseFont = false;
            this.Lbl_cs_id.StylePriority.UseTextAlignment = false;
            this.Lbl_cs_id.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_cs_id.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("Arial", 9F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(239.4889F, 350.2376F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(101.375F, 24.16667F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Địa chỉ:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel4.WordWrap = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("Arial", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(239.4889F, 326.0708F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(101.375F, 24.16669F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Họ tên:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel3.WordWrap = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("Arial", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(239.4889F, 291.4875F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(101.375F, 24.16667F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Mã khách hàng:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.WordWrap = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(101.0417F, 26.24998F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new SizeF(31.56926F, 25.20833F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Đ/C:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel15.WordWrap = false;
            // 
            // Lbl_CompAddress
            // 
            this.Lbl_CompAddress.Font = new Font("Arial", 9F);
            this.Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(132.611F, 26.25001F);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_CompAddress.SizeF = new SizeF(470.2942F, 25.20834F);
            this.Lbl_CompAddress.StylePriority.UseFont = false;
            this.Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            this.Lbl_CompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_CompAddress.WordWrap = false;
            // 
            // Lbl_CompName
            // 
            this.Lbl_CompName.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(101.0417F, 1.041667F);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_CompName.SizeF = new SizeF(501.8635F, 25.20833F);
            this.Lbl_CompName.StylePriority.UseFont = false;
            this.Lbl_CompName.StylePriority.UseTextAlignment = false;
            this.Lbl_CompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_CompName.WordWrap = false;
            // 
            // Lbl_Address
            // 
            this.Lbl_Address.Font = new Font("Arial", 9F);
            this.Lbl_Address.LocationFloat = new DevExpress.Utils.PointFloat(352.3222F, 350.2376F);
            this.Lbl_Address.Name = "Lbl_Address";
            this.Lbl_Address.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_Address.SizeF = new SizeF(381.6779F, 24.16669F);
            this.Lbl_Address.StylePriority.UseFont = false;
            this.Lbl_Address.StylePriority.UseTextAlignment = false;
            this.Lbl_Address.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_Address.WordWrap = false;
            // 
            // Lbl_Phone
            // 
            this.Lbl_Phone.Font = new Font("Arial", 9F);
            this.Lbl_Phone.LocationFloat = new DevExpress.Utils.PointFloat(352.3222F, 374.4042F);
            this.Lbl_Phone.Name = "Lbl_Phone";
            this.Lbl_Phone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_Phone.SizeF = new SizeF(381.678F, 24.16666F);
            this.Lbl_Phone.StylePriority.UseFont = false;
            this.Lbl_Phone.StylePriority.UseTextAlignment = false;
            this.Lbl_Phone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_Phone.WordWrap = false;
            // 
            // Lbl_CusName
            // 
            this.Lbl_CusName.Font = new Font("Arial", 9F);
            this.Lbl_CusName.LocationFloat = new DevExpress.Utils.PointFloat(352.3222F, 326.071F);
            this.Lbl_CusName.Name = "Lbl_CusName";
            this.Lbl_CusName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_CusName.SizeF = new SizeF(381.6779F, 24.16666F);
            this.Lbl_CusName.StylePriority.UseFont = false;
            this.Lbl_CusName.StylePriority.UseTextAlignment = false;
            this.Lbl_CusName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_CusName.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new Font("Arial", 9F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(239.4889F, 374.4042F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(101.375F, 24.16667F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Điện thoại:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel7.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(216.5722F, 258.9875F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(517.4279F, 32.50003F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "NGƯỜI NHẬN:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel5.WordWrap = false;
            // 
            // Lbl_TransNum
            // 
            this.Lbl_TransNum.Font = new Font("Arial", 9F);
            this.Lbl_TransNum.LocationFloat = new DevExpress.Utils.PointFloat(352.322F, 420.2375F);
            this.Lbl_TransNum.Name = "Lbl_TransNum";
            this.Lbl_TransNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Lbl_TransNum.SizeF = new SizeF(381.678F, 24.16669F);
            this.Lbl_TransNum.StylePriority.UseFont = false;
            this.Lbl_TransNum.StylePriority.UseTextAlignment = false;
            this.Lbl_TransNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Lbl_TransNum.WordWrap = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Arial", 9F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(239.4887F, 420.2375F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(101.375F, 24.16667F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Mã số đơn hàng:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.WordWrap = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.HeightF = 31F;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.HeightF = 0F;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(101.0418F, 51.45829F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new SizeF(31.56926F, 25.20833F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "ĐT:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel8.WordWrap = false;
            // 
            // HoaDonBuonA4_GiaoHangNoCOD
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.Font = new Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(43, 50, 31, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.v_frsupp_BeforePrint);
            ((ISupportInitialize)(this.dataTable1)).EndInit();
            ((ISupportInitialize)(this.dataSet1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }

        private void v_frsupp_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Set before the lookup so that the order number still prints when the lookup returns
            // no rows.
            this.Lbl_TransNum.Text= MyVariable.m_trnum.Trim();
            DataTable _odt = BOtblTransaction.GetTransInfo(MyVariable.m_trnum.Trim(), "");
            // On an empty result the handler stops here, leaving the customer and company labels
            // blank.
            if (_odt.Rows.Count<1)return;
            this.dataSet1.Merge(_odt);
            // The header reads only the first row; the imp_id column supplies the customer code.
            this.Lbl_cs_id.Text = _odt.Rows[0]["imp_id"].ToString().Trim();
            this.Lbl_TransNum.Text = _odt.Rows[0]["trans_num"].ToString().Trim();
            // That same imp_id value is passed on to fill the recipient's name, address and phone
            // labels.
            BOObject.BildTextOrderCustomer(_odt.Rows[0]["imp_id"].ToString().Trim(), Lbl_CusName, Lbl_Address, Lbl_Phone);
            // Reached only when the transaction lookup returned at least one row.
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone);
        }


    }
}
