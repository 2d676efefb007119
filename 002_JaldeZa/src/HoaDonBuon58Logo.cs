/*
 * Builds and fills a sales receipt report for 58 mm roll paper, with a page width of 579 tenths of
 * a millimetre. InitializeComponent lays out the bands and binds cells to columns of Table1 in
 * dataSet1, which is the report's data source. The constructor then adjusts quantity formatting
 * and loads the logo. When printing starts, Invoice_BeforePrint loads the transaction named by
 * MyVariable.m_trnum, merges it into dataSet1 and fills the customer and company labels. The
 * xr_text_amt cell looks up the same transaction number in its own handler, so m_trnum must be set
 * before the report prints.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace JaldeZa
{
    public class HoaDonBuon58Logo : DevExpress.XtraReports.UI.XtraReport
    {
        private string sSql = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel Lbl_title;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell col_Index;
        private DevExpress.XtraReports.UI.XRTableCell col_GoodsId;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell col_MercName;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell col_qtys;
        private DevExpress.XtraReports.UI.XRTableCell col_Qty;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress;
        private DevExpress.XtraReports.UI.XRLabel Lbl_CompName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn goods_id;
        /// <summary>
        /// Table1's money and quantity columns are typed decimal. idx is an AutoIncrement column
        /// seeded at 1 and feeds the row-number cell.
        /// </summary>
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        /// <summary>
        /// Public, so callers can reach the data the report binds to. Invoice_BeforePrint merges
        /// fetched rows into this set.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn23;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xr_text_amt;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xr_tol_amt;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private DevExpress.XtraReports.UI.XRLabel lbl_web;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell col_s_qtys;
        /// <summary>
        /// Bound to trans_num and drawn as Code128 with an automatic character set, so the bound
        /// value replaces the designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_Address;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_Phone;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell Lbl_CusName;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xr_tolPay;
        private DevExpress.XtraReports.UI.XRLabel lbl_Acc_Tol_amt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lbl_Acc_pre_Amt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lbl_Acc_End_Amt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private System.Data.DataColumn dataColumn15;
        private System.ComponentModel.IContainer components = null;

        public HoaDonBuon58Logo()
        {
            // Must come first, because every control field stays null until InitializeComponent
            // creates it.
            InitializeComponent();
            // Runs after the designer gives col_qtys the {0:n2} binding format, so any format
            // BOObject.FormatControlQty sets is applied last. col_s_qtys, the footer quantity
            // total, gets the same call.
            BOObject.FormatControlQty(col_qtys);
            BOObject.FormatControlQty(col_s_qtys);
            // Fills the picture box at the top of ReportHeader.
            cSystemLib.BindLogoImage(xrPictureBox1);
        }

        /// <summary>
        /// Attached to the report's BeforePrint, so it runs before any band renders. The empty
        /// catch stops at the first failing step and printing goes on with whatever already
        /// succeeded.
        /// </summary>
        private void Invoice_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // If m_trnum is null, this line throws before the merge and Table1 prints empty.
                var tbl = BOtblTransaction.GetTransInfo(MyVariable.m_trnum.Trim(), "");
                // DataSet.Merge matches tables by name, so the fetched rows reach Table1 only if
                // the returned table carries that name.
                dataSet1.Merge(tbl);
                cSystemLib.Watermark(this);
                // Reads imp_id from the first fetched row. With zero rows this throws, so the
                // customer and company labels stay blank, while the watermark and the merged data
                // remain.
                BOObject.BildTextOrderCustomer(tbl.Rows[0]["imp_id"].ToString().Trim(), Lbl_CusName, Lbl_Address,
                    Lbl_Phone);
                BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone, lbl_web);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Fills the footer text cell by querying with m_trnum rather than reading dataSet1. If the
        /// call fails the cell prints empty, because InitializeComponent gives it no text.
        /// </summary>
        private void xr_text_amt_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                xr_text_amt.Text = BOTransaction.ReadMoneySell(MyVariable.m_trnum.Trim());
            }
            catch
            {
            }
        }

        #region

        /// <summary>
        /// Releases the designer container only when called from Dispose(), then lets the base
        /// report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses tenths of a millimetre at 254 dpi. Detail prints two rows per item: first idx,
        /// goods_id and full_name, then qty, piceunit, X, expprice and amount. ReportFooter totals
        /// qty, dis_amt, amount and pay_amt as report-wide running summaries, then shows begin_amt,
        /// tol_pay_amt, credit_amt and end_amt.
        /// </summary>
        private void InitializeComponent()
        {
            var xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            var xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            var xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            var xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            var code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            var xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            var xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            col_qtys = new DevExpress.XtraReports.UI.XRTableCell();
            dataTable1 = new System.Data.DataTable();
            goods_id = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dataColumn11 = new System.Data.DataColumn();
            dataColumn6 = new System.Data.DataColumn();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            dataColumn10 = new System.Data.DataColumn();
            dataColumn12 = new System.Data.DataColumn();
            dataColumn13 = new System.Data.DataColumn();
            dataColumn14 = new System.Data.DataColumn();
            dataColumn16 = new System.Data.DataColumn();
            dataColumn17 = new System.Data.DataColumn();
            dataColumn18 = new System.Data.DataColumn();
            dataColumn19 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn20 = new System.Data.DataColumn();
            dataColumn21 = new System.Data.DataColumn();
            dataColumn22 = new System.Data.DataColumn();
            dataColumn23 = new System.Data.DataColumn();
            dataColumn24 = new System.Data.DataColumn();
            dataColumn25 = new System.Data.DataColumn();
            dataColumn26 = new System.Data.DataColumn();
            dataColumn27 = new System.Data.DataColumn();
            dataColumn28 = new System.Data.DataColumn();
            dataColumn29 = new System.Data.DataColumn();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            col_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            col_Index = new DevExpress.XtraReports.UI.XRTableCell();
            col_GoodsId = new DevExpress.XtraReports.UI.XRTableCell();
            col_MercName = new DevExpress.XtraReports.UI.XRTableCell();
            Lbl_CompName = new DevExpress.XtraReports.UI.XRLabel();
            Lbl_CompPhone = new DevExpress.XtraReports.UI.XRLabel();
            Lbl_CompAddress = new DevExpress.XtraReports.UI.XRLabel();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            Lbl_title = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            col_s_qtys = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xr_text_amt = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xr_tol_amt = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            Lbl_Address = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            Lbl_Phone = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            Lbl_CusName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            lbl_web = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            dataSet1 = new System.Data.DataSet();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xr_tolPay = new DevExpress.XtraReports.UI.XRLabel();
            lbl_Acc_Tol_amt = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            lbl_Acc_pre_Amt = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lbl_Acc_End_Amt = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            dataColumn15 = new System.Data.DataColumn();
            ((ISupportInitialize) (xrTable3)).BeginInit();
            ((ISupportInitialize) (dataTable1)).BeginInit();
            ((ISupportInitialize) (xrTable1)).BeginInit();
            ((ISupportInitialize) (xrTable2)).BeginInit();
            ((ISupportInitialize) (xrTable8)).BeginInit();
            ((ISupportInitialize) (xrTable5)).BeginInit();
            ((ISupportInitialize) (xrTable6)).BeginInit();
            ((ISupportInitialize) (xrTable7)).BeginInit();
            ((ISupportInitialize) (xrTable4)).BeginInit();
            ((ISupportInitialize) (xrTable15)).BeginInit();
            ((ISupportInitialize) (xrTable14)).BeginInit();
            ((ISupportInitialize) (xrTable13)).BeginInit();
            ((ISupportInitialize) (xrTable12)).BeginInit();
            ((ISupportInitialize) (xrTable11)).BeginInit();
            ((ISupportInitialize) (dataSet1)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            Detail.Controls.AddRange(new XRControl[] {xrTable3, xrTable1});
            Detail.Dpi = 254F;
            Detail.Font = new System.Drawing.Font("Arial", 8.75F);
            Detail.HeightF = 81.25005F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StylePriority.UseFont = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTable3.Dpi = 254F;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 35.99998F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] {xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(496.6036F, 36F);
            xrTableRow3.Cells.AddRange(new XRTableCell[] {col_qtys, xrTableCell14, xrTableCell3, xrTableCell10, col_Qty})
                ;
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.StylePriority.UseFont = false;
            xrTableRow3.Weight = 1D;
            col_qtys.BorderColor = System.Drawing.Color.LightGray;
            col_qtys.BorderDashStyle = BorderDashStyle.Dash;
            col_qtys.Borders = BorderSide.Bottom;
            col_qtys.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "qty", "{0:n2}")});
            col_qtys.Dpi = 254F;
            col_qtys.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            col_qtys.Name = "col_qtys";
            col_qtys.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 0, 0, 254F);
            col_qtys.StylePriority.UseBorderColor = false;
            col_qtys.StylePriority.UseBorderDashStyle = false;
            col_qtys.StylePriority.UseBorders = false;
            col_qtys.StylePriority.UseFont = false;
            col_qtys.StylePriority.UsePadding = false;
            col_qtys.StylePriority.UseTextAlignment = false;
            col_qtys.Text = "col_qtys";
            col_qtys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            col_qtys.Weight = 0.5704366068825556D;
            col_qtys.WordWrap = false;
            dataTable1.Columns.AddRange(new System.Data.DataColumn[]
            {
                goods_id, dataColumn3, dataColumn7, dataColumn1, dataColumn2, dataColumn5,
                dataColumn11, dataColumn6, dataColumn8, dataColumn9, dataColumn10, dataColumn12, dataColumn13,
                dataColumn14, dataColumn16, dataColumn17, dataColumn18, dataColumn19, dataColumn4, dataColumn20,
                dataColumn21, dataColumn22, dataColumn23, dataColumn24, dataColumn25, dataColumn26, dataColumn27,
                dataColumn28, dataColumn29, dataColumn15
            });
            dataTable1.TableName = "Table1";
            goods_id.ColumnName = "goods_id";
            dataColumn3.ColumnName = "full_name";
            dataColumn7.Caption = "rtprice";
            dataColumn7.ColumnName = "rtprice";
            dataColumn7.DataType = typeof (decimal);
            dataColumn1.ColumnName = "qty";
            dataColumn1.DataType = typeof (decimal);
            dataColumn2.ColumnName = "amount";
            dataColumn2.DataType = typeof (decimal);
            dataColumn5.ColumnName = "pay";
            dataColumn5.DataType = typeof (decimal);
            dataColumn11.ColumnName = "exp_id";
            dataColumn6.ColumnName = "recnum";
            dataColumn6.DataType = typeof (int);
            dataColumn8.ColumnName = "trans_num";
            dataColumn9.ColumnName = "trans_code";
            dataColumn10.ColumnName = "tran_date";
            dataColumn10.DataType = typeof (DateTime);
            dataColumn12.ColumnName = "tran_time";
            dataColumn13.ColumnName = "cs_id";
            dataColumn14.ColumnName = "user_id";
            dataColumn14.DataType = typeof (int);
            dataColumn16.ColumnName = "pay_amt";
            dataColumn16.DataType = typeof (decimal);
            dataColumn17.ColumnName = "expprice";
            dataColumn17.DataType = typeof (decimal);
            dataColumn18.ColumnName = "surplus";
            dataColumn18.DataType = typeof (decimal);
            dataColumn19.ColumnName = "dis_amt";
            dataColumn19.DataType = typeof (decimal);
            dataColumn4.ColumnName = "piceunit";
            dataColumn20.ColumnName = "packprice";
            dataColumn20.DataType = typeof (decimal);
            dataColumn21.ColumnName = "packunit";
            dataColumn22.ColumnName = "packqty";
            dataColumn22.DataType = typeof (decimal);
            dataColumn23.AutoIncrement = true;
            dataColumn23.AutoIncrementSeed = 1L;
            dataColumn23.ColumnName = "idx";
            dataColumn23.DataType = typeof (int);
            dataColumn24.ColumnName = "incus_amt";
            dataColumn24.DataType = typeof (decimal);
            dataColumn24.DefaultValue = 0m;
            dataColumn25.ColumnName = "outcus_amt";
            dataColumn25.DataType = typeof (decimal);
            dataColumn25.DefaultValue = 0m;
            dataColumn26.ColumnName = "credit_amt";
            dataColumn26.DataType = typeof (decimal);
            dataColumn26.DefaultValue = 0m;
            dataColumn27.ColumnName = "debit_amt";
            dataColumn27.DataType = typeof (decimal);
            dataColumn27.DefaultValue = 0m;
            dataColumn28.ColumnName = "end_amt";
            dataColumn28.DataType = typeof (decimal);
            dataColumn28.DefaultValue = 0m;
            dataColumn29.ColumnName = "begin_amt";
            dataColumn29.DataType = typeof (decimal);
            dataColumn29.DefaultValue = 0m;
            xrTableCell14.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell14.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell14.Borders = BorderSide.Bottom;
            xrTableCell14.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "piceunit")});
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 254F);
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorderDashStyle = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell14.Weight = 0.49339409797294065D;
            xrTableCell14.WordWrap = false;
            xrTableCell3.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell3.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell3.Borders = BorderSide.Bottom;
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorderColor = false;
            xrTableCell3.StylePriority.UseBorderDashStyle = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "X";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.15152281120708155D;
            xrTableCell10.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell10.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell10.Borders = BorderSide.Bottom;
            xrTableCell10.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "expprice", "{0:n0}")});
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorderColor = false;
            xrTableCell10.StylePriority.UseBorderDashStyle = false;
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell10.Weight = 0.6724792125193666D;
            col_Qty.BorderColor = System.Drawing.Color.LightGray;
            col_Qty.BorderDashStyle = BorderDashStyle.Dash;
            col_Qty.Borders = BorderSide.Bottom;
            col_Qty.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", null, "amount", "{0:n0}")});
            col_Qty.Dpi = 254F;
            col_Qty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            col_Qty.Name = "col_Qty";
            col_Qty.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            col_Qty.StylePriority.UseBorderColor = false;
            col_Qty.StylePriority.UseBorderDashStyle = false;
            col_Qty.StylePriority.UseBorders = false;
            col_Qty.StylePriority.UseFont = false;
            col_Qty.StylePriority.UsePadding = false;
            col_Qty.StylePriority.UseTextAlignment = false;
            col_Qty.Text = "col_Qty";
            col_Qty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            col_Qty.Weight = 0.8965759897140363D;
            xrTable1.Dpi = 254F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] {xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(496.6032F, 36F);
            xrTableRow1.Cells.AddRange(new XRTableCell[] {col_Index, col_GoodsId, col_MercName});
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            col_Index.BorderColor = System.Drawing.Color.LightGray;
            col_Index.BorderDashStyle = BorderDashStyle.Dash;
            col_Index.Borders = BorderSide.None;
            col_Index.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "idx")});
            col_Index.Dpi = 254F;
            col_Index.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            col_Index.Name = "col_Index";
            col_Index.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            col_Index.StylePriority.UseBorderColor = false;
            col_Index.StylePriority.UseBorderDashStyle = false;
            col_Index.StylePriority.UseBorders = false;
            col_Index.StylePriority.UseFont = false;
            col_Index.StylePriority.UsePadding = false;
            col_Index.StylePriority.UseTextAlignment = false;
            col_Index.Text = "col_Index";
            col_Index.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            col_Index.Weight = 0.249640334943524D;
            col_GoodsId.BorderColor = System.Drawing.Color.LightGray;
            col_GoodsId.BorderDashStyle = BorderDashStyle.Dash;
            col_GoodsId.Borders = BorderSide.None;
            col_GoodsId.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", null, "goods_id")});
            col_GoodsId.Dpi = 254F;
            col_GoodsId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            col_GoodsId.Name = "col_GoodsId";
            col_GoodsId.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 254F);
            col_GoodsId.StylePriority.UseBorderColor = false;
            col_GoodsId.StylePriority.UseBorderDashStyle = false;
            col_GoodsId.StylePriority.UseBorders = false;
            col_GoodsId.StylePriority.UseFont = false;
            col_GoodsId.StylePriority.UsePadding = false;
            col_GoodsId.StylePriority.UseTextAlignment = false;
            col_GoodsId.Text = "col_GoodsId";
            col_GoodsId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            col_GoodsId.Weight = 0.7489209828970637D;
            col_GoodsId.WordWrap = false;
            col_MercName.BorderColor = System.Drawing.Color.LightGray;
            col_MercName.BorderDashStyle = BorderDashStyle.Dash;
            col_MercName.Borders = BorderSide.None;
            col_MercName.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", null, "full_name")});
            col_MercName.Dpi = 254F;
            col_MercName.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            col_MercName.Name = "col_MercName";
            col_MercName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            col_MercName.StylePriority.UseBorderColor = false;
            col_MercName.StylePriority.UseBorderDashStyle = false;
            col_MercName.StylePriority.UseBorders = false;
            col_MercName.StylePriority.UseFont = false;
            col_MercName.StylePriority.UsePadding = false;
            col_MercName.StylePriority.UseTextAlignment = false;
            col_MercName.Text = "col_MercName";
            col_MercName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            col_MercName.Weight = 2.078255762716651D;
            col_MercName.WordWrap = false;
            Lbl_CompName.Dpi = 254F;
            Lbl_CompName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(12.49938F, 142.875F);
            Lbl_CompName.Name = "Lbl_CompName";
            Lbl_CompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            Lbl_CompName.SizeF = new System.Drawing.SizeF(496.6042F, 42F);
            Lbl_CompName.StylePriority.UseFont = false;
            Lbl_CompName.StylePriority.UseTextAlignment = false;
            Lbl_CompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Lbl_CompPhone.Dpi = 254F;
            Lbl_CompPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(12.49938F, 226.875F);
            Lbl_CompPhone.Name = "Lbl_CompPhone";
            Lbl_CompPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            Lbl_CompPhone.SizeF = new System.Drawing.SizeF(496.6042F, 42.00002F);
            Lbl_CompPhone.StylePriority.UseFont = false;
            Lbl_CompPhone.StylePriority.UseTextAlignment = false;
            Lbl_CompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Lbl_CompAddress.Dpi = 254F;
            Lbl_CompAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(12.49938F, 184.875F);
            Lbl_CompAddress.Name = "Lbl_CompAddress";
            Lbl_CompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            Lbl_CompAddress.SizeF = new System.Drawing.SizeF(496.6042F, 42F);
            Lbl_CompAddress.StylePriority.UseFont = false;
            Lbl_CompAddress.StylePriority.UseTextAlignment = false;
            Lbl_CompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable2.BorderColor = System.Drawing.Color.DarkGray;
            xrTable2.Borders = BorderSide.Bottom;
            xrTable2.Dpi = 254F;
            xrTable2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(12.49932F, 710.5419F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] {xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(496.6037F, 49.77078F);
            xrTable2.StylePriority.UseBorderColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTableRow2.Cells.AddRange(new XRTableCell[]
                {xrTableCell1, xrTableCell2, xrTableCell4, xrTableCell8});
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            xrTableCell1.BorderColor = System.Drawing.Color.Black;
            xrTableCell1.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorderDashStyle = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "STT";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.4309136173073842D;
            xrTableCell2.BorderColor = System.Drawing.Color.Black;
            xrTableCell2.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell2.Borders = BorderSide.Bottom;
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 254F);
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorderDashStyle = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Mã";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.6514724660972337D;
            xrTableCell2.WordWrap = false;
            xrTableCell4.BorderColor = System.Drawing.Color.Black;
            xrTableCell4.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 254F);
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorderDashStyle = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Tên";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.7350821236758359D;
            xrTableCell8.BorderColor = System.Drawing.Color.Black;
            xrTableCell8.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UseBorderDashStyle = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Thành tiền";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 1.2553441980010913D;
            Lbl_title.Dpi = 254F;
            Lbl_title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_title.LocationFloat = new DevExpress.Utils.PointFloat(12.49932F, 324.5001F);
            Lbl_title.Name = "Lbl_title";
            Lbl_title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            Lbl_title.SizeF = new System.Drawing.SizeF(496.6038F, 52.58331F);
            Lbl_title.StylePriority.UseFont = false;
            Lbl_title.StylePriority.UseTextAlignment = false;
            Lbl_title.Text = "PHIẾU XUẤT HÀNG";
            Lbl_title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ReportFooter.Controls.AddRange(new XRControl[]
            {
                xrLabel1, xr_tolPay, lbl_Acc_Tol_amt, xrLabel12, lbl_Acc_pre_Amt, xrLabel9, lbl_Acc_End_Amt, xrLabel5,
                xrTable8, xrTable5, xrTable6, xrTable7, xrTable4
            });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 601.022F;
            ReportFooter.Name = "ReportFooter";
            xrTable8.BorderColor = System.Drawing.Color.DarkGray;
            xrTable8.Borders = BorderSide.Top;
            xrTable8.Dpi = 254F;
            xrTable8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 147.1667F);
            xrTable8.Name = "xrTable8";
            xrTable8.Rows.AddRange(new XRTableRow[] {xrTableRow8});
            xrTable8.SizeF = new System.Drawing.SizeF(496.6036F, 55.06254F);
            xrTable8.StylePriority.UseBorderColor = false;
            xrTable8.StylePriority.UseBorderDashStyle = false;
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.StylePriority.UseFont = false;
            xrTableRow8.Cells.AddRange(new XRTableCell[] {xrTableCell12, col_s_qtys});
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            xrTableCell12.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell12.BorderWidth = 0F;
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell12.StylePriority.UseBorderDashStyle = false;
            xrTableCell12.StylePriority.UseBorderWidth = false;
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "Tổng SL:";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell12.Weight = 1.5661484274151594D;
            col_s_qtys.BorderDashStyle = BorderDashStyle.Dash;
            col_s_qtys.BorderWidth = 0F;
            col_s_qtys.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "qty")});
            col_s_qtys.Dpi = 254F;
            col_s_qtys.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            col_s_qtys.Name = "col_s_qtys";
            col_s_qtys.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            col_s_qtys.StylePriority.UseBorderDashStyle = false;
            col_s_qtys.StylePriority.UseBorderWidth = false;
            col_s_qtys.StylePriority.UseFont = false;
            col_s_qtys.StylePriority.UsePadding = false;
            col_s_qtys.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            col_s_qtys.Summary = xrSummary1;
            col_s_qtys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            col_s_qtys.Weight = 1.5106686531420794D;
            xrTable5.Borders = BorderSide.Top;
            xrTable5.Dpi = 254F;
            xrTable5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 255.3749F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new XRTableRow[] {xrTableRow5});
            xrTable5.SizeF = new System.Drawing.SizeF(496.6036F, 59.18764F);
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseFont = false;
            xrTableRow5.Cells.AddRange(new XRTableCell[] {xr_text_amt});
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            xr_text_amt.BorderColor = System.Drawing.Color.Gray;
            xr_text_amt.Borders = BorderSide.Top;
            xr_text_amt.BorderWidth = 0F;
            xr_text_amt.Dpi = 254F;
            xr_text_amt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xr_text_amt.Name = "xr_text_amt";
            xr_text_amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xr_text_amt.StylePriority.UseBorderColor = false;
            xr_text_amt.StylePriority.UseBorders = false;
            xr_text_amt.StylePriority.UseBorderWidth = false;
            xr_text_amt.StylePriority.UseFont = false;
            xr_text_amt.StylePriority.UsePadding = false;
            xr_text_amt.StylePriority.UseTextAlignment = false;
            xr_text_amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xr_text_amt.Weight = 3.034341906655519D;
            xr_text_amt.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xr_text_amt_BeforePrint);
            xrTable6.BorderColor = System.Drawing.Color.DarkGray;
            xrTable6.Borders = BorderSide.Top;
            xrTable6.Dpi = 254F;
            xrTable6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 92.10419F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new XRTableRow[] {xrTableRow6});
            xrTable6.SizeF = new System.Drawing.SizeF(496.6036F, 55.06254F);
            xrTable6.StylePriority.UseBorderColor = false;
            xrTable6.StylePriority.UseBorderDashStyle = false;
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseFont = false;
            xrTableRow6.Cells.AddRange(new XRTableCell[] {xrTableCell5, xrTableCell11});
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            xrTableCell5.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell5.BorderWidth = 0F;
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell5.StylePriority.UseBorderDashStyle = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Tổng C.khấu:";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell5.Weight = 1.5661484274151594D;
            xrTableCell11.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell11.BorderWidth = 0F;
            xrTableCell11.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", null, "dis_amt")});
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            xrTableCell11.StylePriority.UseBorderDashStyle = false;
            xrTableCell11.StylePriority.UseBorderWidth = false;
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell11.Summary = xrSummary2;
            xrTableCell11.Text = "[dis_amt]";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell11.Weight = 1.5106686531420794D;
            xrTable7.BorderColor = System.Drawing.Color.DarkGray;
            xrTable7.Borders = BorderSide.Top;
            xrTable7.Dpi = 254F;
            xrTable7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 205.3751F);
            xrTable7.Name = "xrTable7";
            xrTable7.Rows.AddRange(new XRTableRow[] {xrTableRow7});
            xrTable7.SizeF = new System.Drawing.SizeF(496.6036F, 55.06253F);
            xrTable7.StylePriority.UseBorderColor = false;
            xrTable7.StylePriority.UseBorderDashStyle = false;
            xrTable7.StylePriority.UseBorders = false;
            xrTable7.StylePriority.UseFont = false;
            xrTableRow7.Cells.AddRange(new XRTableCell[] {xrTableCell7, xr_tol_amt});
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            xrTableCell7.BorderColor = System.Drawing.Color.Gray;
            xrTableCell7.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorderDashStyle = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "T thanh toán:";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell7.Weight = 1.5661484274151594D;
            xr_tol_amt.BorderColor = System.Drawing.Color.Gray;
            xr_tol_amt.BorderDashStyle = BorderDashStyle.Dash;
            xr_tol_amt.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "pay_amt")});
            xr_tol_amt.Dpi = 254F;
            xr_tol_amt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xr_tol_amt.Name = "xr_tol_amt";
            xr_tol_amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            xr_tol_amt.StylePriority.UseBorderColor = false;
            xr_tol_amt.StylePriority.UseBorderDashStyle = false;
            xr_tol_amt.StylePriority.UseFont = false;
            xr_tol_amt.StylePriority.UsePadding = false;
            xr_tol_amt.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n0}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xr_tol_amt.Summary = xrSummary3;
            xr_tol_amt.Text = "xr_tol_amt";
            xr_tol_amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xr_tol_amt.Weight = 1.5106686531420794D;
            xrTable4.BorderColor = System.Drawing.Color.DarkGray;
            xrTable4.Borders = BorderSide.Top;
            xrTable4.Dpi = 254F;
            xrTable4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] {xrTableRow4});
            xrTable4.SizeF = new System.Drawing.SizeF(496.6036F, 92.10419F);
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorderDashStyle = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            xrTableRow4.Cells.AddRange(new XRTableCell[] {xrTableCell9, xrTableCell6});
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            xrTableCell9.BorderColor = System.Drawing.Color.Black;
            xrTableCell9.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell9.StylePriority.UseBorderColor = false;
            xrTableCell9.StylePriority.UseBorderDashStyle = false;
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "TT  giá bán:";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            xrTableCell9.Weight = 1.5661484508222914D;
            xrTableCell6.BorderColor = System.Drawing.Color.Black;
            xrTableCell6.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell6.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", null, "amount")});
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 254F);
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorderDashStyle = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell6.Summary = xrSummary4;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            xrTableCell6.Weight = 1.5106686297349474D;
            topMarginBand1.Dpi = 254F;
            topMarginBand1.HeightF = 0F;
            topMarginBand1.Name = "topMarginBand1";
            bottomMarginBand1.Dpi = 254F;
            bottomMarginBand1.HeightF = 15F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            ReportHeader.Controls.AddRange(new XRControl[]
            {
                xrPictureBox1, xrBarCode1, xrTable15, xrTable14, xrTable13, xrTable12, xrTable11, lbl_web, Lbl_CompName,
                Lbl_title, xrTable2, Lbl_CompAddress, Lbl_CompPhone
            });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 768.2501F;
            ReportHeader.Name = "ReportHeader";
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(46.29272F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(418.9093F, 129.6458F);
            xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrBarCode1.AutoModule = true;
            xrBarCode1.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "trans_num")});
            xrBarCode1.Dpi = 254F;
            xrBarCode1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte) (163));
            xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(85.59539F, 377.0834F);
            xrBarCode1.Module = 10F;
            xrBarCode1.Name = "xrBarCode1";
            xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 254F);
            xrBarCode1.SizeF = new System.Drawing.SizeF(358.171F, 100.8333F);
            xrBarCode1.StylePriority.UseBorderColor = false;
            xrBarCode1.StylePriority.UseFont = false;
            xrBarCode1.StylePriority.UsePadding = false;
            xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            xrBarCode1.Symbology = code128Generator1;
            xrBarCode1.Text = "001P000009999";
            xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTable15.Dpi = 254F;
            xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(9.954859F, 532.4376F);
            xrTable15.Name = "xrTable15";
            xrTable15.Rows.AddRange(new XRTableRow[] {xrTableRow15});
            xrTable15.SizeF = new System.Drawing.SizeF(504.089F, 43.93756F);
            xrTableRow15.Cells.AddRange(new XRTableCell[] {xrTableCell25, xrTableCell26});
            xrTableRow15.Dpi = 254F;
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 1D;
            xrTableCell25.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell25.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell25.Borders = BorderSide.Bottom;
            xrTableCell25.Dpi = 254F;
            xrTableCell25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorderDashStyle = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "Thu ngân:";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell25.Weight = 0.6662000243274739D;
            xrTableCell26.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell26.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell26.Borders = BorderSide.Bottom;
            xrTableCell26.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "user_name")});
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell26.StylePriority.UseBorderColor = false;
            xrTableCell26.StylePriority.UseBorderDashStyle = false;
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 1.1899396147377617D;
            xrTable14.Dpi = 254F;
            xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(9.954859F, 664.2505F);
            xrTable14.Name = "xrTable14";
            xrTable14.Rows.AddRange(new XRTableRow[] {xrTableRow14});
            xrTable14.SizeF = new System.Drawing.SizeF(504.089F, 43.9375F);
            xrTableRow14.Cells.AddRange(new XRTableCell[] {Lbl_Address});
            xrTableRow14.Dpi = 254F;
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 1D;
            Lbl_Address.BorderColor = System.Drawing.Color.LightGray;
            Lbl_Address.BorderDashStyle = BorderDashStyle.Dash;
            Lbl_Address.Borders = BorderSide.Bottom;
            Lbl_Address.Dpi = 254F;
            Lbl_Address.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_Address.Name = "Lbl_Address";
            Lbl_Address.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            Lbl_Address.StylePriority.UseBorderColor = false;
            Lbl_Address.StylePriority.UseBorderDashStyle = false;
            Lbl_Address.StylePriority.UseBorders = false;
            Lbl_Address.StylePriority.UseFont = false;
            Lbl_Address.StylePriority.UsePadding = false;
            Lbl_Address.StylePriority.UseTextAlignment = false;
            Lbl_Address.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Lbl_Address.Weight = 1.1966778710986623D;
            xrTable13.Dpi = 254F;
            xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(9.954859F, 620.3127F);
            xrTable13.Name = "xrTable13";
            xrTable13.Rows.AddRange(new XRTableRow[] {xrTableRow13});
            xrTable13.SizeF = new System.Drawing.SizeF(499.1807F, 43.93756F);
            xrTableRow13.Cells.AddRange(new XRTableCell[] {xrTableCell22, Lbl_Phone});
            xrTableRow13.Dpi = 254F;
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1D;
            xrTableCell22.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell22.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell22.Borders = BorderSide.Bottom;
            xrTableCell22.Dpi = 254F;
            xrTableCell22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell22.StylePriority.UseBorderColor = false;
            xrTableCell22.StylePriority.UseBorderDashStyle = false;
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "Đ.Thoại:";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.46754996960967693D;
            Lbl_Phone.BorderColor = System.Drawing.Color.LightGray;
            Lbl_Phone.BorderDashStyle = BorderDashStyle.Dash;
            Lbl_Phone.Borders = BorderSide.Bottom;
            Lbl_Phone.Dpi = 254F;
            Lbl_Phone.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_Phone.Name = "Lbl_Phone";
            Lbl_Phone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            Lbl_Phone.StylePriority.UseBorderColor = false;
            Lbl_Phone.StylePriority.UseBorderDashStyle = false;
            Lbl_Phone.StylePriority.UseBorders = false;
            Lbl_Phone.StylePriority.UseFont = false;
            Lbl_Phone.StylePriority.UsePadding = false;
            Lbl_Phone.StylePriority.UseTextAlignment = false;
            Lbl_Phone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Lbl_Phone.Weight = 1.3705164915689823D;
            xrTable12.Dpi = 254F;
            xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(9.954859F, 576.3752F);
            xrTable12.Name = "xrTable12";
            xrTable12.Rows.AddRange(new XRTableRow[] {xrTableRow12});
            xrTable12.SizeF = new System.Drawing.SizeF(504.089F, 43.93756F);
            xrTableRow12.Cells.AddRange(new XRTableCell[] {xrTableCell21, Lbl_CusName});
            xrTableRow12.Dpi = 254F;
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 1D;
            xrTableCell21.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell21.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell21.Borders = BorderSide.Bottom;
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell21.StylePriority.UseBorderColor = false;
            xrTableCell21.StylePriority.UseBorderDashStyle = false;
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "Khách hàng:";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.6661999681420739D;
            Lbl_CusName.BorderColor = System.Drawing.Color.LightGray;
            Lbl_CusName.BorderDashStyle = BorderDashStyle.Dash;
            Lbl_CusName.Borders = BorderSide.Bottom;
            Lbl_CusName.Dpi = 254F;
            Lbl_CusName.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            Lbl_CusName.Name = "Lbl_CusName";
            Lbl_CusName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            Lbl_CusName.StylePriority.UseBorderColor = false;
            Lbl_CusName.StylePriority.UseBorderDashStyle = false;
            Lbl_CusName.StylePriority.UseBorders = false;
            Lbl_CusName.StylePriority.UseFont = false;
            Lbl_CusName.StylePriority.UsePadding = false;
            Lbl_CusName.StylePriority.UseTextAlignment = false;
            Lbl_CusName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Lbl_CusName.Weight = 1.1899396709231618D;
            xrTable11.Dpi = 254F;
            xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(9.954859F, 488.5001F);
            xrTable11.Name = "xrTable11";
            xrTable11.Rows.AddRange(new XRTableRow[] {xrTableRow11});
            xrTable11.SizeF = new System.Drawing.SizeF(502.6042F, 43.93753F);
            xrTableRow11.Cells.AddRange(new XRTableCell[] {xrTableCell18, xrTableCell19, xrTableCell20});
            xrTableRow11.Dpi = 254F;
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 1D;
            xrTableCell18.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell18.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell18.Borders = BorderSide.Bottom;
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 254F);
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorderDashStyle = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "Ngày:";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.8454623187574182D;
            xrTableCell19.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell19.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell19.Borders = BorderSide.Bottom;
            xrTableCell19.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "tran_date", "{0:dd/MM/yyyy}")});
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorderDashStyle = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 1.1918198061047112D;
            xrTableCell19.WordWrap = false;
            xrTableCell20.BorderColor = System.Drawing.Color.LightGray;
            xrTableCell20.BorderDashStyle = BorderDashStyle.Dash;
            xrTableCell20.Borders = BorderSide.Bottom;
            xrTableCell20.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "tran_time")});
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            xrTableCell20.StylePriority.UseBorderColor = false;
            xrTableCell20.StylePriority.UseBorderDashStyle = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 1.0517868639305887D;
            lbl_web.Dpi = 254F;
            lbl_web.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            lbl_web.LocationFloat = new DevExpress.Utils.PointFloat(12.4993F, 268.8751F);
            lbl_web.Name = "lbl_web";
            lbl_web.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lbl_web.SizeF = new System.Drawing.SizeF(496.6036F, 42.00002F);
            lbl_web.StylePriority.UseFont = false;
            lbl_web.StylePriority.UseTextAlignment = false;
            lbl_web.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 8F;
            PageFooter.Name = "PageFooter";
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new System.Data.DataTable[] {dataTable1});
            xrLabel1.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel1.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel1.Borders = BorderSide.Bottom;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 367.585F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(259.246F, 53.02252F);
            xrLabel1.StylePriority.UseBorderColor = false;
            xrLabel1.StylePriority.UseBorderDashStyle = false;
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Tổng cần TT:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel1.WordWrap = false;
            xr_tolPay.BorderColor = System.Drawing.Color.DarkGray;
            xr_tolPay.BorderDashStyle = BorderDashStyle.Dash;
            xr_tolPay.Borders = BorderSide.Bottom;
            xr_tolPay.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "tol_pay_amt", "{0:n0}")});
            xr_tolPay.Dpi = 254F;
            xr_tolPay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xr_tolPay.LocationFloat = new DevExpress.Utils.PointFloat(265.2769F, 367.585F);
            xr_tolPay.Name = "xr_tolPay";
            xr_tolPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 13, 0, 0, 254F);
            xr_tolPay.SizeF = new System.Drawing.SizeF(237.3268F, 53.02249F);
            xr_tolPay.StylePriority.UseBorderColor = false;
            xr_tolPay.StylePriority.UseBorderDashStyle = false;
            xr_tolPay.StylePriority.UseBorders = false;
            xr_tolPay.StylePriority.UseFont = false;
            xr_tolPay.StylePriority.UsePadding = false;
            xr_tolPay.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n0}";
            xr_tolPay.Summary = xrSummary5;
            xr_tolPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbl_Acc_Tol_amt.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "end_amt", "{0:n0}")});
            lbl_Acc_Tol_amt.Dpi = 254F;
            lbl_Acc_Tol_amt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_Acc_Tol_amt.LocationFloat = new DevExpress.Utils.PointFloat(265.309F, 473.63F);
            lbl_Acc_Tol_amt.Name = "lbl_Acc_Tol_amt";
            lbl_Acc_Tol_amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 13, 0, 0, 254F);
            lbl_Acc_Tol_amt.SizeF = new System.Drawing.SizeF(237.2947F, 53.02246F);
            lbl_Acc_Tol_amt.StylePriority.UseFont = false;
            lbl_Acc_Tol_amt.StylePriority.UsePadding = false;
            lbl_Acc_Tol_amt.StylePriority.UseTextAlignment = false;
            lbl_Acc_Tol_amt.Text = "lbl_Acc_Tol_amt";
            lbl_Acc_Tol_amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbl_Acc_Tol_amt.WordWrap = false;
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 473.6302F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(259.308F, 53.02243F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Tổng nợ:";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel12.WordWrap = false;
            lbl_Acc_pre_Amt.BorderColor = System.Drawing.Color.DarkGray;
            lbl_Acc_pre_Amt.BorderDashStyle = BorderDashStyle.Dash;
            lbl_Acc_pre_Amt.Borders = BorderSide.Bottom;
            lbl_Acc_pre_Amt.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "credit_amt", "{0:n0}")});
            lbl_Acc_pre_Amt.Dpi = 254F;
            lbl_Acc_pre_Amt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_Acc_pre_Amt.LocationFloat = new DevExpress.Utils.PointFloat(265.309F, 420.6076F);
            lbl_Acc_pre_Amt.Name = "lbl_Acc_pre_Amt";
            lbl_Acc_pre_Amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 13, 0, 0, 254F);
            lbl_Acc_pre_Amt.SizeF = new System.Drawing.SizeF(237.3267F, 53.02246F);
            lbl_Acc_pre_Amt.StylePriority.UseBorderColor = false;
            lbl_Acc_pre_Amt.StylePriority.UseBorderDashStyle = false;
            lbl_Acc_pre_Amt.StylePriority.UseBorders = false;
            lbl_Acc_pre_Amt.StylePriority.UseFont = false;
            lbl_Acc_pre_Amt.StylePriority.UsePadding = false;
            lbl_Acc_pre_Amt.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n0}";
            lbl_Acc_pre_Amt.Summary = xrSummary6;
            lbl_Acc_pre_Amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel9.BorderColor = System.Drawing.Color.DarkGray;
            xrLabel9.BorderDashStyle = BorderDashStyle.Dash;
            xrLabel9.Borders = BorderSide.Bottom;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 420.6076F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(259.308F, 53.02252F);
            xrLabel9.StylePriority.UseBorderColor = false;
            xrLabel9.StylePriority.UseBorderDashStyle = false;
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Khách TT:";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel9.WordWrap = false;
            lbl_Acc_End_Amt.Borders = BorderSide.None;
            lbl_Acc_End_Amt.DataBindings.AddRange(new XRBinding[]
            {new XRBinding("Text", dataTable1, "begin_amt", "{0:n0}")});
            lbl_Acc_End_Amt.Dpi = 254F;
            lbl_Acc_End_Amt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_Acc_End_Amt.LocationFloat = new DevExpress.Utils.PointFloat(265.279F, 314.5625F);
            lbl_Acc_End_Amt.Name = "lbl_Acc_End_Amt";
            lbl_Acc_End_Amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 13, 0, 0, 254F);
            lbl_Acc_End_Amt.SizeF = new System.Drawing.SizeF(237.3245F, 53.02252F);
            lbl_Acc_End_Amt.StylePriority.UseBorders = false;
            lbl_Acc_End_Amt.StylePriority.UseFont = false;
            lbl_Acc_End_Amt.StylePriority.UsePadding = false;
            lbl_Acc_End_Amt.StylePriority.UseTextAlignment = false;
            lbl_Acc_End_Amt.Text = "lbl_Acc_End_Amt";
            lbl_Acc_End_Amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lbl_Acc_End_Amt.WordWrap = false;
            xrLabel5.Borders = BorderSide.None;
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.030761F, 314.5625F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new System.Drawing.SizeF(259.2483F, 53.02252F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Nợ trước:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel5.WordWrap = false;
            dataColumn15.ColumnName = "tol_pay_amt";
            dataColumn15.DataType = typeof (decimal);
            dataColumn15.DefaultValue = 0m;
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
            {
                Detail, ReportFooter, topMarginBand1, bottomMarginBand1,
                ReportHeader, PageFooter
            });
            DataMember = "Table1";
            DataSource = dataSet1;
            DesignerOptions.ShowPrintingWarnings = false;
            Dpi = 254F;
            Font = new System.Drawing.Font("Arial", 8.75F);
            Margins = new System.Drawing.Printing.Margins(34, 34, 0, 15);
            PageHeight = 1300;
            PageWidth = 579;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            PaperName = "ZPrinter Paper(58 x 297mm)";
            PrinterName = "POS58";
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ShowPrintMarginsWarning = false;
            TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            Version = "15.2";
            BeforePrint += Invoice_BeforePrint;
            ((ISupportInitialize) (xrTable3)).EndInit();
            ((ISupportInitialize) (dataTable1)).EndInit();
            ((ISupportInitialize) (xrTable1)).EndInit();
            ((ISupportInitialize) (xrTable2)).EndInit();
            ((ISupportInitialize) (xrTable8)).EndInit();
            ((ISupportInitialize) (xrTable5)).EndInit();
            ((ISupportInitialize) (xrTable6)).EndInit();
            ((ISupportInitialize) (xrTable7)).EndInit();
            ((ISupportInitialize) (xrTable4)).EndInit();
            ((ISupportInitialize) (xrTable15)).EndInit();
            ((ISupportInitialize) (xrTable14)).EndInit();
            ((ISupportInitialize) (xrTable13)).EndInit();
            ((ISupportInitialize) (xrTable12)).EndInit();
            ((ISupportInitialize) (xrTable11)).EndInit();
            ((ISupportInitialize) (dataSet1)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        #endregion
    }
}
