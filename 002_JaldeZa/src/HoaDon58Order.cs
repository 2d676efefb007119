/*
 * Prints an order invoice on 58 mm receipt paper. The constructor builds the layout and sets the
 * title. Before printing, the BeforePrint handler loads the rows for transaction
 * MyVariable.m_trnum and merges them into dataSet1, which is the report's data source. The detail
 * band prints one item per row. The footer shows totals summed across the whole report.
 * MyVariable.m_trnum must therefore be set before the report is printed or previewed.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace JaldeZa
{
  public class HoaDon58Order : XtraReport
  {
    /// <summary>
    /// Prints once per Table1 row as two lines: xrTable1 with the index, name and sizes, then
    /// xrTable3 with qty, unit, "X", price and amount.
    /// </summary>
    private DetailBand Detail;
    private string sSql = null;
    private XRLabel Lbl_Title;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell col_Index;
    private ReportFooterBand ReportFooter;
    private XRTableCell col_MercName;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;
    private XRTableCell xrTableCell4;
    private XRTable xrTable3;
    private XRTableRow xrTableRow3;
    /// <summary>
    /// Shows qty with two decimals; the constructor passes this cell to BOObject.FormatControlQty
    /// after layout is built.
    /// </summary>
    private XRTableCell col_qtys;
    /// <summary>
    /// Despite its name, this cell is bound to amount, not qty.
    /// </summary>
    private XRTableCell col_Qty;
    private XRTableCell xrTableCell8;
    private XRLabel Lbl_CompPhone;
    private XRLabel Lbl_CompAddress;
    private XRLabel Lbl_CompName;
    private XRTableCell xrTableCell10;
    private ReportHeaderBand ReportHeader;
    private PageFooterBand PageFooter;
    private XRTableCell xrTableCell14;
    private DataColumn dataColumn4;
    private DataColumn dataColumn19;
    private DataColumn dataColumn18;
    private DataColumn dataColumn17;
    private DataColumn dataColumn16;
    private DataColumn dataColumn14;
    private DataColumn dataColumn13;
    private DataColumn dataColumn12;
    private DataColumn dataColumn10;
    private DataColumn dataColumn9;
    private DataColumn dataColumn8;
    private DataColumn dataColumn6;
    private DataColumn dataColumn11;
    private DataColumn dataColumn2;
    private DataColumn dataColumn1;
    private DataColumn dataColumn7;
    private DataColumn dataColumn3;
    private DataColumn goods_id;
    /// <summary>
    /// Schema of Table1, the DataMember every binding reads. DataSet.Merge matches tables by name,
    /// so fetched rows land here only when their table is also named Table1.
    /// </summary>
    private DataTable dataTable1;
    private DataColumn dataColumn20;
    private DataColumn dataColumn21;
    private DataColumn dataColumn22;
    public DataSet dataSet1;
    /// <summary>
    /// idx auto-increments from 1 and is printed in col_Index as the line number.
    /// </summary>
    private DataColumn dataColumn23;
    private XRTable xrTable9;
    private XRTableRow xrTableRow9;
    private XRTableCell xrTableCell15;
    private XRTableCell xr_exp_amt;
    private XRTable xrTable5;
    private XRTableRow xrTableRow5;
    private XRTableCell xr_text_amt;
    private XRTable xrTable6;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell11;
    private XRTable xrTable8;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell13;
    private XRTableCell xr_imp_amt;
    private XRLabel lbl_remark;
    private XRTable xrTable7;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell7;
    /// <summary>
    /// A report-wide running summary of pay_amt. For rows with pay_amt 50000 and 30000 it prints
    /// 80,000.
    /// </summary>
    private XRTableCell xr_tol_amt;
    private XRTable xrTable4;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell3;
    private DataColumn dataColumn24;
    private DataColumn dataColumn25;
    private XRLabel lbl_web;
    private DataColumn dataColumn26;
    private DataColumn dataColumn27;
    private DataColumn dataColumn28;
    private DataColumn dataColumn29;
    private DataColumn dataColumn5;
    private DataColumn dataColumn15;
    private DataColumn dataColumn30;
    private XRTableCell xrTableCell12;
    private XRTable xrTable10;
    private XRTableRow xrTableRow10;
    private XRTableCell xrTableCell16;
    private XRTableCell xrTableCell17;
    private DataColumn dataColumn31;
    private DataColumn dataColumn32;
    private DataColumn dataColumn33;
    private XRBarCode xrBarCode1;
    private XRTable xrTable11;
    private XRTableRow xrTableRow11;
    private XRTableCell xrTableCell18;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTable xrTable12;
    private XRTableRow xrTableRow12;
    private XRTableCell xrTableCell21;
    private XRTableCell Lbl_CusName;
    private XRTable xrTable13;
    private XRTableRow xrTableRow13;
    private XRTableCell xrTableCell22;
    private XRTableCell Lbl_Phone;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private XRTable xrTable14;
    private XRTableRow xrTableRow14;
    private XRTableCell Lbl_Address;
    private XRTable xrTable15;
    private XRTableRow xrTableRow15;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private IContainer components = null;

    public HoaDon58Order()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because col_qtys is null until then.
      BOObject.FormatControlQty(col_qtys);

      // Replaces the designer's default title. It is read once per instance, so later changes to
      // m_title do not reach an existing report.
      Lbl_Title.Text = MyVariable.m_title;
    }

    /// <summary>
    /// Bind data to report
    /// </summary>
    private void Invoice_BeforePrint(object sender, PrintEventArgs e)
    {
      // Any exception is shown in a message box and printing continues with whatever was already
      // bound.
      try
      {
        //Bind Company Infomation
        BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone, lbl_web, lbl_remark);

        //Get Transaction properties
        DataTable trans = BOtblTransactionOrder.GetTransInfo(MyVariable.m_trnum, "");
        // A wholesale order (trans_code 90) is kept in tblTransaction.
        if (trans == null || trans.Rows.Count == 0)
          trans = BOtblTransaction.GetTransInfo(MyVariable.m_trnum, "");
        // With no rows in either source, dataSet1 stays empty. The company labels are already
        // filled, but the item and customer areas print blank.
        if (trans == null || trans.Rows.Count == 0)
          return;

        //Save and built dataset
        dataSet1.Merge(trans);

        //Built customer display
        BOObject.BildTextOrderCustomer(trans.Rows[0]["imp_id"].ToString().Trim(), Lbl_CusName, Lbl_Address, Lbl_Phone);
        //Convert transaction amount
        xr_text_amt.Text = "(" + cSystemLib.ReadMoney(trans.Compute("sum(pay_amt)", "").ToString()) + ")";
      }
      catch (Exception ex)
      {
        // xr_text_amt is filled from trans.Compute on the fetched table, not from dataSet1. For
        // the 50000 and 30000 rows, ReadMoney receives "80000" and the result is wrapped in
        // parentheses.
        XtraMessageBox.Show(ex.Message, "View print");
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is in tenths of a millimetre at 254 dpi. The page is 579 wide, and margins of 34 on
    /// each side leave 511, so the tables of about 496.6 fit inside.
    /// </summary>
    private void InitializeComponent()
    {
      XRSummary xrSummary1 = new XRSummary();
      XRSummary xrSummary2 = new XRSummary();
      XRSummary xrSummary3 = new XRSummary();
      XRSummary xrSummary4 = new XRSummary();
      XRSummary xrSummary5 = new XRSummary();
      XRSummary xrSummary6 = new XRSummary();
      DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
      Detail = new DetailBand();
      xrTable3 = new XRTable();
      xrTableRow3 = new XRTableRow();
      col_qtys = new XRTableCell();
      dataTable1 = new DataTable();
      goods_id = new DataColumn();
      dataColumn3 = new DataColumn();
      dataColumn7 = new DataColumn();
      dataColumn1 = new DataColumn();
      dataColumn2 = new DataColumn();
      dataColumn11 = new DataColumn();
      dataColumn6 = new DataColumn();
      dataColumn8 = new DataColumn();
      dataColumn9 = new DataColumn();
      dataColumn10 = new DataColumn();
      dataColumn12 = new DataColumn();
      dataColumn13 = new DataColumn();
      dataColumn14 = new DataColumn();
      dataColumn16 = new DataColumn();
      dataColumn17 = new DataColumn();
      dataColumn18 = new DataColumn();
      dataColumn19 = new DataColumn();
      dataColumn4 = new DataColumn();
      dataColumn20 = new DataColumn();
      dataColumn21 = new DataColumn();
      dataColumn22 = new DataColumn();
      dataColumn23 = new DataColumn();
      dataColumn24 = new DataColumn();
      dataColumn25 = new DataColumn();
      dataColumn26 = new DataColumn();
      dataColumn27 = new DataColumn();
      dataColumn28 = new DataColumn();
      dataColumn29 = new DataColumn();
      dataColumn5 = new DataColumn();
      dataColumn15 = new DataColumn();
      dataColumn30 = new DataColumn();
      dataColumn31 = new DataColumn();
      dataColumn32 = new DataColumn();
      dataColumn33 = new DataColumn();
      xrTableCell14 = new XRTableCell();
      xrTableCell3 = new XRTableCell();
      xrTableCell10 = new XRTableCell();
      col_Qty = new XRTableCell();
      xrTable1 = new XRTable();
      xrTableRow1 = new XRTableRow();
      col_Index = new XRTableCell();
      col_MercName = new XRTableCell();
      xrTableCell12 = new XRTableCell();
      Lbl_CompName = new XRLabel();
      Lbl_CompPhone = new XRLabel();
      Lbl_CompAddress = new XRLabel();
      xrTable2 = new XRTable();
      xrTableRow2 = new XRTableRow();
      xrTableCell1 = new XRTableCell();
      xrTableCell2 = new XRTableCell();
      xrTableCell4 = new XRTableCell();
      xrTableCell8 = new XRTableCell();
      Lbl_Title = new XRLabel();
      ReportFooter = new ReportFooterBand();
      xrTable10 = new XRTable();
      xrTableRow10 = new XRTableRow();
      xrTableCell16 = new XRTableCell();
      xrTableCell17 = new XRTableCell();
      xrTable9 = new XRTable();
      xrTableRow9 = new XRTableRow();
      xrTableCell15 = new XRTableCell();
      xr_exp_amt = new XRTableCell();
      xrTable5 = new XRTable();
      xrTableRow5 = new XRTableRow();
      xr_text_amt = new XRTableCell();
      xrTable6 = new XRTable();
      xrTableRow6 = new XRTableRow();
      xrTableCell5 = new XRTableCell();
      xrTableCell11 = new XRTableCell();
      xrTable8 = new XRTable();
      xrTableRow8 = new XRTableRow();
      xrTableCell13 = new XRTableCell();
      xr_imp_amt = new XRTableCell();
      lbl_remark = new XRLabel();
      xrTable7 = new XRTable();
      xrTableRow7 = new XRTableRow();
      xrTableCell7 = new XRTableCell();
      xr_tol_amt = new XRTableCell();
      xrTable4 = new XRTable();
      xrTableRow4 = new XRTableRow();
      xrTableCell9 = new XRTableCell();
      xrTableCell6 = new XRTableCell();
      topMarginBand1 = new TopMarginBand();
      bottomMarginBand1 = new BottomMarginBand();
      ReportHeader = new ReportHeaderBand();
      xrTable11 = new XRTable();
      xrTableRow11 = new XRTableRow();
      xrTableCell18 = new XRTableCell();
      xrTableCell19 = new XRTableCell();
      xrTableCell20 = new XRTableCell();
      xrTable12 = new XRTable();
      xrTableRow12 = new XRTableRow();
      xrTableCell21 = new XRTableCell();
      Lbl_CusName = new XRTableCell();
      xrTable13 = new XRTable();
      xrTableRow13 = new XRTableRow();
      xrTableCell22 = new XRTableCell();
      Lbl_Phone = new XRTableCell();
      xrTableCell23 = new XRTableCell();
      xrTableCell24 = new XRTableCell();
      xrTable14 = new XRTable();
      xrTableRow14 = new XRTableRow();
      Lbl_Address = new XRTableCell();
      xrTable15 = new XRTable();
      xrTableRow15 = new XRTableRow();
      xrTableCell25 = new XRTableCell();
      xrTableCell26 = new XRTableCell();
      xrBarCode1 = new XRBarCode();
      lbl_web = new XRLabel();
      PageFooter = new PageFooterBand();
      dataSet1 = new DataSet();
      ((ISupportInitialize)(xrTable3)).BeginInit();
      ((ISupportInitialize)(dataTable1)).BeginInit();
      ((ISupportInitialize)(xrTable1)).BeginInit();
      ((ISupportInitialize)(xrTable2)).BeginInit();
      ((ISupportInitialize)(xrTable10)).BeginInit();
      ((ISupportInitialize)(xrTable9)).BeginInit();
      ((ISupportInitialize)(xrTable5)).BeginInit();
      ((ISupportInitialize)(xrTable6)).BeginInit();
      ((ISupportInitialize)(xrTable8)).BeginInit();
      ((ISupportInitialize)(xrTable7)).BeginInit();
      ((ISupportInitialize)(xrTable4)).BeginInit();
      ((ISupportInitialize)(xrTable11)).BeginInit();
      ((ISupportInitialize)(xrTable12)).BeginInit();
      ((ISupportInitialize)(xrTable13)).BeginInit();
      ((ISupportInitialize)(xrTable14)).BeginInit();
      ((ISupportInitialize)(xrTable15)).BeginInit();
      ((ISupportInitialize)(dataSet1)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      Detail.Controls.AddRange(new XRControl[] { xrTable3, xrTable1 });
      Detail.Dpi = 254F;
      Detail.Font = new Font("Arial", 8.75F);
      Detail.HeightF = 81.25005F;
      Detail.Name = "Detail";
      Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
      Detail.StylePriority.UseFont = false;
      Detail.TextAlignment = TextAlignment.TopLeft;
      // 
      // xrTable3
      // 
      xrTable3.Dpi = 254F;
      xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 35.99998F);
      xrTable3.Name = "xrTable3";
      xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
      xrTable3.SizeF = new SizeF(496.6036F, 36F);
      // 
      // xrTableRow3
      // 
      xrTableRow3.Cells.AddRange(new XRTableCell[] { col_qtys, xrTableCell14, xrTableCell3, xrTableCell10, col_Qty });
      xrTableRow3.Dpi = 254F;
      xrTableRow3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableRow3.Name = "xrTableRow3";
      xrTableRow3.StylePriority.UseFont = false;
      xrTableRow3.Weight = 1D;
      // 
      // col_qtys
      // 
      col_qtys.BorderColor = Color.LightGray;
      col_qtys.BorderDashStyle = BorderDashStyle.Dash;
      col_qtys.Borders = BorderSide.Bottom;
      col_qtys.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "qty", "{0:n2}") });
      col_qtys.Dpi = 254F;
      col_qtys.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      col_qtys.Name = "col_qtys";
      col_qtys.Padding = new PaddingInfo(3, 5, 0, 0, 254F);
      col_qtys.StylePriority.UseBorderColor = false;
      col_qtys.StylePriority.UseBorderDashStyle = false;
      col_qtys.StylePriority.UseBorders = false;
      col_qtys.StylePriority.UseFont = false;
      col_qtys.StylePriority.UsePadding = false;
      col_qtys.StylePriority.UseTextAlignment = false;
      col_qtys.Text = "col_qtys";
      col_qtys.TextAlignment = TextAlignment.MiddleRight;
      col_qtys.Weight = 0.5704366068825556D;
      col_qtys.WordWrap = false;
      // 
      // dataTable1
      // 
      dataTable1.Columns.AddRange(new DataColumn[] {
        goods_id, dataColumn3, dataColumn7, dataColumn1, dataColumn2, dataColumn11, dataColumn6, dataColumn8,
        dataColumn9, dataColumn10, dataColumn12, dataColumn13, dataColumn14, dataColumn16, dataColumn17, dataColumn18,
        dataColumn19, dataColumn4, dataColumn20, dataColumn21, dataColumn22, dataColumn23, dataColumn24, dataColumn25,
        dataColumn26, dataColumn27, dataColumn28, dataColumn29, dataColumn5, dataColumn15, dataColumn30, dataColumn31,
        dataColumn32, dataColumn33 });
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
      // dataColumn7
      // 
      dataColumn7.Caption = "rtprice";
      dataColumn7.ColumnName = "rtprice";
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
      // dataColumn11
      // 
      dataColumn11.ColumnName = "exp_name";
      // 
      // dataColumn6
      // 
      dataColumn6.ColumnName = "recnum";
      dataColumn6.DataType = typeof(int);
      // 
      // dataColumn8
      // 
      dataColumn8.ColumnName = "trans_num";
      // 
      // dataColumn9
      // 
      dataColumn9.ColumnName = "trans_code";
      // 
      // dataColumn10
      // 
      dataColumn10.ColumnName = "tran_date";
      dataColumn10.DataType = typeof(DateTime);
      // 
      // dataColumn12
      // 
      dataColumn12.ColumnName = "tran_time";
      // 
      // dataColumn13
      // 
      dataColumn13.ColumnName = "cs_id";
      // 
      // dataColumn14
      // 
      dataColumn14.ColumnName = "user_name";
      // 
      // dataColumn16
      // 
      dataColumn16.ColumnName = "pay_amt";
      dataColumn16.DataType = typeof(decimal);
      dataColumn16.DefaultValue = 0m;
      // 
      // dataColumn17
      // 
      dataColumn17.ColumnName = "expprice";
      dataColumn17.DataType = typeof(decimal);
      // 
      // dataColumn18
      // 
      dataColumn18.ColumnName = "surplus";
      dataColumn18.DataType = typeof(decimal);
      // 
      // dataColumn19
      // 
      dataColumn19.ColumnName = "dis_amt";
      dataColumn19.DataType = typeof(decimal);
      // 
      // dataColumn4
      // 
      dataColumn4.ColumnName = "piceunit";
      // 
      // dataColumn20
      // 
      dataColumn20.ColumnName = "packprice";
      dataColumn20.DataType = typeof(decimal);
      // 
      // dataColumn21
      // 
      dataColumn21.ColumnName = "packunit";
      // 
      // dataColumn22
      // 
      dataColumn22.ColumnName = "packqty";
      dataColumn22.DataType = typeof(decimal);
      // 
      // dataColumn23
      // 
      dataColumn23.AutoIncrement = true;
      dataColumn23.AutoIncrementSeed = 1L;
      dataColumn23.ColumnName = "idx";
      dataColumn23.DataType = typeof(int);
      // 
      // dataColumn24
      // 
      dataColumn24.ColumnName = "incus_amt";
      dataColumn24.DataType = typeof(decimal);
      dataColumn24.DefaultValue = 0m;
      // 
      // dataColumn25
      // 
      dataColumn25.ColumnName = "outcus_amt";
      dataColumn25.DataType = typeof(decimal);
      dataColumn25.DefaultValue = 0m;
      // 
      // dataColumn26
      // 
      dataColumn26.ColumnName = "imp_id";
      // 
      // dataColumn27
      // 
      dataColumn27.ColumnName = "dis_percent";
      dataColumn27.DataType = typeof(decimal);
      dataColumn27.DefaultValue = 0m;
      // 
      // dataColumn28
      // 
      dataColumn28.ColumnName = "vat_amt";
      dataColumn28.DataType = typeof(decimal);
      dataColumn28.DefaultValue = 0m;
      // 
      // dataColumn29
      // 
      dataColumn29.ColumnName = "vat_percent";
      dataColumn29.DataType = typeof(decimal);
      dataColumn29.DefaultValue = 0m;
      // 
      // dataColumn5
      // 
      dataColumn5.ColumnName = "impprice";
      dataColumn5.DataType = typeof(decimal);
      dataColumn5.DefaultValue = 0m;
      // 
      // dataColumn15
      // 
      dataColumn15.ColumnName = "sizes";
      // 
      // dataColumn30
      // 
      dataColumn30.ColumnName = "timeout";
      // 
      // dataColumn31
      // 
      dataColumn31.ColumnName = "httt";
      // 
      // dataColumn32
      // 
      dataColumn32.ColumnName = "point";
      dataColumn32.DataType = typeof(decimal);
      dataColumn32.DefaultValue = 0m;
      // 
      // dataColumn33
      // 
      dataColumn33.ColumnName = "invoice";
      // 
      // xrTableCell14
      // 
      xrTableCell14.BorderColor = Color.LightGray;
      xrTableCell14.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell14.Borders = BorderSide.Bottom;
      xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "piceunit") });
      xrTableCell14.Dpi = 254F;
      xrTableCell14.Name = "xrTableCell14";
      xrTableCell14.Padding = new PaddingInfo(2, 0, 0, 0, 254F);
      xrTableCell14.StylePriority.UseBorderColor = false;
      xrTableCell14.StylePriority.UseBorderDashStyle = false;
      xrTableCell14.StylePriority.UseBorders = false;
      xrTableCell14.StylePriority.UsePadding = false;
      xrTableCell14.StylePriority.UseTextAlignment = false;
      xrTableCell14.Text = "xrTableCell14";
      xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell14.Weight = 0.49339409797294065D;
      xrTableCell14.WordWrap = false;
      // 
      // xrTableCell3
      // 
      xrTableCell3.BorderColor = Color.LightGray;
      xrTableCell3.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell3.Borders = BorderSide.Bottom;
      xrTableCell3.Dpi = 254F;
      xrTableCell3.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell3.Name = "xrTableCell3";
      xrTableCell3.StylePriority.UseBorderColor = false;
      xrTableCell3.StylePriority.UseBorderDashStyle = false;
      xrTableCell3.StylePriority.UseBorders = false;
      xrTableCell3.StylePriority.UseFont = false;
      xrTableCell3.StylePriority.UseTextAlignment = false;
      xrTableCell3.Text = "X";
      xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCell3.Weight = 0.15152281120708155D;
      // 
      // xrTableCell10
      // 
      xrTableCell10.BorderColor = Color.LightGray;
      xrTableCell10.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell10.Borders = BorderSide.Bottom;
      xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "expprice", "{0:n0}") });
      xrTableCell10.Dpi = 254F;
      xrTableCell10.Name = "xrTableCell10";
      xrTableCell10.StylePriority.UseBorderColor = false;
      xrTableCell10.StylePriority.UseBorderDashStyle = false;
      xrTableCell10.StylePriority.UseBorders = false;
      xrTableCell10.StylePriority.UseTextAlignment = false;
      xrTableCell10.Text = "xrTableCell10";
      xrTableCell10.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell10.Weight = 0.6724792125193666D;
      // 
      // col_Qty
      // 
      col_Qty.BorderColor = Color.LightGray;
      col_Qty.BorderDashStyle = BorderDashStyle.Dash;
      col_Qty.Borders = BorderSide.Bottom;
      col_Qty.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "amount", "{0:n0}") });
      col_Qty.Dpi = 254F;
      col_Qty.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      col_Qty.Name = "col_Qty";
      col_Qty.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      col_Qty.StylePriority.UseBorderColor = false;
      col_Qty.StylePriority.UseBorderDashStyle = false;
      col_Qty.StylePriority.UseBorders = false;
      col_Qty.StylePriority.UseFont = false;
      col_Qty.StylePriority.UsePadding = false;
      col_Qty.StylePriority.UseTextAlignment = false;
      col_Qty.Text = "col_Qty";
      col_Qty.TextAlignment = TextAlignment.MiddleRight;
      col_Qty.Weight = 0.8965759897140363D;
      // 
      // xrTable1
      // 
      xrTable1.Dpi = 254F;
      xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 0F);
      xrTable1.Name = "xrTable1";
      xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
      xrTable1.SizeF = new SizeF(496.6031F, 36F);
      // 
      // xrTableRow1
      // 
      xrTableRow1.Cells.AddRange(new XRTableCell[] { col_Index, col_MercName, xrTableCell12 });
      xrTableRow1.Dpi = 254F;
      xrTableRow1.Name = "xrTableRow1";
      xrTableRow1.Weight = 1D;
      // 
      // col_Index
      // 
      col_Index.BorderColor = Color.LightGray;
      col_Index.BorderDashStyle = BorderDashStyle.Dash;
      col_Index.Borders = BorderSide.None;
      col_Index.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "idx") });
      col_Index.Dpi = 254F;
      col_Index.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      col_Index.Name = "col_Index";
      col_Index.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      col_Index.StylePriority.UseBorderColor = false;
      col_Index.StylePriority.UseBorderDashStyle = false;
      col_Index.StylePriority.UseBorders = false;
      col_Index.StylePriority.UseFont = false;
      col_Index.StylePriority.UsePadding = false;
      col_Index.StylePriority.UseTextAlignment = false;
      col_Index.Text = "col_Index";
      col_Index.TextAlignment = TextAlignment.MiddleCenter;
      col_Index.Weight = 0.249640334943524D;
      // 
      // col_MercName
      // 
      col_MercName.BorderColor = Color.LightGray;
      col_MercName.BorderDashStyle = BorderDashStyle.Dash;
      col_MercName.Borders = BorderSide.None;
      col_MercName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "full_name") });
      col_MercName.Dpi = 254F;
      col_MercName.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      col_MercName.Name = "col_MercName";
      col_MercName.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      col_MercName.StylePriority.UseBorderColor = false;
      col_MercName.StylePriority.UseBorderDashStyle = false;
      col_MercName.StylePriority.UseBorders = false;
      col_MercName.StylePriority.UseFont = false;
      col_MercName.StylePriority.UsePadding = false;
      col_MercName.StylePriority.UseTextAlignment = false;
      col_MercName.Text = "col_MercName";
      col_MercName.TextAlignment = TextAlignment.MiddleLeft;
      col_MercName.Weight = 2.2862124748219284D;
      col_MercName.WordWrap = false;
      // 
      // xrTableCell12
      // 
      xrTableCell12.BorderColor = Color.LightGray;
      xrTableCell12.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell12.Borders = BorderSide.None;
      xrTableCell12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "sizes") });
      xrTableCell12.Dpi = 254F;
      xrTableCell12.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell12.Name = "xrTableCell12";
      xrTableCell12.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell12.StylePriority.UseBorderColor = false;
      xrTableCell12.StylePriority.UseBorderDashStyle = false;
      xrTableCell12.StylePriority.UseBorders = false;
      xrTableCell12.StylePriority.UseFont = false;
      xrTableCell12.StylePriority.UsePadding = false;
      xrTableCell12.StylePriority.UseTextAlignment = false;
      xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell12.Weight = 0.5409635404460769D;
      // 
      // Lbl_CompName
      // 
      Lbl_CompName.Dpi = 254F;
      Lbl_CompName.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Lbl_CompName.LocationFloat = new DevExpress.Utils.PointFloat(6.000017F, 0F);
      Lbl_CompName.Name = "Lbl_CompName";
      Lbl_CompName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      Lbl_CompName.SizeF = new SizeF(496.6042F, 42F);
      Lbl_CompName.StylePriority.UseFont = false;
      Lbl_CompName.StylePriority.UseTextAlignment = false;
      Lbl_CompName.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // Lbl_CompPhone
      // 
      Lbl_CompPhone.Dpi = 254F;
      Lbl_CompPhone.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lbl_CompPhone.LocationFloat = new DevExpress.Utils.PointFloat(6.000017F, 84.00004F);
      Lbl_CompPhone.Name = "Lbl_CompPhone";
      Lbl_CompPhone.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      Lbl_CompPhone.SizeF = new SizeF(496.6042F, 42.00002F);
      Lbl_CompPhone.StylePriority.UseFont = false;
      Lbl_CompPhone.StylePriority.UseTextAlignment = false;
      Lbl_CompPhone.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // Lbl_CompAddress
      // 
      Lbl_CompAddress.Dpi = 254F;
      Lbl_CompAddress.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lbl_CompAddress.LocationFloat = new DevExpress.Utils.PointFloat(6.000017F, 42.00002F);
      Lbl_CompAddress.Name = "Lbl_CompAddress";
      Lbl_CompAddress.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      Lbl_CompAddress.SizeF = new SizeF(496.6042F, 42F);
      Lbl_CompAddress.StylePriority.UseFont = false;
      Lbl_CompAddress.StylePriority.UseTextAlignment = false;
      Lbl_CompAddress.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // xrTable2
      // 
      xrTable2.BorderColor = Color.DarkGray;
      xrTable2.Borders = BorderSide.Bottom;
      xrTable2.Dpi = 254F;
      xrTable2.Font = new Font("Arial", 8.25F, FontStyle.Bold);
      xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5.999392F, 551.688F);
      xrTable2.Name = "xrTable2";
      xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
      xrTable2.SizeF = new SizeF(496.6037F, 49.77078F);
      xrTable2.StylePriority.UseBorderColor = false;
      xrTable2.StylePriority.UseBorders = false;
      xrTable2.StylePriority.UseFont = false;
      // 
      // xrTableRow2
      // 
      xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell4, xrTableCell8 });
      xrTableRow2.Dpi = 254F;
      xrTableRow2.Name = "xrTableRow2";
      xrTableRow2.Weight = 1D;
      // 
      // xrTableCell1
      // 
      xrTableCell1.BorderColor = Color.Black;
      xrTableCell1.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell1.Dpi = 254F;
      xrTableCell1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell1.Name = "xrTableCell1";
      xrTableCell1.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell1.StylePriority.UseBorderColor = false;
      xrTableCell1.StylePriority.UseBorderDashStyle = false;
      xrTableCell1.StylePriority.UseFont = false;
      xrTableCell1.StylePriority.UsePadding = false;
      xrTableCell1.StylePriority.UseTextAlignment = false;
      xrTableCell1.Text = "STT";
      xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell1.Weight = 0.4309136173073842D;
      // 
      // xrTableCell2
      // 
      xrTableCell2.BorderColor = Color.Black;
      xrTableCell2.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell2.Borders = BorderSide.Bottom;
      xrTableCell2.Dpi = 254F;
      xrTableCell2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell2.Name = "xrTableCell2";
      xrTableCell2.Padding = new PaddingInfo(3, 0, 0, 0, 254F);
      xrTableCell2.StylePriority.UseBorderColor = false;
      xrTableCell2.StylePriority.UseBorderDashStyle = false;
      xrTableCell2.StylePriority.UseBorders = false;
      xrTableCell2.StylePriority.UseFont = false;
      xrTableCell2.StylePriority.UsePadding = false;
      xrTableCell2.StylePriority.UseTextAlignment = false;
      xrTableCell2.Text = "Tên";
      xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCell2.Weight = 0.6514724660972337D;
      xrTableCell2.WordWrap = false;
      // 
      // xrTableCell4
      // 
      xrTableCell4.BorderColor = Color.Black;
      xrTableCell4.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell4.Dpi = 254F;
      xrTableCell4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell4.Name = "xrTableCell4";
      xrTableCell4.Padding = new PaddingInfo(0, 3, 0, 0, 254F);
      xrTableCell4.StylePriority.UseBorderColor = false;
      xrTableCell4.StylePriority.UseBorderDashStyle = false;
      xrTableCell4.StylePriority.UseFont = false;
      xrTableCell4.StylePriority.UsePadding = false;
      xrTableCell4.StylePriority.UseTextAlignment = false;
      xrTableCell4.Text = "Giá";
      xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCell4.Weight = 0.9315401728421D;
      // 
      // xrTableCell8
      // 
      xrTableCell8.BorderColor = Color.Black;
      xrTableCell8.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell8.Dpi = 254F;
      xrTableCell8.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell8.Name = "xrTableCell8";
      xrTableCell8.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xrTableCell8.StylePriority.UseBorderColor = false;
      xrTableCell8.StylePriority.UseBorderDashStyle = false;
      xrTableCell8.StylePriority.UseFont = false;
      xrTableCell8.StylePriority.UsePadding = false;
      xrTableCell8.StylePriority.UseTextAlignment = false;
      xrTableCell8.Text = "Thành tiền";
      xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCell8.Weight = 1.0588861488348271D;
      // 
      // Lbl_Title
      // 
      Lbl_Title.Dpi = 254F;
      Lbl_Title.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Lbl_Title.LocationFloat = new DevExpress.Utils.PointFloat(5.999957F, 168.0001F);
      Lbl_Title.Name = "Lbl_Title";
      Lbl_Title.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      Lbl_Title.SizeF = new SizeF(496.6038F, 52.58331F);
      Lbl_Title.StylePriority.UseFont = false;
      Lbl_Title.StylePriority.UseTextAlignment = false;
      Lbl_Title.Text = "HÓA ĐƠN ĐẶT HÀNG";
      Lbl_Title.TextAlignment = TextAlignment.TopCenter;
      // 
      // ReportFooter
      // 
      ReportFooter.Controls.AddRange(new XRControl[] { xrTable10, xrTable9, xrTable5, xrTable6, xrTable8, lbl_remark, xrTable7, xrTable4 });
      ReportFooter.Dpi = 254F;
      ReportFooter.HeightF = 523.4533F;
      ReportFooter.Name = "ReportFooter";
      // 
      // xrTable10
      // 
      xrTable10.Borders = BorderSide.Top;
      xrTable10.Dpi = 254F;
      xrTable10.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(5.999634F, 221.9583F);
      xrTable10.Name = "xrTable10";
      xrTable10.Rows.AddRange(new XRTableRow[] { xrTableRow10 });
      xrTable10.SizeF = new SizeF(496.6038F, 55.06003F);
      xrTable10.StylePriority.UseBorders = false;
      xrTable10.StylePriority.UseFont = false;
      // 
      // xrTableRow10
      // 
      xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell16, xrTableCell17 });
      xrTableRow10.Dpi = 254F;
      xrTableRow10.Name = "xrTableRow10";
      xrTableRow10.Weight = 1D;
      // 
      // xrTableCell16
      // 
      xrTableCell16.BorderColor = Color.Gray;
      xrTableCell16.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell16.Borders = BorderSide.Top;
      xrTableCell16.Dpi = 254F;
      xrTableCell16.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell16.Name = "xrTableCell16";
      xrTableCell16.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell16.StylePriority.UseBorderColor = false;
      xrTableCell16.StylePriority.UseBorderDashStyle = false;
      xrTableCell16.StylePriority.UseBorders = false;
      xrTableCell16.StylePriority.UseFont = false;
      xrTableCell16.StylePriority.UsePadding = false;
      xrTableCell16.StylePriority.UseTextAlignment = false;
      xrTableCell16.Text = "Kiểu T.Toán:";
      xrTableCell16.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell16.Weight = 1.499310604066795D;
      // 
      // xrTableCell17
      // 
      xrTableCell17.BorderColor = Color.Gray;
      xrTableCell17.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell17.Borders = BorderSide.Top;
      xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "httt", "{0:n0}") });
      xrTableCell17.Dpi = 254F;
      xrTableCell17.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell17.Name = "xrTableCell17";
      xrTableCell17.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xrTableCell17.StylePriority.UseBorderColor = false;
      xrTableCell17.StylePriority.UseBorderDashStyle = false;
      xrTableCell17.StylePriority.UseBorders = false;
      xrTableCell17.StylePriority.UseFont = false;
      xrTableCell17.StylePriority.UsePadding = false;
      xrTableCell17.StylePriority.UseTextAlignment = false;
      xrSummary1.FormatString = "{0:n0}";
      xrTableCell17.Summary = xrSummary1;
      xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell17.Weight = 1.5350313025887243D;
      // 
      // xrTable9
      // 
      xrTable9.Borders = BorderSide.Top;
      xrTable9.Dpi = 254F;
      xrTable9.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 332.0786F);
      xrTable9.Name = "xrTable9";
      xrTable9.Rows.AddRange(new XRTableRow[] { xrTableRow9 });
      xrTable9.SizeF = new SizeF(496.6038F, 54.99997F);
      xrTable9.StylePriority.UseBorders = false;
      xrTable9.StylePriority.UseFont = false;
      // 
      // xrTableRow9
      // 
      xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell15, xr_exp_amt });
      xrTableRow9.Dpi = 254F;
      xrTableRow9.Name = "xrTableRow9";
      xrTableRow9.Weight = 1D;
      // 
      // xrTableCell15
      // 
      xrTableCell15.BorderColor = Color.Gray;
      xrTableCell15.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell15.Borders = BorderSide.Bottom;
      xrTableCell15.Dpi = 254F;
      xrTableCell15.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell15.Name = "xrTableCell15";
      xrTableCell15.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell15.StylePriority.UseBorderColor = false;
      xrTableCell15.StylePriority.UseBorderDashStyle = false;
      xrTableCell15.StylePriority.UseBorders = false;
      xrTableCell15.StylePriority.UseFont = false;
      xrTableCell15.StylePriority.UsePadding = false;
      xrTableCell15.StylePriority.UseTextAlignment = false;
      xrTableCell15.Text = "Còn lại:";
      xrTableCell15.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell15.Weight = 1.4993103094180735D;
      // 
      // xr_exp_amt
      // 
      xr_exp_amt.BorderColor = Color.Gray;
      xr_exp_amt.BorderDashStyle = BorderDashStyle.Dash;
      xr_exp_amt.Borders = BorderSide.Bottom;
      xr_exp_amt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "outcus_amt", "{0:n0}") });
      xr_exp_amt.Dpi = 254F;
      xr_exp_amt.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xr_exp_amt.Name = "xr_exp_amt";
      xr_exp_amt.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xr_exp_amt.StylePriority.UseBorderColor = false;
      xr_exp_amt.StylePriority.UseBorderDashStyle = false;
      xr_exp_amt.StylePriority.UseBorders = false;
      xr_exp_amt.StylePriority.UseFont = false;
      xr_exp_amt.StylePriority.UsePadding = false;
      xr_exp_amt.StylePriority.UseTextAlignment = false;
      xrSummary2.FormatString = "{0:n0}";
      xr_exp_amt.Summary = xrSummary2;
      xr_exp_amt.Text = "xr_exp_amt";
      xr_exp_amt.TextAlignment = TextAlignment.MiddleRight;
      xr_exp_amt.Weight = 1.535031413837153D;
      // 
      // xrTable5
      // 
      xrTable5.Borders = BorderSide.Top;
      xrTable5.Dpi = 254F;
      xrTable5.Font = new Font("Arial", 8F, FontStyle.Bold);
      xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 162.7708F);
      xrTable5.Name = "xrTable5";
      xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
      xrTable5.SizeF = new SizeF(496.6036F, 59.18764F);
      xrTable5.StylePriority.UseBorders = false;
      xrTable5.StylePriority.UseFont = false;
      // 
      // xrTableRow5
      // 
      xrTableRow5.Cells.AddRange(new XRTableCell[] { xr_text_amt });
      xrTableRow5.Dpi = 254F;
      xrTableRow5.Name = "xrTableRow5";
      xrTableRow5.Weight = 1D;
      // 
      // xr_text_amt
      // 
      xr_text_amt.BorderColor = Color.Gray;
      xr_text_amt.Borders = BorderSide.Top;
      xr_text_amt.BorderWidth = 0F;
      xr_text_amt.Dpi = 254F;
      xr_text_amt.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xr_text_amt.Name = "xr_text_amt";
      xr_text_amt.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xr_text_amt.StylePriority.UseBorderColor = false;
      xr_text_amt.StylePriority.UseBorders = false;
      xr_text_amt.StylePriority.UseBorderWidth = false;
      xr_text_amt.StylePriority.UseFont = false;
      xr_text_amt.StylePriority.UsePadding = false;
      xr_text_amt.StylePriority.UseTextAlignment = false;
      xr_text_amt.TextAlignment = TextAlignment.MiddleCenter;
      xr_text_amt.Weight = 3.034341906655519D;
      // 
      // xrTable6
      // 
      xrTable6.BorderColor = Color.DarkGray;
      xrTable6.Borders = BorderSide.Top;
      xrTable6.Dpi = 254F;
      xrTable6.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 57.70836F);
      xrTable6.Name = "xrTable6";
      xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow6 });
      xrTable6.SizeF = new SizeF(496.6036F, 55.06254F);
      xrTable6.StylePriority.UseBorderColor = false;
      xrTable6.StylePriority.UseBorderDashStyle = false;
      xrTable6.StylePriority.UseBorders = false;
      xrTable6.StylePriority.UseFont = false;
      // 
      // xrTableRow6
      // 
      xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell11 });
      xrTableRow6.Dpi = 254F;
      xrTableRow6.Name = "xrTableRow6";
      xrTableRow6.Weight = 1D;
      // 
      // xrTableCell5
      // 
      xrTableCell5.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell5.BorderWidth = 0F;
      xrTableCell5.Dpi = 254F;
      xrTableCell5.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell5.Name = "xrTableCell5";
      xrTableCell5.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell5.StylePriority.UseBorderDashStyle = false;
      xrTableCell5.StylePriority.UseBorderWidth = false;
      xrTableCell5.StylePriority.UseFont = false;
      xrTableCell5.StylePriority.UsePadding = false;
      xrTableCell5.StylePriority.UseTextAlignment = false;
      xrTableCell5.Text = "Tổng C.khấu:";
      xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell5.Weight = 1.4841841786205034D;
      // 
      // xrTableCell11
      // 
      xrTableCell11.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell11.BorderWidth = 0F;
      xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dis_amt") });
      xrTableCell11.Dpi = 254F;
      xrTableCell11.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell11.Name = "xrTableCell11";
      xrTableCell11.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xrTableCell11.StylePriority.UseBorderDashStyle = false;
      xrTableCell11.StylePriority.UseBorderWidth = false;
      xrTableCell11.StylePriority.UseFont = false;
      xrTableCell11.StylePriority.UsePadding = false;
      xrTableCell11.StylePriority.UseTextAlignment = false;
      xrSummary3.FormatString = "{0:n0}";
      xrSummary3.Running = SummaryRunning.Report;
      xrTableCell11.Summary = xrSummary3;
      xrTableCell11.Text = "[dis_amt]";
      xrTableCell11.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell11.Weight = 1.5926329019367353D;
      // 
      // xrTable8
      // 
      xrTable8.Borders = BorderSide.Top;
      xrTable8.Dpi = 254F;
      xrTable8.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 277.0185F);
      xrTable8.Name = "xrTable8";
      xrTable8.Rows.AddRange(new XRTableRow[] { xrTableRow8 });
      xrTable8.SizeF = new SizeF(496.6038F, 55.06003F);
      xrTable8.StylePriority.UseBorders = false;
      xrTable8.StylePriority.UseFont = false;
      // 
      // xrTableRow8
      // 
      xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell13, xr_imp_amt });
      xrTableRow8.Dpi = 254F;
      xrTableRow8.Name = "xrTableRow8";
      xrTableRow8.Weight = 1D;
      // 
      // xrTableCell13
      // 
      xrTableCell13.BorderColor = Color.Gray;
      xrTableCell13.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell13.Borders = BorderSide.Top;
      xrTableCell13.Dpi = 254F;
      xrTableCell13.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell13.Name = "xrTableCell13";
      xrTableCell13.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell13.StylePriority.UseBorderColor = false;
      xrTableCell13.StylePriority.UseBorderDashStyle = false;
      xrTableCell13.StylePriority.UseBorders = false;
      xrTableCell13.StylePriority.UseFont = false;
      xrTableCell13.StylePriority.UsePadding = false;
      xrTableCell13.StylePriority.UseTextAlignment = false;
      xrTableCell13.Text = "Trả trước:";
      xrTableCell13.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell13.Weight = 1.499310697300846D;
      // 
      // xr_imp_amt
      // 
      xr_imp_amt.BorderColor = Color.Gray;
      xr_imp_amt.BorderDashStyle = BorderDashStyle.Dash;
      xr_imp_amt.Borders = BorderSide.Top;
      xr_imp_amt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "incus_amt", "{0:n0}") });
      xr_imp_amt.Dpi = 254F;
      xr_imp_amt.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xr_imp_amt.Name = "xr_imp_amt";
      xr_imp_amt.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xr_imp_amt.StylePriority.UseBorderColor = false;
      xr_imp_amt.StylePriority.UseBorderDashStyle = false;
      xr_imp_amt.StylePriority.UseBorders = false;
      xr_imp_amt.StylePriority.UseFont = false;
      xr_imp_amt.StylePriority.UsePadding = false;
      xr_imp_amt.StylePriority.UseTextAlignment = false;
      xrSummary4.FormatString = "{0:n0}";
      xr_imp_amt.Summary = xrSummary4;
      xr_imp_amt.Text = "xr_imp_amt";
      xr_imp_amt.TextAlignment = TextAlignment.MiddleRight;
      xr_imp_amt.Weight = 1.5350312093546732D;
      // 
      // lbl_remark
      // 
      lbl_remark.BorderColor = Color.Silver;
      lbl_remark.BorderDashStyle = BorderDashStyle.Dash;
      lbl_remark.Borders = BorderSide.Bottom;
      lbl_remark.Dpi = 254F;
      lbl_remark.Font = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
      lbl_remark.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 387.0784F);
      lbl_remark.Multiline = true;
      lbl_remark.Name = "lbl_remark";
      lbl_remark.Padding = new PaddingInfo(6, 5, 0, 0, 254F);
      lbl_remark.SizeF = new SizeF(496.6034F, 136.3749F);
      lbl_remark.StylePriority.UseBorderColor = false;
      lbl_remark.StylePriority.UseBorderDashStyle = false;
      lbl_remark.StylePriority.UseBorders = false;
      lbl_remark.StylePriority.UseFont = false;
      lbl_remark.StylePriority.UsePadding = false;
      lbl_remark.StylePriority.UseTextAlignment = false;
      lbl_remark.Text = "Quý khách kiểm tra hàng và tiền trước khi ra về\r\nHàng nhận đổi 48h sau khi mua, kèm theo phiếu và giữ nguyên tem mác.";
      lbl_remark.TextAlignment = TextAlignment.TopLeft;
      // 
      // xrTable7
      // 
      xrTable7.BorderColor = Color.DarkGray;
      xrTable7.Borders = BorderSide.Top;
      xrTable7.Dpi = 254F;
      xrTable7.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 112.7709F);
      xrTable7.Name = "xrTable7";
      xrTable7.Rows.AddRange(new XRTableRow[] { xrTableRow7 });
      xrTable7.SizeF = new SizeF(496.6036F, 55.06253F);
      xrTable7.StylePriority.UseBorderColor = false;
      xrTable7.StylePriority.UseBorderDashStyle = false;
      xrTable7.StylePriority.UseBorders = false;
      xrTable7.StylePriority.UseFont = false;
      // 
      // xrTableRow7
      // 
      xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell7, xr_tol_amt });
      xrTableRow7.Dpi = 254F;
      xrTableRow7.Name = "xrTableRow7";
      xrTableRow7.Weight = 1D;
      // 
      // xrTableCell7
      // 
      xrTableCell7.BorderColor = Color.Gray;
      xrTableCell7.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell7.Dpi = 254F;
      xrTableCell7.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell7.Name = "xrTableCell7";
      xrTableCell7.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell7.StylePriority.UseBorderColor = false;
      xrTableCell7.StylePriority.UseBorderDashStyle = false;
      xrTableCell7.StylePriority.UseFont = false;
      xrTableCell7.StylePriority.UsePadding = false;
      xrTableCell7.StylePriority.UseTextAlignment = false;
      xrTableCell7.Text = "T thanh toán:";
      xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
      xrTableCell7.Weight = 1.4841841786205034D;
      // 
      // xr_tol_amt
      // 
      xr_tol_amt.BorderColor = Color.Gray;
      xr_tol_amt.BorderDashStyle = BorderDashStyle.Dash;
      xr_tol_amt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "pay_amt") });
      xr_tol_amt.Dpi = 254F;
      xr_tol_amt.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xr_tol_amt.Name = "xr_tol_amt";
      xr_tol_amt.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xr_tol_amt.StylePriority.UseBorderColor = false;
      xr_tol_amt.StylePriority.UseBorderDashStyle = false;
      xr_tol_amt.StylePriority.UseFont = false;
      xr_tol_amt.StylePriority.UsePadding = false;
      xr_tol_amt.StylePriority.UseTextAlignment = false;
      xrSummary5.FormatString = "{0:n0}";
      xrSummary5.Running = SummaryRunning.Report;
      xr_tol_amt.Summary = xrSummary5;
      xr_tol_amt.Text = "xr_tol_amt";
      xr_tol_amt.TextAlignment = TextAlignment.MiddleRight;
      xr_tol_amt.Weight = 1.5926329019367353D;
      // 
      // xrTable4
      // 
      xrTable4.BorderColor = Color.DarkGray;
      xrTable4.Borders = BorderSide.Top;
      xrTable4.Dpi = 254F;
      xrTable4.Font = new Font("Arial", 9.75F, FontStyle.Bold);
      xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(6.00036F, 0F);
      xrTable4.Name = "xrTable4";
      xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
      xrTable4.SizeF = new SizeF(496.6036F, 57.70835F);
      xrTable4.StylePriority.UseBorderColor = false;
      xrTable4.StylePriority.UseBorderDashStyle = false;
      xrTable4.StylePriority.UseBorders = false;
      xrTable4.StylePriority.UseFont = false;
      // 
      // xrTableRow4
      // 
      xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell9, xrTableCell6 });
      xrTableRow4.Dpi = 254F;
      xrTableRow4.Name = "xrTableRow4";
      xrTableRow4.Weight = 1D;
      // 
      // xrTableCell9
      // 
      xrTableCell9.BorderColor = Color.Black;
      xrTableCell9.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell9.Dpi = 254F;
      xrTableCell9.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell9.Name = "xrTableCell9";
      xrTableCell9.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell9.StylePriority.UseBorderColor = false;
      xrTableCell9.StylePriority.UseBorderDashStyle = false;
      xrTableCell9.StylePriority.UseFont = false;
      xrTableCell9.StylePriority.UsePadding = false;
      xrTableCell9.StylePriority.UseTextAlignment = false;
      xrTableCell9.Text = "TT  giá bán:";
      xrTableCell9.TextAlignment = TextAlignment.BottomRight;
      xrTableCell9.Weight = 1.4841842020276355D;
      // 
      // xrTableCell6
      // 
      xrTableCell6.BorderColor = Color.Black;
      xrTableCell6.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "amount") });
      xrTableCell6.Dpi = 254F;
      xrTableCell6.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell6.Name = "xrTableCell6";
      xrTableCell6.Padding = new PaddingInfo(0, 5, 0, 0, 254F);
      xrTableCell6.StylePriority.UseBorderColor = false;
      xrTableCell6.StylePriority.UseBorderDashStyle = false;
      xrTableCell6.StylePriority.UseFont = false;
      xrTableCell6.StylePriority.UsePadding = false;
      xrTableCell6.StylePriority.UseTextAlignment = false;
      xrSummary6.FormatString = "{0:n0}";
      xrSummary6.Running = SummaryRunning.Report;
      xrTableCell6.Summary = xrSummary6;
      xrTableCell6.Text = "xrTableCell6";
      xrTableCell6.TextAlignment = TextAlignment.BottomRight;
      xrTableCell6.Weight = 1.5926328785296033D;
      // 
      // topMarginBand1
      // 
      topMarginBand1.Dpi = 254F;
      topMarginBand1.HeightF = 0F;
      topMarginBand1.Name = "topMarginBand1";
      // 
      // bottomMarginBand1
      // 
      bottomMarginBand1.Dpi = 254F;
      bottomMarginBand1.HeightF = 15F;
      bottomMarginBand1.Name = "bottomMarginBand1";
      // 
      // ReportHeader
      // 
      ReportHeader.Controls.AddRange(new XRControl[] {
        xrTable11, xrTable12, xrTable13, xrTable14, xrTable15, xrBarCode1,
        lbl_web, Lbl_CompName, Lbl_Title, xrTable2, Lbl_CompAddress, Lbl_CompPhone });
      ReportHeader.Dpi = 254F;
      ReportHeader.HeightF = 601.4587F;
      ReportHeader.Name = "ReportHeader";
      // 
      // xrTable11
      // 
      xrTable11.Dpi = 254F;
      xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 332.0001F);
      xrTable11.Name = "xrTable11";
      xrTable11.Rows.AddRange(new XRTableRow[] { xrTableRow11 });
      xrTable11.SizeF = new SizeF(502.6042F, 43.93753F);
      // 
      // xrTableRow11
      // 
      xrTableRow11.Cells.AddRange(new XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell20 });
      xrTableRow11.Dpi = 254F;
      xrTableRow11.Name = "xrTableRow11";
      xrTableRow11.Weight = 1D;
      // 
      // xrTableCell18
      // 
      xrTableCell18.BorderColor = Color.LightGray;
      xrTableCell18.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell18.Borders = BorderSide.Bottom;
      xrTableCell18.Dpi = 254F;
      xrTableCell18.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell18.Name = "xrTableCell18";
      xrTableCell18.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell18.StylePriority.UseBorderColor = false;
      xrTableCell18.StylePriority.UseBorderDashStyle = false;
      xrTableCell18.StylePriority.UseBorders = false;
      xrTableCell18.StylePriority.UseFont = false;
      xrTableCell18.StylePriority.UsePadding = false;
      xrTableCell18.StylePriority.UseTextAlignment = false;
      xrTableCell18.Text = "Ngày:";
      xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell18.Weight = 0.8454623187574182D;
      // 
      // xrTableCell19
      // 
      xrTableCell19.BorderColor = Color.LightGray;
      xrTableCell19.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell19.Borders = BorderSide.Bottom;
      xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_date", "{0:dd/MM/yyyy}") });
      xrTableCell19.Dpi = 254F;
      xrTableCell19.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell19.Name = "xrTableCell19";
      xrTableCell19.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell19.StylePriority.UseBorderColor = false;
      xrTableCell19.StylePriority.UseBorderDashStyle = false;
      xrTableCell19.StylePriority.UseBorders = false;
      xrTableCell19.StylePriority.UseFont = false;
      xrTableCell19.StylePriority.UsePadding = false;
      xrTableCell19.StylePriority.UseTextAlignment = false;
      xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell19.Weight = 1.1918198061047112D;
      xrTableCell19.WordWrap = false;
      // 
      // xrTableCell20
      // 
      xrTableCell20.BorderColor = Color.LightGray;
      xrTableCell20.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell20.Borders = BorderSide.Bottom;
      xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "tran_time") });
      xrTableCell20.Dpi = 254F;
      xrTableCell20.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell20.Name = "xrTableCell20";
      xrTableCell20.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell20.StylePriority.UseBorderColor = false;
      xrTableCell20.StylePriority.UseBorderDashStyle = false;
      xrTableCell20.StylePriority.UseBorders = false;
      xrTableCell20.StylePriority.UseFont = false;
      xrTableCell20.StylePriority.UsePadding = false;
      xrTableCell20.StylePriority.UseTextAlignment = false;
      xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell20.Weight = 1.0517868639305887D;
      // 
      // xrTable12
      // 
      xrTable12.Dpi = 254F;
      xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 419.8752F);
      xrTable12.Name = "xrTable12";
      xrTable12.Rows.AddRange(new XRTableRow[] { xrTableRow12 });
      xrTable12.SizeF = new SizeF(504.089F, 43.93756F);
      // 
      // xrTableRow12
      // 
      xrTableRow12.Cells.AddRange(new XRTableCell[] { xrTableCell21, Lbl_CusName });
      xrTableRow12.Dpi = 254F;
      xrTableRow12.Name = "xrTableRow12";
      xrTableRow12.Weight = 1D;
      // 
      // xrTableCell21
      // 
      xrTableCell21.BorderColor = Color.LightGray;
      xrTableCell21.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell21.Borders = BorderSide.Bottom;
      xrTableCell21.Dpi = 254F;
      xrTableCell21.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell21.Name = "xrTableCell21";
      xrTableCell21.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell21.StylePriority.UseBorderColor = false;
      xrTableCell21.StylePriority.UseBorderDashStyle = false;
      xrTableCell21.StylePriority.UseBorders = false;
      xrTableCell21.StylePriority.UseFont = false;
      xrTableCell21.StylePriority.UsePadding = false;
      xrTableCell21.StylePriority.UseTextAlignment = false;
      xrTableCell21.Text = "Khách hàng:";
      xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell21.Weight = 0.6661999681420739D;
      // 
      // Lbl_CusName
      // 
      Lbl_CusName.BorderColor = Color.LightGray;
      Lbl_CusName.BorderDashStyle = BorderDashStyle.Dash;
      Lbl_CusName.Borders = BorderSide.Bottom;
      Lbl_CusName.Dpi = 254F;
      Lbl_CusName.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lbl_CusName.Name = "Lbl_CusName";
      Lbl_CusName.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      Lbl_CusName.StylePriority.UseBorderColor = false;
      Lbl_CusName.StylePriority.UseBorderDashStyle = false;
      Lbl_CusName.StylePriority.UseBorders = false;
      Lbl_CusName.StylePriority.UseFont = false;
      Lbl_CusName.StylePriority.UsePadding = false;
      Lbl_CusName.StylePriority.UseTextAlignment = false;
      Lbl_CusName.TextAlignment = TextAlignment.MiddleLeft;
      Lbl_CusName.Weight = 1.1899396709231618D;
      // 
      // xrTable13
      // 
      xrTable13.Dpi = 254F;
      xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 463.8127F);
      xrTable13.Name = "xrTable13";
      xrTable13.Rows.AddRange(new XRTableRow[] { xrTableRow13 });
      xrTable13.SizeF = new SizeF(504.089F, 43.93756F);
      // 
      // xrTableRow13
      // 
      xrTableRow13.Cells.AddRange(new XRTableCell[] { xrTableCell22, Lbl_Phone, xrTableCell23, xrTableCell24 });
      xrTableRow13.Dpi = 254F;
      xrTableRow13.Name = "xrTableRow13";
      xrTableRow13.Weight = 1D;
      // 
      // xrTableCell22
      // 
      xrTableCell22.BorderColor = Color.LightGray;
      xrTableCell22.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell22.Borders = BorderSide.Bottom;
      xrTableCell22.Dpi = 254F;
      xrTableCell22.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell22.Name = "xrTableCell22";
      xrTableCell22.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell22.StylePriority.UseBorderColor = false;
      xrTableCell22.StylePriority.UseBorderDashStyle = false;
      xrTableCell22.StylePriority.UseBorders = false;
      xrTableCell22.StylePriority.UseFont = false;
      xrTableCell22.StylePriority.UsePadding = false;
      xrTableCell22.StylePriority.UseTextAlignment = false;
      xrTableCell22.Text = "Đ.Thoại:";
      xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell22.Weight = 0.46754996960967693D;
      // 
      // Lbl_Phone
      // 
      Lbl_Phone.BorderColor = Color.LightGray;
      Lbl_Phone.BorderDashStyle = BorderDashStyle.Dash;
      Lbl_Phone.Borders = BorderSide.Bottom;
      Lbl_Phone.Dpi = 254F;
      Lbl_Phone.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lbl_Phone.Name = "Lbl_Phone";
      Lbl_Phone.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      Lbl_Phone.StylePriority.UseBorderColor = false;
      Lbl_Phone.StylePriority.UseBorderDashStyle = false;
      Lbl_Phone.StylePriority.UseBorders = false;
      Lbl_Phone.StylePriority.UseFont = false;
      Lbl_Phone.StylePriority.UsePadding = false;
      Lbl_Phone.StylePriority.UseTextAlignment = false;
      Lbl_Phone.TextAlignment = TextAlignment.MiddleLeft;
      Lbl_Phone.Weight = 0.7529933295837145D;
      // 
      // xrTableCell23
      // 
      xrTableCell23.BorderColor = Color.LightGray;
      xrTableCell23.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell23.Borders = BorderSide.Bottom;
      xrTableCell23.Dpi = 254F;
      xrTableCell23.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell23.Name = "xrTableCell23";
      xrTableCell23.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell23.StylePriority.UseBorderColor = false;
      xrTableCell23.StylePriority.UseBorderDashStyle = false;
      xrTableCell23.StylePriority.UseBorders = false;
      xrTableCell23.StylePriority.UseFont = false;
      xrTableCell23.StylePriority.UsePadding = false;
      xrTableCell23.StylePriority.UseTextAlignment = false;
      xrTableCell23.Text = "Điểm:";
      xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell23.Weight = 0.30862722858207303D;
      // 
      // xrTableCell24
      // 
      xrTableCell24.BorderColor = Color.LightGray;
      xrTableCell24.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell24.Borders = BorderSide.Bottom;
      xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "point", "{0:n1}") });
      xrTableCell24.Dpi = 254F;
      xrTableCell24.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell24.Name = "xrTableCell24";
      xrTableCell24.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell24.StylePriority.UseBorderColor = false;
      xrTableCell24.StylePriority.UseBorderDashStyle = false;
      xrTableCell24.StylePriority.UseBorders = false;
      xrTableCell24.StylePriority.UseFont = false;
      xrTableCell24.StylePriority.UsePadding = false;
      xrTableCell24.StylePriority.UseTextAlignment = false;
      xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell24.Weight = 0.3269689630231143D;
      // 
      // xrTable14
      // 
      xrTable14.Dpi = 254F;
      xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 507.7505F);
      xrTable14.Name = "xrTable14";
      xrTable14.Rows.AddRange(new XRTableRow[] { xrTableRow14 });
      xrTable14.SizeF = new SizeF(504.089F, 43.9375F);
      // 
      // xrTableRow14
      // 
      xrTableRow14.Cells.AddRange(new XRTableCell[] { Lbl_Address });
      xrTableRow14.Dpi = 254F;
      xrTableRow14.Name = "xrTableRow14";
      xrTableRow14.Weight = 1D;
      // 
      // Lbl_Address
      // 
      Lbl_Address.BorderColor = Color.LightGray;
      Lbl_Address.BorderDashStyle = BorderDashStyle.Dash;
      Lbl_Address.Borders = BorderSide.Bottom;
      Lbl_Address.Dpi = 254F;
      Lbl_Address.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lbl_Address.Name = "Lbl_Address";
      Lbl_Address.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      Lbl_Address.StylePriority.UseBorderColor = false;
      Lbl_Address.StylePriority.UseBorderDashStyle = false;
      Lbl_Address.StylePriority.UseBorders = false;
      Lbl_Address.StylePriority.UseFont = false;
      Lbl_Address.StylePriority.UsePadding = false;
      Lbl_Address.StylePriority.UseTextAlignment = false;
      Lbl_Address.TextAlignment = TextAlignment.MiddleLeft;
      Lbl_Address.Weight = 1.1966778710986623D;
      // 
      // xrTable15
      // 
      xrTable15.Dpi = 254F;
      xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375.9376F);
      xrTable15.Name = "xrTable15";
      xrTable15.Rows.AddRange(new XRTableRow[] { xrTableRow15 });
      xrTable15.SizeF = new SizeF(504.089F, 43.93756F);
      // 
      // xrTableRow15
      // 
      xrTableRow15.Cells.AddRange(new XRTableCell[] { xrTableCell25, xrTableCell26 });
      xrTableRow15.Dpi = 254F;
      xrTableRow15.Name = "xrTableRow15";
      xrTableRow15.Weight = 1D;
      // 
      // xrTableCell25
      // 
      xrTableCell25.BorderColor = Color.LightGray;
      xrTableCell25.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell25.Borders = BorderSide.Bottom;
      xrTableCell25.Dpi = 254F;
      xrTableCell25.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell25.Name = "xrTableCell25";
      xrTableCell25.Padding = new PaddingInfo(6, 0, 0, 0, 254F);
      xrTableCell25.StylePriority.UseBorderColor = false;
      xrTableCell25.StylePriority.UseBorderDashStyle = false;
      xrTableCell25.StylePriority.UseBorders = false;
      xrTableCell25.StylePriority.UseFont = false;
      xrTableCell25.StylePriority.UsePadding = false;
      xrTableCell25.StylePriority.UseTextAlignment = false;
      xrTableCell25.Text = "Thu ngân:";
      xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell25.Weight = 0.6662000243274739D;
      // 
      // xrTableCell26
      // 
      xrTableCell26.BorderColor = Color.LightGray;
      xrTableCell26.BorderDashStyle = BorderDashStyle.Dash;
      xrTableCell26.Borders = BorderSide.Bottom;
      xrTableCell26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "user_name") });
      xrTableCell26.Dpi = 254F;
      xrTableCell26.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      xrTableCell26.Name = "xrTableCell26";
      xrTableCell26.Padding = new PaddingInfo(5, 0, 0, 0, 254F);
      xrTableCell26.StylePriority.UseBorderColor = false;
      xrTableCell26.StylePriority.UseBorderDashStyle = false;
      xrTableCell26.StylePriority.UseBorders = false;
      xrTableCell26.StylePriority.UseFont = false;
      xrTableCell26.StylePriority.UsePadding = false;
      xrTableCell26.StylePriority.UseTextAlignment = false;
      xrTableCell26.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCell26.Weight = 1.1899396147377617D;
      // 
      // xrBarCode1
      // 
      xrBarCode1.Alignment = TextAlignment.MiddleCenter;
      xrBarCode1.AutoModule = true;
      xrBarCode1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", dataTable1, "trans_num") });
      xrBarCode1.Dpi = 254F;
      xrBarCode1.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(163)));
      xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(75.64053F, 220.5834F);
      xrBarCode1.Module = 10F;
      xrBarCode1.Name = "xrBarCode1";
      xrBarCode1.Padding = new PaddingInfo(2, 2, 2, 2, 254F);
      xrBarCode1.SizeF = new SizeF(358.171F, 100.8333F);
      xrBarCode1.StylePriority.UseBorderColor = false;
      xrBarCode1.StylePriority.UseFont = false;
      xrBarCode1.StylePriority.UsePadding = false;
      xrBarCode1.StylePriority.UseTextAlignment = false;
      code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
      xrBarCode1.Symbology = code128Generator1;
      xrBarCode1.Text = "001P000009999";
      xrBarCode1.TextAlignment = TextAlignment.TopCenter;
      // 
      // lbl_web
      // 
      lbl_web.Dpi = 254F;
      lbl_web.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      lbl_web.LocationFloat = new DevExpress.Utils.PointFloat(5.999937F, 126.0001F);
      lbl_web.Name = "lbl_web";
      lbl_web.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
      lbl_web.SizeF = new SizeF(496.6036F, 42.00002F);
      lbl_web.StylePriority.UseFont = false;
      lbl_web.StylePriority.UseTextAlignment = false;
      lbl_web.TextAlignment = TextAlignment.MiddleCenter;
      // 
      // PageFooter
      // 
      PageFooter.Dpi = 254F;
      PageFooter.HeightF = 8F;
      PageFooter.Name = "PageFooter";
      // 
      // dataSet1
      // 
      dataSet1.DataSetName = "NewDataSet";
      dataSet1.Tables.AddRange(new DataTable[] { dataTable1 });
      // 
      // HoaDon58Order
      // 
      Bands.AddRange(new Band[] { Detail, ReportFooter, topMarginBand1, bottomMarginBand1, ReportHeader, PageFooter });
      DataMember = "Table1";
      DataSource = dataSet1;
      DesignerOptions.ShowPrintingWarnings = false;
      Dpi = 254F;
      Font = new Font("Arial", 8.75F);
      Margins = new Margins(34, 34, 0, 15);
      PageHeight = 1300;
      PageWidth = 579;
      PaperKind = PaperKind.Custom;
      PaperName = "ZPrinter Paper(58 x 297mm)";
      PrinterName = "POS58";
      ReportUnit = ReportUnit.TenthsOfAMillimeter;
      ShowPrintMarginsWarning = false;
      TextAlignment = TextAlignment.MiddleRight;
      Version = "15.2";
      BeforePrint += new PrintEventHandler(Invoice_BeforePrint);
      ((ISupportInitialize)(xrTable3)).EndInit();
      ((ISupportInitialize)(dataTable1)).EndInit();
      ((ISupportInitialize)(xrTable1)).EndInit();
      ((ISupportInitialize)(xrTable2)).EndInit();
      ((ISupportInitialize)(xrTable10)).EndInit();
      ((ISupportInitialize)(xrTable9)).EndInit();
      ((ISupportInitialize)(xrTable5)).EndInit();
      ((ISupportInitialize)(xrTable6)).EndInit();
      ((ISupportInitialize)(xrTable8)).EndInit();
      ((ISupportInitialize)(xrTable7)).EndInit();
      ((ISupportInitialize)(xrTable4)).EndInit();
      ((ISupportInitialize)(xrTable11)).EndInit();
      ((ISupportInitialize)(xrTable12)).EndInit();
      ((ISupportInitialize)(xrTable13)).EndInit();
      ((ISupportInitialize)(xrTable14)).EndInit();
      ((ISupportInitialize)(xrTable15)).EndInit();
      ((ISupportInitialize)(dataSet1)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
    }
  }
}
