/*
 * Drives DevExpress printing for the screens: previewing grid links in a fixed landscape layout,
 * drawing centred page titles, filling the barcode label form FrmGoodsLabelPrn from rows of a
 * DataSet table "Table1", and printing invoices and bills. Invoice and bill methods either load a
 * .repx layout from the Report folder under the startup path, when the matching design flag is
 * set, or take a built-in report from cSystemLib.GetXtraReportByName. PrintTrans stores the chosen
 * transaction number in MyVariable.m_trnum before calling StoreInvoice, and PrintPos stops while
 * that value is empty. The label and bill methods catch failures and show them in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
namespace JaldeZa
{
    class BOPrint
    {
        /// <summary>
        /// Orientation and margins are set before CreateDocument because the document is laid out
        /// with them; sides get 50 and top and bottom 80, in the link's margin units, and a preview
        /// then opens.
        /// </summary>
        public static void CreateDocument(PrintableComponentLink printableComponentLink1)
        {
            printableComponentLink1.Landscape = true;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;
            printableComponentLink1.Margins.Bottom = 80;
            printableComponentLink1.Margins.Top = 80;

            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }
        /// <summary>
        /// Draws one centred title line in bold 14-point Arial across the full printable width, in
        /// a band 50 high at the top of the area; the title is followed by the from and to dates,
        /// converted by MyConvert.CVVietDate, in parentheses.
        /// </summary>
        public static void SetTitleDocument(CreateAreaEventArgs e, string title, string _frmDate, string _todate)
        {
            string cap = title + " ( từ ngày: " + MyConvert.CVVietDate(_frmDate) + " tới ngày : " + MyConvert.CVVietDate(_todate) + ")";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 14, FontStyle.Bold);
            RectangleF titleRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(cap, Color.Black, titleRec, BorderSide.None);
        }
        /// <summary>
        /// Same drawing as the dated overload, with the title alone.
        /// </summary>
        public static void SetTitleDocument(CreateAreaEventArgs e, string title)
        {
            string cap = title;
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 14, FontStyle.Bold);
            RectangleF titleRec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(cap, Color.Black, titleRec, BorderSide.None);
        }
        /// <summary>
        /// in hóa đơn bán hàng
        /// </summary>
        /// <param name="TransView"></param>
        /// <param name="FileName"></param>
        /// <param name="isRePrint">có chọn in lại</param>
        public static void PrintTrans(GridView TransView, string FileName, bool isRePrint)
        {
            // The transaction number comes from the focused row's trans_num cell; with no row
            // chosen, only a message is shown and nothing prints.
            string _transnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_transnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn Phiếu cần in");
            }
            else
            {
                // StoreInvoice takes only the layout name, so the chosen transaction travels
                // through MyVariable.m_trnum.
                MyVariable.m_trnum = _transnum;
                BOPrint.StoreInvoice(FileName, isRePrint);
            }
        }
        public static void PrintTemFromSupp(GridView _gridview, DataSet dataSet1)
        {
            try
            {
                string _transnum = BOObject.GetRowCellValueString(_gridview, "trans_num");
                if (string.IsNullOrEmpty(_transnum))
                {
                    XtraMessageBox.Show("Click vào Phiếu cần in tem rồi click vào in tem mã vạch");
                    return;
                }
                FrmGoodsLabelPrn frm = new FrmGoodsLabelPrn();
                // Detail rows in Table1 belonging to the focused transaction are copied, one label
                // line each, into the label form's own Table1; the number is placed inside single
                // quotes in the filter expression.
                DataRow[] imp_details = dataSet1.Tables["Table1"].Select("trans_num ='" + _transnum + "'");
                foreach (DataRow row in imp_details)
                {
                    DataRow new_row = frm.dataSet1.Tables["Table1"].NewRow();
                    new_row["goods_id"] = row["goods_id"].ToString().Trim();
                    new_row["full_name"] = row["full_name"].ToString().Trim();
                    // The retail price is not taken from the detail row but looked up in tblGoods
                    // by goods_id at print time.
                    new_row["rtprice"] = cSystemLib.GetInfofromId("rtprice", "tblGoods", "goods_id", row["goods_id"].ToString().Trim(),"");
                    new_row["barcode"] = row["barcode"].ToString().Trim();
                    new_row["qty"] = row["qty"];
                    new_row["piceunit"] = row["piceunit"];
                    new_row["timeout"] = row["timeout"];
                    new_row["sizes"] = row["sizes"];
                    new_row["grp_name"] = row["grp_name"];
                    new_row["supp_name"] = row["supp_name"];
                    frm.dataSet1.Tables["Table1"].Rows.Add(new_row);
                }
                frm.ShowDialog();
            }
            catch (Exception _err)
            {
                XtraMessageBox.Show(_err.Message);
            }
        }
        public static void PrintTemFromListGoods(GridView _gridview, DataSet dataSet1)
        {
            try
            {
                FrmGoodsLabelPrn frm = new FrmGoodsLabelPrn();
                // Only goods with a positive value in the qtytem column are printed; with none, a
                // hint explains where to enter the counts and the form is not opened.
                DataRow[] imp_details = dataSet1.Tables["Table1"].Select("qtytem  > 0");
                if (imp_details.Length == 0)
                {
                    XtraMessageBox.Show("Nhập số lượng vào cột [Số tem] bên dưới của mặt hàng tương ứng sau đó ấn in", "In tùy biến 1 hoặc nhiều mặt hàng với số tem nhập vào");
                    return;
                }
                foreach (DataRow row in imp_details)
                {
                    DataRow new_row = frm.dataSet1.Tables["Table1"].NewRow();
                    new_row["goods_id"] = row["goods_id"].ToString().Trim();
                    new_row["full_name"] = row["full_name"].ToString().Trim();
                    new_row["rtprice"] = row["rtprice"].ToString().Trim();
                    new_row["barcode"] = row["barcode"].ToString().Trim();
                    // The entered qtytem becomes the label form's qty column.
                    new_row["qty"] = row["qtytem"];
                    new_row["piceunit"] = row["piceunit"];
                    frm.dataSet1.Tables["Table1"].Rows.Add(new_row);
                }
                frm.ShowDialog();
            }
            catch (Exception _err)
            {
                XtraMessageBox.Show(_err.Message);
            }
        }

        public static void PrintTemFromListSale(GridView _gridview, DataSet dataSet1)
        {
            try
            {
                FrmGoodsLabelPrn frm = new FrmGoodsLabelPrn();
                // Sale lines are picked by a positive qty, and that qty is copied as the label
                // count.
                DataRow[] imp_details = dataSet1.Tables["Table1"].Select("qty  > 0");
                if (imp_details.Length == 0)
                {
                    XtraMessageBox.Show("Nhập số lượng vào cột [Số tem] bên dưới của mặt hàng tương ứng sau đó ấn in", "In tùy biến 1 hoặc nhiều mặt hàng với số tem nhập vào");
                    return;
                }
                foreach (DataRow row in imp_details)
                {
                    DataRow new_row = frm.dataSet1.Tables["Table1"].NewRow();
                    new_row["goods_id"] = row["goods_id"].ToString().Trim();
                    new_row["full_name"] = row["full_name"].ToString().Trim();
                    // The label price here is the sale line's expprice, and no barcode is copied.
                    new_row["rtprice"] = row["expprice"].ToString().Trim();
                    new_row["qty"] = row["qty"];
                    new_row["piceunit"] = row["piceunit"];
                    frm.dataSet1.Tables["Table1"].Rows.Add(new_row);
                }
                frm.ShowDialog();
            }
            catch (Exception _err)
            {
                XtraMessageBox.Show(_err.Message);
            }
        }
        
        public static void PrintTemFromExists(GridView _gridview, DataSet dataSet1)
        {
            try
            {
                FrmGoodsLabelPrn frm = new FrmGoodsLabelPrn();

                // Rows ticked in the boolean ok column are printed.
                DataRow[] imp_details = dataSet1.Tables["Table1"].Select("ok  = true");
                if (imp_details.Length == 0)
                {
                    XtraMessageBox.Show("Click vào ô chọn cần in tem");
                    return;
                }
                foreach (DataRow row in imp_details)
                {
                    DataRow new_row = frm.dataSet1.Tables["Table1"].NewRow();
                    new_row["goods_id"] = row["goods_id"].ToString().Trim();
                    new_row["full_name"] = row["full_name"].ToString().Trim();
                    new_row["sizes"] = row["sizes"].ToString().Trim();
                    new_row["rtprice"] = row["rtprice"].ToString().Trim();
                    new_row["barcode"] = row["barcode"].ToString().Trim();
                    new_row["timeout"] = row["timeout"].ToString().Trim();
                    // The label count is the row's end_qty.
                    new_row["qty"] = row["end_qty"];
                    new_row["piceunit"] = row["piceunit"];
                    frm.dataSet1.Tables["Table1"].Rows.Add(new_row);
                }
                frm.ShowDialog();
            }
            catch (Exception _err)
            {
                XtraMessageBox.Show(_err.Message);
            }
        }
        /// <summary>
        /// In bill bếp
        /// </summary>
        ///
        public static void PrintPos(bool _reprint, string m_pos_view, string m_pos_Print, string m_pos_printname, bool m_pos_design)
        {
            // Every path of this method needs a chosen transaction in MyVariable.m_trnum; without
            // one it stops after a message.
            if (string.IsNullOrEmpty(MyVariable.m_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn giao dịch");
                return;
            }
            string p_Source_Sal = "";
            // The "|" evaluates both operands, and a reprint always takes the preview path
            // whatever m_pos_view holds. View "0" previews, view "1" prints straight to the
            // printer, and any other value does nothing unless it is a reprint.
            if (m_pos_view == "0" | _reprint)
            {
                if (m_pos_design)
                {
                    try
                    {
                        // With the design flag set, the layout is read from
                        // Report\<m_pos_Print>.repx under the startup path; a non-empty printer
                        // name overrides the report's printer before the preview opens.
                        p_Source_Sal = Application.StartupPath + @"\Report\" + m_pos_Print + ".repx";
                        XtraReport deign_report = XtraReport.FromFile(p_Source_Sal, true);
                        if (!string.IsNullOrEmpty(m_pos_printname))
                            deign_report.PrinterName = m_pos_printname;
                        deign_report.ShowPreviewDialog();
                    }
                    catch (Exception)
                    {
                        // A missing or unreadable layout only produces a message naming the path
                        // that was tried.
                        XtraMessageBox.Show("Không đọc được file thiết kế , Đọc file mặc định " + p_Source_Sal);
                    }
                }
                else
                {
                    try
                    {
                        // Without the design flag, the built-in report of that name is used
                        // instead.
                        XtraReport xreport = cSystemLib.GetXtraReportByName(m_pos_Print);
                        if (!string.IsNullOrEmpty(m_pos_printname))
                            xreport.PrinterName = m_pos_printname;
                        xreport.ShowPreviewDialog();
                    }
                    catch (Exception _err)
                    {
                        XtraMessageBox.Show("Không in được  " + _err.Message);
                    }
                }

            }
            else
                if (m_pos_view == "1")
                {
                    // On the direct-print path the layout source is decided by
                    // MyBranch.m_pos_design, not by the m_pos_design argument.
                    if (MyBranch.m_pos_design)
                    {
                        try
                        {
                            p_Source_Sal = Application.StartupPath + @"\Report\" + m_pos_Print + ".repx";
                            // Print() with no argument uses the report's own printer; Print(name)
                            // sends it to the named printer.
                            if (string.IsNullOrEmpty(m_pos_printname))
                                XtraReport.FromFile(p_Source_Sal, true).Print();
                            else
                                XtraReport.FromFile(p_Source_Sal, true).Print(m_pos_printname);
                        }
                        catch
                        {
                            XtraMessageBox.Show("Không đọc được file thiết kế , Đọc file mặc định " + p_Source_Sal);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(m_pos_printname))
                                cSystemLib.GetXtraReportByName(m_pos_Print).Print();
                            else
                                cSystemLib.GetXtraReportByName(m_pos_Print).Print(m_pos_printname);
                        }
                        catch (Exception _err)
                        {
                            XtraMessageBox.Show(_err.Message);
                        }
                    }
                }
        }
        public static void StoreInvoice(string _invoice, bool isReprint)
        {
            try
            {
                if (!isReprint)
                {
                    // With MyBranch.m_store_design set, the layout comes from
                    // Report\<_invoice>.repx under the startup path; otherwise the built-in report
                    // of that name is previewed.
                    if (MyBranch.m_store_design)
                        XtraReport.FromFile(Application.StartupPath + @"\Report\" + _invoice + ".repx", true).ShowPreviewDialog();
                    else
                        cSystemLib.GetXtraReportByName(_invoice).ShowPreviewDialog();
                }
                else
                {
                    if (MyBranch.m_store_design)
                        XtraReport.FromFile(Application.StartupPath + @"\Report\" + _invoice + ".repx", true).ShowPreviewDialog();
                    else
                        cSystemLib.GetXtraReportByName(_invoice).ShowPreviewDialog();
                }
            }
            catch
            {
                // Any failure, such as an unreadable file, falls back to the built-in report; an
                // exception raised here is not caught and reaches the caller.
                cSystemLib.GetXtraReportByName(_invoice).ShowPreviewDialog();
            }
        }
        public static void StockInvoice(string _invoice)
        {
            try
            {
                // Same file-or-built-in choice as StoreInvoice, driven by MyBranch.m_stock_design,
                // with the same fallback.
                if (MyBranch.m_stock_design)
                    XtraReport.FromFile(Application.StartupPath + @"\Report\" + _invoice + ".repx", true).ShowPreviewDialog();
                else
                    cSystemLib.GetXtraReportByName(_invoice).ShowPreviewDialog();
            }
            catch
            {
                cSystemLib.GetXtraReportByName(_invoice).ShowPreviewDialog();
            }
        }

        public static void PrintPosCall(DataTable _table1)
        {
            try
            {
                // paramLogo is non-empty only when MyVariable.m_logo is set, so the logo variant
                // is chosen by that flag, not by whether m_pos_Print ends in "Logo"; e.g.
                // m_pos_Print "HoaDon58" with m_logo set opens HoaDon58Logo_Call.
                string paramLogo = "";
                
                if (MyVariable.m_logo)
                {
                    paramLogo = "Logo";
                }
                // Each supported name picks a fixed report class whose dataSet1 receives the given
                // table by Merge; a name outside these pairs opens nothing. The checks are
                // separate ifs, but the names are all distinct, so at most one matches.
                if (MyBranch.m_pos_Print == "HoaDon80" || MyBranch.m_pos_Print == "HoaDon80Logo")
                {
                    if (string.IsNullOrEmpty(paramLogo))
                    {
                        HoaDon80_Call rpt = new HoaDon80_Call();                       
                        rpt.dataSet1.Merge(_table1);
                        // A non-empty MyBranch.m_bep_print_name replaces the report's printer
                        // before the preview opens.
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        HoaDon80Logo_Call rpt = new HoaDon80Logo_Call();
                        rpt.dataSet1.Merge(_table1);                      
                        rpt.ShowPreviewDialog();
                    }
                }
                if (MyBranch.m_pos_Print == "HoaDon58" || MyBranch.m_pos_Print == "HoaDon58Logo")
                {
                    if (string.IsNullOrEmpty(paramLogo))
                    {
                        HoaDon58_Call rpt = new HoaDon58_Call();                
                        rpt.dataSet1.Merge(_table1);
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        HoaDon58Logo_Call rpt = new HoaDon58Logo_Call();
                        rpt.dataSet1.Merge(_table1);                        
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                }
                if (MyBranch.m_pos_Print == "HoaDon48" || MyBranch.m_pos_Print == "HoaDon48Logo")
                {
                    if (string.IsNullOrEmpty(paramLogo))
                    {
                        HoaDon48_Call rpt = new HoaDon48_Call();                     
                        rpt.dataSet1.Merge(_table1);
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        HoaDon48Logo_Call rpt = new HoaDon48Logo_Call();
                        rpt.dataSet1.Merge(_table1);                   
                        rpt.ShowPreviewDialog();
                    }
                }
                if (MyBranch.m_pos_Print == "HoaDonA5" || MyBranch.m_pos_Print == "HoaDonA5Logo")
                {
                    // The A5 size has a single report class, used with or without the logo flag.
                    HoaDonA5_Call rpt = new HoaDonA5_Call();                
                    rpt.dataSet1.Merge(_table1);
                    if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                        rpt.PrinterName = MyBranch.m_bep_print_name;
                    rpt.ShowPreviewDialog();
                }
                if (MyBranch.m_pos_Print == "HoaDonA4" || MyBranch.m_pos_Print == "HoaDonA4Logo")
                {
                    if (string.IsNullOrEmpty(paramLogo))
                    {
                        HoaDonA4_Call rpt = new HoaDonA4_Call();                  
                        rpt.dataSet1.Merge(_table1);
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        HoaDonA4Logo_Call rpt = new HoaDonA4Logo_Call();
                        rpt.dataSet1.Merge(_table1);                      
                        if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                            rpt.PrinterName = MyBranch.m_bep_print_name;
                        rpt.ShowPreviewDialog();
                    }
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message);
            }
        }

    }
}
