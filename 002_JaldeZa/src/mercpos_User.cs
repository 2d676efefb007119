/*
 * Builds a landscape A4 report of sales revenue by salesperson and goods group. The constructor
 * formats the quantity cells and fills the title and branch label from shared MyVariable state.
 * Before each print, BeforePrint turns the two report parameters into an SQL filter, reloads
 * Table1 from BOtblTransaction.SumGroupGoodsBy, and sets the company and date labels. Rows are
 * grouped on imp_id and grp_id. The group footers and report footer sum qty, reqty, amount,
 * reamount, dis_amt, pay_amt and surplus. ParametersRequestBeforeShow gives both parameters lookup
 * editors filled from tblUser and tblGoodsGrp.
 */
namespace JaldeZa
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;

    public class mercpos_User : XtraReport
    {
        /// <summary>
        /// Goods-group filter. An empty value means no group filter; any other value is compared as
        /// a quoted string against B.grp_id.
        /// </summary>
        private Parameter parameter2;
        /// <summary>
        /// User filter. An empty value means all users; any other value is parsed as a long and
        /// compared against A.user_id.
        /// </summary>
        private Parameter parameter1;
        private XRTableCell Txt_expid;
        private XRTableCell txt_expname;
        private XRLabel Lbl_CompAddress;
        private XRLabel Lbl_CompName;
        private XRLabel Lbl_CompPhone;
        private XRLabel Lbl_Interval;
        private XRLabel Lbl_CompVatNumber;
        private XRLabel Lbl_Title;
        private XRLabel Lbl_TranName;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel txt_branch;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell col_Index;
        /// <summary>
        /// Receives the merged query rows as "Table1", and every bound cell reads from it. idx
        /// auto-increments from 1 and has a unique constraint.
        /// </summary>
        private DataTable dataTable1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn23;
        private DataColumn dataColumn22;
        private DataColumn dataColumn24;
        private DataColumn dataColumn4;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private XRTableCell col_GoodsId;
        private XRTableCell col_MercName;
        private XRTableCell col_qtys;
        private XRTableCell col_reqty;
        private XRTableCell col_Qty;
        private XRTableCell col_discount;
        private XRTableCell col_Amount;
        private XRTableCell col_Suplus;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private DataColumn dataColumn27;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell col_s_qtys;
        private XRTableCell col_s_reqty;
        private XRTableCell col_sumDiscount;
        private XRTableCell col_sumamt;
        private XRTableCell col_SumSuplus;
        private XRTableCell col_t_qtys;
        private XRTableCell col_t_reqty;
        private XRTableCell Txt_username;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private BottomMarginBand bottomMarginBand1;
        private TopMarginBand topMarginBand1;
        private PageFooterBand PageFooter;
        private PageHeaderBand PageHeader;
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// The report's DataSource, with DataMember "Table1". The columns BeforePrint merges in
        /// must match dataTable1's names.
        /// </summary>
        private DataSet dataSet1;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private IContainer components = null;

        public mercpos_User()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the cells only exist from then on. It covers
            // the detail, per-user and report-total qty and reqty cells, but not the per-group
            // ones.
            BOObject.FormatControlQty(this.col_qtys);
            BOObject.FormatControlQty(this.col_s_qtys);
            BOObject.FormatControlQty(this.col_t_qtys);
            BOObject.FormatControlQty(this.col_reqty);
            BOObject.FormatControlQty(this.col_s_reqty);
            BOObject.FormatControlQty(this.col_t_reqty);
            // Reads MyVariable.m_title once, at construction, so a later change does not reach an
            // existing report instance.
            this.Lbl_Title.Text = "DOANH THU " + MyVariable.m_title + " THEO NHÂN VIÊN";
            this.txt_branch.Text = MyVariable.m_cond_report_branch_name;
        }

        /// <summary>
        /// Rebuilds the data on every print rather than in the constructor, so each run uses the
        /// current parameter values and date range. Every filter piece starts with " and ", so the
        /// combined string only works appended after an existing condition.
        /// </summary>
        private void v_frsupp_BeforePrint(object sender, PrintEventArgs e)
        {
            string condition;
            if (!string.IsNullOrEmpty(this.parameter1.Value.ToString()))
            {
                long userId;
                // A non-numeric value does not throw. "abc" gives " and A.user_id = -1", while
                // "12" gives " and A.user_id = 12".
                if (!long.TryParse(this.parameter1.Value.ToString(), out userId))
                    userId = -1;
                condition = " and A.user_id = " + userId;
            }
            else
                condition = " ";

            // Doubles single quotes before quoting. With parameter1 "12" and parameter2 "O'K",
            // condition becomes " and A.user_id = 12 and B.grp_id = 'O''K'". With both empty it is
            // two spaces.
            if (string.IsNullOrEmpty(this.parameter2.Value.ToString()))
                condition = condition + " ";
            else
                condition = condition + " and B.grp_id = '" + this.parameter2.Value.ToString().Replace("'", "''") + "'";

            // The first argument lists the key columns and the second the matching name columns.
            // These supply the user_id/grp_id and user_name/grp_name values that the group headers
            // bind to.
            DataSet ds = BOtblTransaction.SumGroupGoodsBy("A.user_id,B.grp_id", "A.user_name,B.grp_name", condition);
            // Clearing before Merge stops rows from an earlier print piling up. Merge matches by
            // table name, so the returned table must be called "Table1".
            this.dataSet1.Tables["Table1"].Clear();
            this.dataSet1.Merge(ds.Tables["Table1"]);

            BOObject.BindCompany(this.Lbl_CompName, this.Lbl_CompAddress, this.Lbl_CompPhone, this.Lbl_CompVatNumber);
            // When the from and to dates are equal, the label shows a single day, for example
            // "Trong ngày" followed by that date; otherwise it shows a from/to range.
            this.Lbl_Interval.Text = MyVariable.m_frdate == MyVariable.m_todate ? "Trong ngày " + MyConvert.CVVietDate(MyVariable.m_frdate) : "Từ ngày :" + MyConvert.CVVietDate(MyVariable.m_frdate) + " đến ngày :" + MyConvert.CVVietDate(MyVariable.m_todate);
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
        /// Layout only. Cell Weight values set relative column widths within each row.
        /// Report-footer summaries run over the whole report and group-footer summaries reset per
        /// group. GroupHeader2 (Level 1) groups on imp_id and GroupHeader1 on grp_id, both
        /// ascending.
        /// </summary>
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
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            XRSummary xrSummary14 = new XRSummary();
            XRSummary xrSummary15 = new XRSummary();
            XRSummary xrSummary16 = new XRSummary();
            XRSummary xrSummary17 = new XRSummary();
            XRSummary xrSummary18 = new XRSummary();
            XRSummary xrSummary19 = new XRSummary();
            XRSummary xrSummary20 = new XRSummary();
            XRSummary xrSummary21 = new XRSummary();
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.col_Index = new XRTableCell();
            this.dataTable1 = new DataTable();
            this.dataColumn10 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn25 = new DataColumn();
            this.dataColumn26 = new DataColumn();
            this.dataColumn27 = new DataColumn();
            this.col_GoodsId = new XRTableCell();
            this.col_MercName = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.col_qtys = new XRTableCell();
            this.col_reqty = new XRTableCell();
            this.col_Qty = new XRTableCell();
            this.col_discount = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.col_Amount = new XRTableCell();
            this.col_Suplus = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo2 = new XRPageInfo();
            this.Lbl_TranName = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.ReportHeader = new ReportHeaderBand();
            this.txt_branch = new XRLabel();
            this.Lbl_Interval = new XRLabel();
            this.Lbl_CompVatNumber = new XRLabel();
            this.Lbl_CompPhone = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.Lbl_CompAddress = new XRLabel();
            this.Lbl_CompName = new XRLabel();
            this.Lbl_Title = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrTable6 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.col_t_qtys = new XRTableCell();
            this.col_t_reqty = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.dataSet1 = new DataSet();
            this.parameter1 = new Parameter();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.Txt_username = new XRTableCell();
            this.col_s_qtys = new XRTableCell();
            this.col_s_reqty = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.col_sumDiscount = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.col_sumamt = new XRTableCell();
            this.col_SumSuplus = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.Txt_expid = new XRTableCell();
            this.txt_expname = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.parameter2 = new Parameter();
            this.xrTable2.BeginInit();
            this.dataTable1.BeginInit();
            this.xrTable1.BeginInit();
            this.xrTable6.BeginInit();
            this.dataSet1.BeginInit();
            this.xrTable3.BeginInit();
            this.xrTable5.BeginInit();
            this.xrTable4.BeginInit();
            this.xrTable7.BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 25f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.xrTable2.Borders = BorderSide.Left | BorderSide.Right;
            this.xrTable2.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new SizeF(1129.917f, 25f);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.col_Index,
            this.col_GoodsId,
            this.col_MercName,
            this.xrTableCell26,
            this.col_qtys,
            this.col_reqty,
            this.col_Qty,
            this.col_discount,
            this.xrTableCell21,
            this.col_Amount,
            this.col_Suplus});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 3;
            this.col_Index.BorderColor = Color.Gray;
            this.col_Index.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_Index.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "idx")});
            this.col_Index.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_Index.Name = "col_Index";
            this.col_Index.Padding = new PaddingInfo(0, 2, 0, 0, 100f);
            this.col_Index.StylePriority.UseBorderColor = false;
            this.col_Index.StylePriority.UseBorders = false;
            this.col_Index.StylePriority.UseFont = false;
            this.col_Index.StylePriority.UsePadding = false;
            this.col_Index.StylePriority.UseTextAlignment = false;
            this.col_Index.Text = "col_Index";
            this.col_Index.TextAlignment = TextAlignment.MiddleRight;
            this.col_Index.Weight = 0.045517244887077896;
            this.col_Index.WordWrap = false;
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn10,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn23,
            this.dataColumn22,
            this.dataColumn24,
            this.dataColumn4,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27});
            this.dataTable1.Constraints.AddRange(new Constraint[] {
            new UniqueConstraint("Constraint1", new string[] {
                        "idx"}, false)});
            this.dataTable1.TableName = "Table1";
            this.dataColumn10.ColumnName = "trans_num";
            this.dataColumn17.ColumnName = "tran_date";
            this.dataColumn17.DataType = typeof(DateTime);
            this.dataColumn18.ColumnName = "tran_time";
            this.dataColumn19.ColumnName = "trans_code";
            this.dataColumn20.ColumnName = "amount";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn21.ColumnName = "dis_amt";
            this.dataColumn21.DataType = typeof(decimal);
            this.dataColumn23.ColumnName = "vat_amt";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn22.ColumnName = "imp_id";
            this.dataColumn24.ColumnName = "exp_id";
            this.dataColumn4.ColumnName = "user_name";
            this.dataColumn1.ColumnName = "impprice";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn2.ColumnName = "reamount";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn3.ColumnName = "surplus";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn5.ColumnName = "cs_id";
            this.dataColumn6.ColumnName = "cs_name";
            this.dataColumn7.ColumnName = "goods_id";
            this.dataColumn8.ColumnName = "barcode";
            this.dataColumn9.ColumnName = "full_name";
            this.dataColumn11.ColumnName = "piceunit";
            this.dataColumn12.ColumnName = "qty";
            this.dataColumn12.DataType = typeof(decimal);
            this.dataColumn13.ColumnName = "image";
            this.dataColumn13.DataType = typeof(byte[]);
            this.dataColumn14.ColumnName = "pay_amt";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn15.ColumnName = "reqty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn16.AutoIncrement = true;
            this.dataColumn16.AutoIncrementSeed = 1;
            this.dataColumn16.ColumnName = "idx";
            this.dataColumn16.DataType = typeof(int);
            this.dataColumn25.ColumnName = "user_id";
            this.dataColumn25.DataType = typeof(int);
            this.dataColumn26.ColumnName = "grp_id";
            this.dataColumn27.ColumnName = "grp_name";
            this.col_GoodsId.BorderColor = Color.Gray;
            this.col_GoodsId.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_GoodsId.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "goods_id")});
            this.col_GoodsId.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_GoodsId.Name = "col_GoodsId";
            this.col_GoodsId.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.col_GoodsId.StylePriority.UseBorderColor = false;
            this.col_GoodsId.StylePriority.UseBorders = false;
            this.col_GoodsId.StylePriority.UseFont = false;
            this.col_GoodsId.StylePriority.UsePadding = false;
            this.col_GoodsId.StylePriority.UseTextAlignment = false;
            this.col_GoodsId.Text = "col_GoodsId";
            this.col_GoodsId.TextAlignment = TextAlignment.MiddleCenter;
            this.col_GoodsId.Weight = 0.1037964763250522;
            this.col_GoodsId.WordWrap = false;
            this.col_MercName.BorderColor = Color.Gray;
            this.col_MercName.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_MercName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "full_name")});
            this.col_MercName.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_MercName.Name = "col_MercName";
            this.col_MercName.Padding = new PaddingInfo(5, 0, 0, 0, 100f);
            this.col_MercName.StylePriority.UseBorderColor = false;
            this.col_MercName.StylePriority.UseBorders = false;
            this.col_MercName.StylePriority.UseFont = false;
            this.col_MercName.StylePriority.UsePadding = false;
            this.col_MercName.Text = "col_MercName";
            this.col_MercName.Weight = 0.2175583105345376;
            this.xrTableCell26.BorderColor = Color.Gray;
            this.xrTableCell26.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "piceunit")});
            this.xrTableCell26.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorderColor = false;
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 0.04637431472216496;
            this.col_qtys.BorderColor = Color.Gray;
            this.col_qtys.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "qty", "{0:n2}")});
            this.col_qtys.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_qtys.Name = "col_qtys";
            this.col_qtys.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_qtys.StylePriority.UseBorderColor = false;
            this.col_qtys.StylePriority.UseBorders = false;
            this.col_qtys.StylePriority.UseFont = false;
            this.col_qtys.StylePriority.UsePadding = false;
            this.col_qtys.StylePriority.UseTextAlignment = false;
            this.col_qtys.Text = "col_piceunit";
            this.col_qtys.TextAlignment = TextAlignment.MiddleRight;
            this.col_qtys.Weight = 0.07384121665480456;
            this.col_reqty.BorderColor = Color.Gray;
            this.col_reqty.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_reqty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reqty", "{0:n2}")});
            this.col_reqty.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_reqty.Name = "col_reqty";
            this.col_reqty.Padding = new PaddingInfo(3, 3, 0, 0, 100f);
            this.col_reqty.StylePriority.UseBorderColor = false;
            this.col_reqty.StylePriority.UseBorders = false;
            this.col_reqty.StylePriority.UseFont = false;
            this.col_reqty.StylePriority.UsePadding = false;
            this.col_reqty.StylePriority.UseTextAlignment = false;
            this.col_reqty.Text = "col_reqty";
            this.col_reqty.TextAlignment = TextAlignment.MiddleRight;
            this.col_reqty.Weight = 0.07846521179693682;
            this.col_reqty.WordWrap = false;
            this.col_Qty.BorderColor = Color.Gray;
            this.col_Qty.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_Qty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount", "{0:n0}")});
            this.col_Qty.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_Qty.Name = "col_Qty";
            this.col_Qty.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_Qty.StylePriority.UseBorderColor = false;
            this.col_Qty.StylePriority.UseBorders = false;
            this.col_Qty.StylePriority.UseFont = false;
            this.col_Qty.StylePriority.UsePadding = false;
            this.col_Qty.StylePriority.UseTextAlignment = false;
            this.col_Qty.Text = "col_Qty";
            this.col_Qty.TextAlignment = TextAlignment.MiddleRight;
            this.col_Qty.Weight = 0.10873637989313936;
            this.col_discount.BorderColor = Color.Gray;
            this.col_discount.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_discount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reamount", "{0:n0}")});
            this.col_discount.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_discount.Name = "col_discount";
            this.col_discount.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_discount.StylePriority.UseBorderColor = false;
            this.col_discount.StylePriority.UseBorders = false;
            this.col_discount.StylePriority.UseFont = false;
            this.col_discount.StylePriority.UsePadding = false;
            this.col_discount.StylePriority.UseTextAlignment = false;
            this.col_discount.Text = "col_discount";
            this.col_discount.TextAlignment = TextAlignment.MiddleRight;
            this.col_discount.Weight = 0.10469879522781221;
            this.xrTableCell21.BorderColor = Color.Gray;
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_amt", "{0:n0}")});
            this.xrTableCell21.Font = new Font("Arial", 9f);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell21.Weight = 0.0839988753789806;
            this.col_Amount.BorderColor = Color.Gray;
            this.col_Amount.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_Amount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "pay_amt", "{0:n0}")});
            this.col_Amount.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_Amount.StylePriority.UseBorderColor = false;
            this.col_Amount.StylePriority.UseBorders = false;
            this.col_Amount.StylePriority.UseFont = false;
            this.col_Amount.StylePriority.UsePadding = false;
            this.col_Amount.StylePriority.UseTextAlignment = false;
            this.col_Amount.Text = "col_Amount";
            this.col_Amount.TextAlignment = TextAlignment.MiddleRight;
            this.col_Amount.Weight = 0.12317414986007773;
            this.col_Amount.WordWrap = false;
            this.col_Suplus.BorderColor = Color.Gray;
            this.col_Suplus.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.col_Suplus.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "surplus", "{0:n0}")});
            this.col_Suplus.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.col_Suplus.Name = "col_Suplus";
            this.col_Suplus.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_Suplus.StylePriority.UseBorderColor = false;
            this.col_Suplus.StylePriority.UseBorders = false;
            this.col_Suplus.StylePriority.UseFont = false;
            this.col_Suplus.StylePriority.UsePadding = false;
            this.col_Suplus.StylePriority.UseTextAlignment = false;
            this.col_Suplus.Text = "col_Suplus";
            this.col_Suplus.TextAlignment = TextAlignment.MiddleRight;
            this.col_Suplus.Weight = 0.09521833506424349;
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.PageHeader.HeightF = 30f;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            this.xrTable1.BackColor = Color.Transparent;
            this.xrTable1.BorderColor = Color.Black;
            this.xrTable1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTable1.BorderWidth = 2f;
            this.xrTable1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTable1.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(1131f, 30f);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow1.BackColor = Color.WhiteSmoke;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell25,
            this.xrTableCell14,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell6,
            this.xrTableCell10,
            this.xrTableCell8,
            this.xrTableCell11});
            this.xrTableRow1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 0.6976744186046511;
            this.xrTableCell5.BackColor = Color.LemonChiffon;
            this.xrTableCell5.BorderWidth = 1f;
            this.xrTableCell5.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseBorderWidth = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "TT";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.05076923663799579;
            this.xrTableCell1.BackColor = Color.LemonChiffon;
            this.xrTableCell1.BorderWidth = 1f;
            this.xrTableCell1.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "Mã hàng";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.11641027271045093;
            this.xrTableCell4.BackColor = Color.LemonChiffon;
            this.xrTableCell4.BorderWidth = 1f;
            this.xrTableCell4.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "Tên hàng hóa";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.2435897277841497;
            this.xrTableCell25.BackColor = Color.LemonChiffon;
            this.xrTableCell25.BorderWidth = 1f;
            this.xrTableCell25.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBackColor = false;
            this.xrTableCell25.StylePriority.UseBorderWidth = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Đ.Vị";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 0.05192316594932851;
            this.xrTableCell14.BackColor = Color.LemonChiffon;
            this.xrTableCell14.BorderWidth = 1f;
            this.xrTableCell14.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.StylePriority.UseBorderWidth = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Bán";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.08290408899909191;
            this.xrTableCell7.BackColor = Color.LemonChiffon;
            this.xrTableCell7.BorderWidth = 1f;
            this.xrTableCell7.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "T.Lại";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.08764331499618763;
            this.xrTableCell9.BackColor = Color.LemonChiffon;
            this.xrTableCell9.BorderWidth = 1f;
            this.xrTableCell9.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseBorderWidth = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Tổng bán";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.1220449442587787;
            this.xrTableCell6.BackColor = Color.LemonChiffon;
            this.xrTableCell6.BorderWidth = 1f;
            this.xrTableCell6.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorderWidth = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Tổng T.Lại";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.11692053842047344;
            this.xrTableCell10.BackColor = Color.LemonChiffon;
            this.xrTableCell10.BorderWidth = 1f;
            this.xrTableCell10.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorderWidth = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Tổng.CK";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.0940486639951547;
            this.xrTableCell8.BackColor = Color.LemonChiffon;
            this.xrTableCell8.BorderWidth = 1f;
            this.xrTableCell8.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseBorderWidth = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Thực thu";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.13790945545182834;
            this.xrTableCell11.BackColor = Color.LemonChiffon;
            this.xrTableCell11.BorderWidth = 1f;
            this.xrTableCell11.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseBorderWidth = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Lãi/Lỗ";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.1082723630321374;
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo2,
            this.Lbl_TranName,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 27f;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            this.xrPageInfo2.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrPageInfo2.Format = "Ngày in :{0:dd/MM/yyyy HH:mm}";
            this.xrPageInfo2.LocationFloat = new PointFloat(879.9999f, 0f);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(150f, 25f);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_TranName.Font = new Font("Times New Roman", 8.25f, FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            this.Lbl_TranName.LocationFloat = new PointFloat(0f, 0f);
            this.Lbl_TranName.Name = "Lbl_TranName";
            this.Lbl_TranName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.Lbl_TranName.SizeF = new SizeF(267f, 25f);
            this.Lbl_TranName.StylePriority.UseFont = false;
            this.Lbl_TranName.StylePriority.UseTextAlignment = false;
            this.Lbl_TranName.Text = "Doanh thu bán hàng theo nhân viên";
            this.Lbl_TranName.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_TranName.WordWrap = false;
            this.xrPageInfo1.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrPageInfo1.LocationFloat = new PointFloat(1030f, 0f);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrPageInfo1.SizeF = new SizeF(100f, 25f);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.txt_branch,
            this.Lbl_Interval,
            this.Lbl_CompVatNumber,
            this.Lbl_CompPhone,
            this.xrLabel15,
            this.xrLabel14,
            this.Lbl_CompAddress,
            this.Lbl_CompName,
            this.Lbl_Title});
            this.ReportHeader.HeightF = 190.3333f;
            this.ReportHeader.Name = "ReportHeader";
            this.txt_branch.Font = new Font("Arial", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txt_branch.LocationFloat = new PointFloat(2.384186E-05f, 10.08333f);
            this.txt_branch.Name = "txt_branch";
            this.txt_branch.Padding = new PaddingInfo(5, 2, 0, 0, 100f);
            this.txt_branch.SizeF = new SizeF(1121f, 25f);
            this.txt_branch.StylePriority.UseFont = false;
            this.txt_branch.StylePriority.UsePadding = false;
            this.txt_branch.StylePriority.UseTextAlignment = false;
            this.txt_branch.TextAlignment = TextAlignment.MiddleLeft;
            this.txt_branch.WordWrap = false;
            this.Lbl_Interval.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.Lbl_Interval.ForeColor = Color.Black;
            this.Lbl_Interval.LocationFloat = new PointFloat(1.589457E-05f, 168.0833f);
            this.Lbl_Interval.Name = "Lbl_Interval";
            this.Lbl_Interval.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.Lbl_Interval.SizeF = new SizeF(1131f, 22.25f);
            this.Lbl_Interval.StylePriority.UseFont = false;
            this.Lbl_Interval.StylePriority.UseForeColor = false;
            this.Lbl_Interval.StylePriority.UseTextAlignment = false;
            this.Lbl_Interval.Text = "Từ ngày 01/01/2009 đến ngày 12/12/2009";
            this.Lbl_Interval.TextAlignment = TextAlignment.MiddleCenter;
            this.Lbl_Interval.WordWrap = false;
            this.Lbl_CompVatNumber.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Lbl_CompVatNumber.LocationFloat = new PointFloat(57.99999f, 110.0833f);
            this.Lbl_CompVatNumber.Name = "Lbl_CompVatNumber";
            this.Lbl_CompVatNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.Lbl_CompVatNumber.SizeF = new SizeF(1063f, 25f);
            this.Lbl_CompVatNumber.StylePriority.UseFont = false;
            this.Lbl_CompVatNumber.StylePriority.UseTextAlignment = false;
            this.Lbl_CompVatNumber.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_CompVatNumber.WordWrap = false;
            this.Lbl_CompPhone.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Lbl_CompPhone.LocationFloat = new PointFloat(57.99999f, 85.08333f);
            this.Lbl_CompPhone.Name = "Lbl_CompPhone";
            this.Lbl_CompPhone.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.Lbl_CompPhone.SizeF = new SizeF(1063f, 25f);
            this.Lbl_CompPhone.StylePriority.UseFont = false;
            this.Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            this.Lbl_CompPhone.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_CompPhone.WordWrap = false;
            this.xrLabel15.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrLabel15.LocationFloat = new PointFloat(0f, 85.08333f);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(5, 2, 0, 0, 100f);
            this.xrLabel15.SizeF = new SizeF(58f, 25f);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Đ.thoại :";
            this.xrLabel15.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel15.WordWrap = false;
            this.xrLabel14.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrLabel14.LocationFloat = new PointFloat(0f, 60.08332f);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(5, 2, 0, 0, 100f);
            this.xrLabel14.SizeF = new SizeF(58f, 25f);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Địa chỉ :";
            this.xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel14.WordWrap = false;
            this.Lbl_CompAddress.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Lbl_CompAddress.LocationFloat = new PointFloat(57.99999f, 60.08332f);
            this.Lbl_CompAddress.Name = "Lbl_CompAddress";
            this.Lbl_CompAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.Lbl_CompAddress.SizeF = new SizeF(1063f, 25f);
            this.Lbl_CompAddress.StylePriority.UseFont = false;
            this.Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            this.Lbl_CompAddress.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_CompAddress.WordWrap = false;
            this.Lbl_CompName.Font = new Font("Arial", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Lbl_CompName.LocationFloat = new PointFloat(0f, 35.08332f);
            this.Lbl_CompName.Name = "Lbl_CompName";
            this.Lbl_CompName.Padding = new PaddingInfo(5, 2, 0, 0, 100f);
            this.Lbl_CompName.SizeF = new SizeF(1121f, 25f);
            this.Lbl_CompName.StylePriority.UseFont = false;
            this.Lbl_CompName.StylePriority.UsePadding = false;
            this.Lbl_CompName.StylePriority.UseTextAlignment = false;
            this.Lbl_CompName.TextAlignment = TextAlignment.MiddleLeft;
            this.Lbl_CompName.WordWrap = false;
            this.Lbl_Title.CanShrink = true;
            this.Lbl_Title.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Lbl_Title.LocationFloat = new PointFloat(1.589457E-05f, 135.0833f);
            this.Lbl_Title.Name = "Lbl_Title";
            this.Lbl_Title.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.Lbl_Title.SizeF = new SizeF(1131f, 33f);
            this.Lbl_Title.StylePriority.UseFont = false;
            this.Lbl_Title.StylePriority.UsePadding = false;
            this.Lbl_Title.StylePriority.UseTextAlignment = false;
            this.Lbl_Title.Text = "DOANH THU BÁN LẺ THEO NHÂN VIÊN";
            this.Lbl_Title.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrTable6});
            this.ReportFooter.HeightF = 50f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrTable6.Borders = BorderSide.None;
            this.xrTable6.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new SizeF(1131f, 50f);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.col_t_qtys,
            this.col_t_reqty,
            this.xrTableCell22,
            this.xrTableCell16,
            this.xrTableCell24,
            this.xrTableCell17,
            this.xrTableCell19});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseTextAlignment = false;
            this.xrTableRow6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow6.Weight = 3;
            this.xrTableCell13.BackColor = Color.Gainsboro;
            this.xrTableCell13.Borders = BorderSide.Top;
            this.xrTableCell13.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(5, 0, 0, 0, 100f);
            this.xrTableCell13.StylePriority.UseBackColor = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.Text = "Tổng theo báo cáo:";
            this.xrTableCell13.Weight = 0.4161164276342155;
            this.xrTableCell13.WordWrap = false;
            this.col_t_qtys.BackColor = Color.Gainsboro;
            this.col_t_qtys.Borders = BorderSide.Top;
            this.col_t_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "qty")});
            this.col_t_qtys.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_t_qtys.Name = "col_t_qtys";
            this.col_t_qtys.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_t_qtys.StylePriority.UseBackColor = false;
            this.col_t_qtys.StylePriority.UseBorders = false;
            this.col_t_qtys.StylePriority.UseFont = false;
            this.col_t_qtys.StylePriority.UsePadding = false;
            this.col_t_qtys.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = SummaryRunning.Report;
            this.col_t_qtys.Summary = xrSummary1;
            this.col_t_qtys.Text = "col_t_qtys";
            this.col_t_qtys.TextAlignment = TextAlignment.MiddleRight;
            this.col_t_qtys.Weight = 0.07385925192645025;
            this.col_t_qtys.WordWrap = false;
            this.col_t_reqty.BackColor = Color.Gainsboro;
            this.col_t_reqty.Borders = BorderSide.Top;
            this.col_t_reqty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reqty")});
            this.col_t_reqty.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_t_reqty.Name = "col_t_reqty";
            this.col_t_reqty.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_t_reqty.StylePriority.UseBackColor = false;
            this.col_t_reqty.StylePriority.UseBorders = false;
            this.col_t_reqty.StylePriority.UseFont = false;
            this.col_t_reqty.StylePriority.UsePadding = false;
            this.col_t_reqty.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = SummaryRunning.Report;
            this.col_t_reqty.Summary = xrSummary2;
            this.col_t_reqty.Text = "col_t_reqty";
            this.col_t_reqty.TextAlignment = TextAlignment.MiddleRight;
            this.col_t_reqty.Weight = 0.07559239744606536;
            this.xrTableCell22.BackColor = Color.Gainsboro;
            this.xrTableCell22.Borders = BorderSide.Top;
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount")});
            this.xrTableCell22.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell22.StylePriority.UseBackColor = false;
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = SummaryRunning.Report;
            this.xrTableCell22.Summary = xrSummary3;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell22.Weight = 0.10900260862206243;
            this.xrTableCell16.BackColor = Color.Gainsboro;
            this.xrTableCell16.Borders = BorderSide.Top;
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reamount")});
            this.xrTableCell16.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell16.StylePriority.UseBackColor = false;
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n0}";
            xrSummary4.Running = SummaryRunning.Report;
            this.xrTableCell16.Summary = xrSummary4;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.10442565236143667;
            this.xrTableCell16.WordWrap = false;
            this.xrTableCell24.BackColor = Color.Gainsboro;
            this.xrTableCell24.Borders = BorderSide.Top;
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_amt")});
            this.xrTableCell24.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell24.StylePriority.UseBackColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n0}";
            xrSummary5.Running = SummaryRunning.Report;
            this.xrTableCell24.Summary = xrSummary5;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell24.Weight = 0.08399801179439781;
            this.xrTableCell17.BackColor = Color.Gainsboro;
            this.xrTableCell17.Borders = BorderSide.Top;
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "pay_amt")});
            this.xrTableCell17.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n0}";
            xrSummary6.Running = SummaryRunning.Report;
            this.xrTableCell17.Summary = xrSummary6;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 0.12317169773270573;
            this.xrTableCell17.WordWrap = false;
            this.xrTableCell19.BackColor = Color.Gainsboro;
            this.xrTableCell19.Borders = BorderSide.Top;
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "surplus")});
            this.xrTableCell19.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:n0}";
            xrSummary7.Running = SummaryRunning.Report;
            this.xrTableCell19.Summary = xrSummary7;
            this.xrTableCell19.Text = "[surplus]";
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell19.Weight = 0.09670170787196625;
            this.topMarginBand1.HeightF = 33.45833f;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 50f;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.dataSet1.DataSetName = "dataSet1DataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            this.parameter1.Name = "parameter1";
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrTable7});
            this.GroupFooter1.HeightF = 25f;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrTable3.Borders = BorderSide.None;
            this.xrTable3.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new SizeF(1130f, 25f);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.Txt_username,
            this.col_s_qtys,
            this.col_s_reqty,
            this.xrTableCell20,
            this.col_sumDiscount,
            this.xrTableCell23,
            this.col_sumamt,
            this.col_SumSuplus});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseTextAlignment = false;
            this.xrTableRow3.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow3.Weight = 3;
            this.Txt_username.BackColor = Color.Gainsboro;
            this.Txt_username.Borders = BorderSide.Top;
            this.Txt_username.BorderWidth = 0f;
            this.Txt_username.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Txt_username.Name = "Txt_username";
            this.Txt_username.Padding = new PaddingInfo(5, 0, 0, 0, 100f);
            this.Txt_username.StylePriority.UseBackColor = false;
            this.Txt_username.StylePriority.UseBorders = false;
            this.Txt_username.StylePriority.UseBorderWidth = false;
            this.Txt_username.StylePriority.UseFont = false;
            this.Txt_username.StylePriority.UsePadding = false;
            this.Txt_username.Text = "Tổng  theo nhân viên:";
            this.Txt_username.Weight = 0.4136128008888432;
            this.Txt_username.WordWrap = false;
            this.col_s_qtys.BackColor = Color.Gainsboro;
            this.col_s_qtys.Borders = BorderSide.Top;
            this.col_s_qtys.BorderWidth = 0f;
            this.col_s_qtys.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "qty")});
            this.col_s_qtys.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_s_qtys.Name = "col_s_qtys";
            this.col_s_qtys.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_s_qtys.StylePriority.UseBackColor = false;
            this.col_s_qtys.StylePriority.UseBorders = false;
            this.col_s_qtys.StylePriority.UseBorderWidth = false;
            this.col_s_qtys.StylePriority.UseFont = false;
            this.col_s_qtys.StylePriority.UsePadding = false;
            this.col_s_qtys.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:n0}";
            xrSummary8.Running = SummaryRunning.Group;
            this.col_s_qtys.Summary = xrSummary8;
            this.col_s_qtys.Text = "[qty]";
            this.col_s_qtys.TextAlignment = TextAlignment.MiddleRight;
            this.col_s_qtys.Weight = 0.0741101548919263;
            this.col_s_qtys.WordWrap = false;
            this.col_s_reqty.BackColor = Color.Gainsboro;
            this.col_s_reqty.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reqty")});
            this.col_s_reqty.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_s_reqty.Name = "col_s_reqty";
            this.col_s_reqty.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_s_reqty.StylePriority.UseBackColor = false;
            this.col_s_reqty.StylePriority.UseFont = false;
            this.col_s_reqty.StylePriority.UsePadding = false;
            this.col_s_reqty.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:n0}";
            xrSummary9.Running = SummaryRunning.Group;
            this.col_s_reqty.Summary = xrSummary9;
            this.col_s_reqty.Text = "col_s_reqty";
            this.col_s_reqty.TextAlignment = TextAlignment.MiddleRight;
            this.col_s_reqty.Weight = 0.07717468928977532;
            this.xrTableCell20.BackColor = Color.Gainsboro;
            this.xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount")});
            this.xrTableCell20.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            xrSummary10.FormatString = "{0:n0}";
            xrSummary10.Running = SummaryRunning.Group;
            this.xrTableCell20.Summary = xrSummary10;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell20.Weight = 0.10914314055373432;
            this.col_sumDiscount.BackColor = Color.Gainsboro;
            this.col_sumDiscount.Borders = BorderSide.Top;
            this.col_sumDiscount.BorderWidth = 0f;
            this.col_sumDiscount.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reamount")});
            this.col_sumDiscount.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_sumDiscount.Name = "col_sumDiscount";
            this.col_sumDiscount.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_sumDiscount.StylePriority.UseBackColor = false;
            this.col_sumDiscount.StylePriority.UseBorders = false;
            this.col_sumDiscount.StylePriority.UseBorderWidth = false;
            this.col_sumDiscount.StylePriority.UseFont = false;
            this.col_sumDiscount.StylePriority.UsePadding = false;
            this.col_sumDiscount.StylePriority.UseTextAlignment = false;
            xrSummary11.FormatString = "{0:n0}";
            xrSummary11.Running = SummaryRunning.Group;
            this.col_sumDiscount.Summary = xrSummary11;
            this.col_sumDiscount.Text = "col_sumDiscount";
            this.col_sumDiscount.TextAlignment = TextAlignment.MiddleRight;
            this.col_sumDiscount.Weight = 0.10385685778622201;
            this.col_sumDiscount.WordWrap = false;
            this.xrTableCell23.BackColor = Color.Gainsboro;
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_amt")});
            this.xrTableCell23.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell23.StylePriority.UseBackColor = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            xrSummary12.FormatString = "{0:n0}";
            xrSummary12.Running = SummaryRunning.Group;
            this.xrTableCell23.Summary = xrSummary12;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.08445881936974087;
            this.col_sumamt.BackColor = Color.Gainsboro;
            this.col_sumamt.Borders = BorderSide.Top;
            this.col_sumamt.BorderWidth = 0f;
            this.col_sumamt.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "pay_amt")});
            this.col_sumamt.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_sumamt.Name = "col_sumamt";
            this.col_sumamt.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_sumamt.StylePriority.UseBackColor = false;
            this.col_sumamt.StylePriority.UseBorders = false;
            this.col_sumamt.StylePriority.UseBorderWidth = false;
            this.col_sumamt.StylePriority.UseFont = false;
            this.col_sumamt.StylePriority.UsePadding = false;
            this.col_sumamt.StylePriority.UseTextAlignment = false;
            xrSummary13.FormatString = "{0:n0}";
            xrSummary13.Running = SummaryRunning.Group;
            this.col_sumamt.Summary = xrSummary13;
            this.col_sumamt.Text = "col_sumamt";
            this.col_sumamt.TextAlignment = TextAlignment.MiddleRight;
            this.col_sumamt.Weight = 0.12468408073989463;
            this.col_sumamt.WordWrap = false;
            this.col_SumSuplus.BackColor = Color.Gainsboro;
            this.col_SumSuplus.Borders = BorderSide.Top;
            this.col_SumSuplus.BorderWidth = 0f;
            this.col_SumSuplus.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "surplus")});
            this.col_SumSuplus.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.col_SumSuplus.Name = "col_SumSuplus";
            this.col_SumSuplus.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.col_SumSuplus.StylePriority.UseBackColor = false;
            this.col_SumSuplus.StylePriority.UseBorders = false;
            this.col_SumSuplus.StylePriority.UseBorderWidth = false;
            this.col_SumSuplus.StylePriority.UseFont = false;
            this.col_SumSuplus.StylePriority.UsePadding = false;
            this.col_SumSuplus.StylePriority.UseTextAlignment = false;
            xrSummary14.FormatString = "{0:n0}";
            xrSummary14.Running = SummaryRunning.Group;
            this.col_SumSuplus.Summary = xrSummary14;
            this.col_SumSuplus.Text = "col_SumSuplus";
            this.col_SumSuplus.TextAlignment = TextAlignment.MiddleRight;
            this.col_SumSuplus.Weight = 0.09582910556514883;
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("grp_id", XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 27.5f;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrTable5.Borders = BorderSide.Bottom;
            this.xrTable5.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new SizeF(1129.917f, 34.375f);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell12,
            this.Txt_expid,
            this.txt_expname});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            this.xrTableCell12.BackColor = Color.Gainsboro;
            this.xrTableCell12.BorderColor = Color.DarkGray;
            this.xrTableCell12.Borders = BorderSide.Bottom;
            this.xrTableCell12.BorderWidth = 1f;
            this.xrTableCell12.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseBorderWidth = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Nhân viên bán hàng:";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.9932593963448946;
            this.Txt_expid.BackColor = Color.Gainsboro;
            this.Txt_expid.BorderColor = Color.DarkGray;
            this.Txt_expid.Borders = BorderSide.Bottom;
            this.Txt_expid.BorderWidth = 1f;
            this.Txt_expid.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "user_id")});
            this.Txt_expid.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.Txt_expid.Name = "Txt_expid";
            this.Txt_expid.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.Txt_expid.StylePriority.UseBackColor = false;
            this.Txt_expid.StylePriority.UseBorderColor = false;
            this.Txt_expid.StylePriority.UseBorders = false;
            this.Txt_expid.StylePriority.UseBorderWidth = false;
            this.Txt_expid.StylePriority.UseFont = false;
            this.Txt_expid.StylePriority.UsePadding = false;
            this.Txt_expid.StylePriority.UseTextAlignment = false;
            this.Txt_expid.TextAlignment = TextAlignment.MiddleLeft;
            this.Txt_expid.Weight = 0.24807715936195274;
            this.Txt_expid.WordWrap = false;
            this.txt_expname.BackColor = Color.Gainsboro;
            this.txt_expname.BorderColor = Color.DarkGray;
            this.txt_expname.Borders = BorderSide.Bottom;
            this.txt_expname.BorderWidth = 1f;
            this.txt_expname.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "user_name")});
            this.txt_expname.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.txt_expname.Name = "txt_expname";
            this.txt_expname.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.txt_expname.StylePriority.UseBackColor = false;
            this.txt_expname.StylePriority.UseBorderColor = false;
            this.txt_expname.StylePriority.UseBorders = false;
            this.txt_expname.StylePriority.UseBorderWidth = false;
            this.txt_expname.StylePriority.UseFont = false;
            this.txt_expname.StylePriority.UsePadding = false;
            this.txt_expname.StylePriority.UseTextAlignment = false;
            this.txt_expname.TextAlignment = TextAlignment.MiddleLeft;
            this.txt_expname.Weight = 6.639495963824402;
            this.txt_expname.WordWrap = false;
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrTable5});
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] {
            new GroupField("imp_id", XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 34.375f;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            this.xrTable4.Borders = BorderSide.Bottom;
            this.xrTable4.LocationFloat = new PointFloat(1.083048f, 0f);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new SizeF(1129.917f, 27.5f);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell15});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            this.xrTableCell2.BackColor = Color.WhiteSmoke;
            this.xrTableCell2.BorderColor = Color.DarkGray;
            this.xrTableCell2.Borders = BorderSide.Bottom;
            this.xrTableCell2.BorderWidth = 1f;
            this.xrTableCell2.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseBorderWidth = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Nhóm hàng:";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.673585689194438;
            this.xrTableCell3.BackColor = Color.WhiteSmoke;
            this.xrTableCell3.BorderColor = Color.DarkGray;
            this.xrTableCell3.Borders = BorderSide.Bottom;
            this.xrTableCell3.BorderWidth = 1f;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "grp_id")});
            this.xrTableCell3.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseBorderWidth = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.406568754929117;
            this.xrTableCell3.WordWrap = false;
            this.xrTableCell15.BackColor = Color.WhiteSmoke;
            this.xrTableCell15.BorderColor = Color.DarkGray;
            this.xrTableCell15.Borders = BorderSide.Bottom;
            this.xrTableCell15.BorderWidth = 1f;
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "grp_name")});
            this.xrTableCell15.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)163);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(3, 0, 0, 0, 100f);
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseBorderWidth = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell15.Weight = 6.800678075407694;
            this.xrTableCell15.WordWrap = false;
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.GroupFooter2.HeightF = 25f;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.xrTable7.Borders = BorderSide.None;
            this.xrTable7.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
            this.xrTable7.SizeF = new SizeF(1130f, 25f);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 3;
            this.xrTableCell18.BackColor = Color.WhiteSmoke;
            this.xrTableCell18.Borders = BorderSide.Top;
            this.xrTableCell18.BorderWidth = 0f;
            this.xrTableCell18.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(5, 0, 0, 0, 100f);
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseBorderWidth = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.Text = "Tổng  theo nhóm:";
            this.xrTableCell18.Weight = 0.4136128008888432;
            this.xrTableCell18.WordWrap = false;
            this.xrTableCell27.BackColor = Color.WhiteSmoke;
            this.xrTableCell27.Borders = BorderSide.Top;
            this.xrTableCell27.BorderWidth = 0f;
            this.xrTableCell27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "qty")});
            this.xrTableCell27.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell27.StylePriority.UseBackColor = false;
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseBorderWidth = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            xrSummary15.FormatString = "{0:n0}";
            xrSummary15.Running = SummaryRunning.Group;
            this.xrTableCell27.Summary = xrSummary15;
            this.xrTableCell27.Text = "[qty]";
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell27.Weight = 0.0741101548919263;
            this.xrTableCell27.WordWrap = false;
            this.xrTableCell28.BackColor = Color.WhiteSmoke;
            this.xrTableCell28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reqty")});
            this.xrTableCell28.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell28.StylePriority.UseBackColor = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            xrSummary16.FormatString = "{0:n0}";
            xrSummary16.Running = SummaryRunning.Group;
            this.xrTableCell28.Summary = xrSummary16;
            this.xrTableCell28.Text = "col_s_reqty";
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.07717468928977532;
            this.xrTableCell29.BackColor = Color.WhiteSmoke;
            this.xrTableCell29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "amount")});
            this.xrTableCell29.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell29.StylePriority.UseBackColor = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            xrSummary17.FormatString = "{0:n0}";
            xrSummary17.Running = SummaryRunning.Group;
            this.xrTableCell29.Summary = xrSummary17;
            this.xrTableCell29.Text = "xrTableCell20";
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.10914314055373432;
            this.xrTableCell30.BackColor = Color.WhiteSmoke;
            this.xrTableCell30.Borders = BorderSide.Top;
            this.xrTableCell30.BorderWidth = 0f;
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "reamount")});
            this.xrTableCell30.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell30.StylePriority.UseBackColor = false;
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.StylePriority.UseBorderWidth = false;
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            xrSummary18.FormatString = "{0:n0}";
            xrSummary18.Running = SummaryRunning.Group;
            this.xrTableCell30.Summary = xrSummary18;
            this.xrTableCell30.Text = "col_sumDiscount";
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell30.Weight = 0.10385685778622201;
            this.xrTableCell30.WordWrap = false;
            this.xrTableCell31.BackColor = Color.WhiteSmoke;
            this.xrTableCell31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "dis_amt")});
            this.xrTableCell31.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell31.StylePriority.UseBackColor = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            xrSummary19.FormatString = "{0:n0}";
            xrSummary19.Running = SummaryRunning.Group;
            this.xrTableCell31.Summary = xrSummary19;
            this.xrTableCell31.Text = "xrTableCell23";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.08445881936974087;
            this.xrTableCell32.BackColor = Color.WhiteSmoke;
            this.xrTableCell32.Borders = BorderSide.Top;
            this.xrTableCell32.BorderWidth = 0f;
            this.xrTableCell32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "pay_amt")});
            this.xrTableCell32.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell32.StylePriority.UseBackColor = false;
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseBorderWidth = false;
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            xrSummary20.FormatString = "{0:n0}";
            xrSummary20.Running = SummaryRunning.Group;
            this.xrTableCell32.Summary = xrSummary20;
            this.xrTableCell32.Text = "col_sumamt";
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.12468408073989463;
            this.xrTableCell32.WordWrap = false;
            this.xrTableCell33.BackColor = Color.WhiteSmoke;
            this.xrTableCell33.Borders = BorderSide.Top;
            this.xrTableCell33.BorderWidth = 0f;
            this.xrTableCell33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.dataTable1, "surplus")});
            this.xrTableCell33.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(0, 3, 0, 0, 100f);
            this.xrTableCell33.StylePriority.UseBackColor = false;
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseBorderWidth = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            xrSummary21.FormatString = "{0:n0}";
            xrSummary21.Running = SummaryRunning.Group;
            this.xrTableCell33.Summary = xrSummary21;
            this.xrTableCell33.Text = "col_SumSuplus";
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 0.09582910556514883;
            this.parameter2.Name = "parameter2";
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupFooter1,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter2});
            this.DataMember = "Table1";
            this.DataSource = this.dataSet1;
            this.Font = new Font("Times New Roman", 9.75f);
            this.Landscape = true;
            this.Margins = new Margins(20, 18, 33, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = PaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
            this.parameter1,
            this.parameter2});
            this.RequestParameters = false;
            this.ShowPrintMarginsWarning = false;
            this.Version = "15.2";
            this.ParametersRequestBeforeShow += new EventHandler<ParametersRequestEventArgs>(this.mercpos_User_ParametersRequestBeforeShow);
            this.BeforePrint += new PrintEventHandler(this.v_frsupp_BeforePrint);
            this.xrTable2.EndInit();
            this.dataTable1.EndInit();
            this.xrTable1.EndInit();
            this.xrTable6.EndInit();
            this.dataSet1.EndInit();
            this.xrTable3.EndInit();
            this.xrTable5.EndInit();
            this.xrTable4.EndInit();
            this.xrTable7.EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Swaps in lookup editors before the parameter panel is shown. Each query sits in its own
        /// try with an empty catch, so a failed lookup leaves that parameter with its default
        /// editor and the other lookup still runs.
        /// </summary>
        private void mercpos_User_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            try
            {
                // Lists only users with status 1, minus one excluded login name.
                string cmd = "select id, full_name from tblUser where status =1 and name <> 'Lorvevik'";

                DataTable _table = DataAccess.MyExecuteDataset(cmd, "Table1").Tables["Table1"];

                foreach (ParameterInfo pi in e.ParametersInformation)
                {
                    if (pi.Parameter.Name == "parameter1")
                    {
                        LookUpEdit editor = new LookUpEdit();
                        editor.Properties.DataSource = _table;
                        editor.Properties.DisplayMember = "full_name";
                        // The editor stores id, not full_name, so parameter1 holds the numeric id
                        // that BeforePrint parses.
                        editor.Properties.ValueMember = "id";
                        editor.Properties.Columns.Add(new LookUpColumnInfo("full_name", 0, "Nhân viên BH"));
                        pi.Editor = editor;
                    }
                }
            }
            catch
            {
            }

            try
            {
                // Lists only goods groups with status 1.
                string cmd = "select id, description from tblGoodsGrp where status =1";

                DataTable _table = DataAccess.MyExecuteDataset(cmd, "Table1").Tables["Table1"];

                foreach (ParameterInfo pi in e.ParametersInformation)
                {
                    if (pi.Parameter.Name == "parameter2")
                    {
                        LookUpEdit editor = new LookUpEdit();
                        editor.Properties.DataSource = _table;
                        editor.Properties.DisplayMember = "description";
                        // Stores the group id, which BeforePrint quotes and compares against
                        // B.grp_id.
                        editor.Properties.ValueMember = "id";
                        editor.Properties.Columns.Add(new LookUpColumnInfo("description", 0, "Nhóm hàng"));
                        pi.Editor = editor;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
