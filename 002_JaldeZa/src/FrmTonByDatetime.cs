/*
 * Builds a stock movement report per store and goods for a date range. FindDB loads goods rows
 * with status 1, joined to stock-info rows, into dataSet1's Table1. It then queries transactions
 * before the range, within it, and up to its end, and folds the grouped quantities into opening,
 * in-period and closing columns through the Add* helpers. Fildaverimppr must run first, because
 * closing rows read each store's average cost from dataSet2. The dates live in MyVariable.m_frdate
 * and m_todate, which the print header also reads, and btn_OK_Click refreshes them from the
 * editors, clears Table1 and rebuilds it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace JaldeZa
{
    public partial class FrmTonByDatetime : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owner passed in by the caller; FromHis opens the history form as a child of it.
        /// </summary>
        System.Windows.Forms.Form frmParent;
        bool _ckAll = false;
        public FrmTonByDatetime(Form _frmParent)
        {
            InitializeComponent();
            frmParent = _frmParent;
        }
        /// <summary>
        /// Order matters here: Fildaverimppr fills dataSet2 before FindDB, since closing-stock rows
        /// look up averimppr there. Both report dates start at the current business date, so the
        /// first load covers a single day.
        /// </summary>
        private void FrmTonByDatetime_Load(object sender, System.EventArgs e)
        {
            BOtblBranch.AddComboBoxEdit(cmb_store, "", false, true, MyVariable.m_global_branchID);
            MyVariable.m_frdate = MyVariable.m_global_cur_date;
            MyVariable.m_todate = MyVariable.m_global_cur_date;
            Txt_FrDate.EditValue = MyVariable.m_frdate;
            Txt_ToDate.EditValue = MyVariable.m_todate;
            BOObject.Visible_columnSizeTimeout(gridView1, true, true);
            // Users who are not admins do not see the average cost or closing value columns,
            // though FindDB still computes those values into the rows.
            if (!cSystemLib.IsAdminUser())
            {
                gridView1.Columns["averimppr"].Visible = false;
                gridView1.Columns["end_amt"].Visible = false;
            }
            BOObject.FormatGridExistsThoigian(this.gridView1);
            DevUtil.StatusAm(gridView1);
            Fildaverimppr();
            FindDB();
            LoadMenuImport();
        }
        /// <summary>
        /// Builds the Tiện ích drop-down. The image indexes point into imageList1, whose keys are
        /// set in the designer: 5 Print.gif, 4 expExcel.png, 9 Company.gif, 8 barcode.png.
        /// </summary>
        private void LoadMenuImport()
        {
            DevExpress.Utils.Menu.DXPopupMenu itemMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            itemMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("In danh sách", FromPrintAll, imageList1.Images[5]));
            itemMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Xuất Excel ", ExportExcel, imageList1.Images[4]));
            itemMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Tra cứu lịch sử", FromHis, imageList1.Images[9]));
            itemMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("In tem theo tồn", FromTem, imageList1.Images[8]));
            dropDownButton1.DropDownControl = itemMenu;
        }
        /// <summary>
        /// Hands the current grid view and the whole dataSet1 to the label printer, so it works
        /// from the quantities as last loaded.
        /// </summary>
        public void FromTem(object sender, EventArgs e)
        {
            BOPrint.PrintTemFromExists(gridView1, dataSet1);
        }
        public void FromPrintAll(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink1);
        }
        /// <summary>
        /// Opens the goods history form for the goods_id read from the grid, as a child of
        /// frmParent. Any exception is shown in a message box instead of propagating.
        /// </summary>
        public void FromHis(object sender, EventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(gridView1, "goods_id");
                cSystemLib.LoadChidForm(new FrmGoodsHis(_goods_id), frmParent);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void ExportExcel(object sender, EventArgs e)
        {
            BOObject.ExportToExcel(this.gridControl1);
        }
        /// <summary>
        /// Loads every stock-info row's averimppr, keyed by goods_id and id, into dataSet2. That
        /// table declares the pair as its primary key, so Merge updates rows whose key already
        /// exists instead of adding duplicates. Errors are swallowed and leave dataSet2 as it was;
        /// an empty dataSet2 makes each AddTonCuoiNhap lookup fail and show a message. It runs only
        /// on Load, so pressing F0 - Nạp reuses the same costs.
        /// </summary>
        private void Fildaverimppr()
        {
            try
            {
                string str = "select averimppr,id,goods_id from tblStockInfo";
                dataSet2.Merge(DataAccess.MyExecuteDataset(str, "Table1").Tables["Table1"]);
            }
            catch
            {
            }
        }
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: ab'c becomes
        /// ab''c.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the report rows in four queries: goods per store, then grouped transactions
        /// before m_frdate, between m_frdate and m_todate, and up to m_todate. Any query failure
        /// closes the wait dialog, shows a message naming the step and returns, leaving the rows
        /// already merged. The caller must clear Table1 first, because quantities are added onto
        /// existing values.
        /// </summary>
        private void FindDB()
        {
            DevExpress.Utils.WaitDialogForm loadform = new DevExpress.Utils.WaitDialogForm();
            // The permission text is spliced between the JOIN's ON condition and WHERE, so it has
            // to continue the ON condition. The store filter below likewise begins with and.
            string _Sqlstore = BOPermit.tblStorePer("01','02");
            // Index 0 of cmb_store adds no store filter; any other index limits the list to the
            // chosen store's id.
            if (cmb_store.SelectedIndex > 0)
            {
                _Sqlstore += "  and id = '" + SqlText(cControlUI.getcomboboxid(cmb_store)) + "' ";
            }
            string sql = "";
            //Hàng hóa
            try
            {
                sql = "SELECT A.piceunit, B.id,B.id_name, A.goods_id, A.full_name, A.grp_name,A.grp_id,B.sizes,B.timeout,A.rtprice FROM tblGoods as A INNER JOIN tblstockinfo as B ON A.goods_id = B.goods_id " + _Sqlstore + " where A.status = 1 ";
                DataTable dt1 = DataAccess.MyExecuteDataTable(sql);
                // With no goods rows there is nothing for the transaction totals to attach to, so
                // the method stops and leaves the grid empty.
                if (dt1.Rows.Count == 0)
                {
                    loadform.Close();
                    return;
                }
                // The Add* helpers update only the row returned by BOObject.AddGridCheckExists for
                // the id and goods_id pair, so these rows must be in place before any transaction
                // is folded in.
                dataSet1.Merge(dt1);

            }
            catch (Exception ex)
            {
                loadform.Close();
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            // The goods filter is discarded here and replaced. For non-admins, every transaction
            // query keeps only rows where the user's branch is the importing or the exporting
            // side.
            _Sqlstore = "";
            if (!cSystemLib.IsAdminUser())
            {
                _Sqlstore = " and (A.imp_id = '" + SqlText(MyVariable.m_global_branchID) + "'  OR A.exp_id = '" + SqlText(MyVariable.m_global_branchID) + "')";
            }
            // Đầu Kỳ
            DataTable dtdk = null;
            try
            {
                // Rows are grouped by goods, both store ids, code, sizes and timeout, so one goods
                // at one store can return several rows. Each of those rows adds into the same grid
                // row.
                sql = " select A.goods_id,sum(A.qtych) as qty,A.imp_id,A.exp_id,A.trans_code,A.sizes,A.timeout From tblTransaction As A  WHERE A.tran_date < '" + MyVariable.m_frdate + "' and A.status =1    " + _Sqlstore + "  GROUP BY A.goods_id,A.imp_id,A.exp_id,A.trans_code,A.sizes,A.timeout";
                dtdk = DataAccess.MyExecuteDataTable(sql);
            }
            catch (Exception ex)
            {
                loadform.Close();
                MessageBox.Show(ex.Message + "  Load danh sách tồn đầu kỳ ");
                return;
            }
            //Nhập xuất trong kỳ
            DataTable dtck = null;
            try
            {
                // BETWEEN includes both ends, while the opening query takes dates strictly before
                // m_frdate. A transaction dated exactly m_frdate therefore counts in the period,
                // not in the opening stock.
                sql = " select A.goods_id ,sum(A.qtych) as qty,A.imp_id ,A.exp_id,A.trans_code,A.sizes,A.timeout From tblTransaction As A WHERE A.tran_date BETWEEN '" + MyVariable.m_frdate + "' AND '" + MyVariable.m_todate + "' and A.status =1 " + _Sqlstore + " GROUP BY A.goods_id,A.imp_id,A.exp_id,A.trans_code,A.sizes,A.timeout";
                dtck = DataAccess.MyExecuteDataTable(sql);
            }
            catch (Exception ex)
            {
                loadform.Close();
                MessageBox.Show(ex.Message + "  Load danh sách nhập xuất trong kỳ ");
                return;
            }
            //Tồn Cuối Kỳ
            DataTable dttck = null;
            try
            {
                // Closing totals also sum pay_amt, which AddTonCuoiNhap adds into end_amt.
                sql = " select A.goods_id ,sum(A.qtych) as qty, sum(A.pay_amt) as amt, A.imp_id,A.exp_id,A.trans_code,A.sizes,A.timeout From tblTransaction As A WHERE A.tran_date <= '" + MyVariable.m_todate + "' and A.status =1  " + _Sqlstore + " GROUP BY A.goods_id,A.imp_id,A.exp_id,A.trans_code,A.sizes,A.timeout";
                dttck = DataAccess.MyExecuteDataTable(sql);
            }
            catch (Exception ex)
            {
                loadform.Close();
                MessageBox.Show(ex.Message + "  Load danh sách tồn cuối kỳ ");
                return;
            }
            // The wait dialog caption changes as each pass starts, so the user sees which step is
            // running.
            loadform.Caption = "Cập nhật số lượng tồn đầu ....";
            // ---------------- Tồn Đầu Kỳ /// ------------------
            string _goods_id = "";
            double amtQty = 0.0;
            double amt = 0.0;
            string _id = "";
            string _trans_code = "";
            string _sizes = "";
            string _timeout = "";
            DataRow[] dr = null;
            // Opening stock is inflows minus outflows before m_frdate. Code '10' sits in both
            // selections, so one grouped row is credited to its imp_id store and debited from its
            // exp_id store. For example, 5 units with imp_id Y and exp_id X give Y +5 and X -5.
            if (dtdk.Rows.Count > 0)
            {
                dr = dtdk.Select("trans_code in('13', '10', '01', '53', '14')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _trans_code = r["trans_code"].ToString().Trim();
                    _sizes = r["sizes"].ToString().Trim();
                    _timeout = r["timeout"].ToString().Trim();
                    amtQty = MyConvert.CVDouble(r["qty"]);
                    _id = r["imp_id"].ToString().Trim();
                    // For codes '01' and '14' the quantity is credited to the exp_id store rather
                    // than the imp_id store.
                    if (_trans_code == "01" || _trans_code == "14") _id = r["exp_id"].ToString().Trim();
                    AddTonNhap(_id, _goods_id, _sizes, _timeout, amtQty);
                }
                dr = dtdk.Select("trans_code in('10','00','11','51','12')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["exp_id"].ToString().Trim();
                    AddTonXuat(_id, _goods_id, _sizes, _timeout, amtQty);
                }
            }
            //-------hàng nhập trong kỳ ----------------------
            if (dtck.Rows.Count > 0)
            {
                //---------------- Hàng nhập từ NCC --------
                loadform.Caption = "Cập nhật số lượng nhập từ nhà cung cấp ....";
                // In-period rows are routed by code into the grid column named in each AddNhapXuat
                // call. Rows whose code is in none of these selections are not counted anywhere.
                dr = dtck.Select("trans_code = '13'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["imp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "imp_ncc_qty");
                }
                //---------------- Hàng nhập Cân đối --------
                loadform.Caption = "Cập nhật số lượng nhập cân đối ....";
                // Code '53' rows are added into imp_ncc_qty as well, so that column totals codes
                // 13, 53 and 10, each under the imp_id store.
                dr = dtck.Select("trans_code = '53'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["imp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "imp_ncc_qty");
                }
                //---------------- Hàng nhập Nội bộ --------
                loadform.Caption = "Cập nhật số lượng nhập chuyển nội bộ ....";
                dr = dtck.Select("trans_code = '10'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["imp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "imp_ncc_qty");
                }
                //---------------- Hàng nhập trả lại --------
                loadform.Caption = "Cập nhật số lượng trả lại ....";
                // Codes '01' and '14' go to imp_resale_qty under the exp_id store, matching how
                // the opening step credits them.
                dr = dtck.Select("trans_code in('01','14')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["exp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "imp_resale_qty");
                }
                //---------------- Xuất trả nhà cung cấp --------
                loadform.Caption = "Cập nhật số lượng xuất trả nhà cung cấp ....";
                // exp_ncc_qty collects codes 11, 51 and 10, each under the exp_id store.
                dr = dtck.Select("trans_code = '11'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["exp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "exp_ncc_qty");
                }
                //------------------ Xuất Bán -------
                loadform.Caption = "Cập nhật số lượng bán hàng ....";
                // Codes '00' and '12' are counted in exp_sale_qty under the exp_id store.
                dr = dtck.Select("trans_code in('00','12')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty = MyConvert.CVDouble(r["qty"]);
                    _id = r["exp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "exp_sale_qty");
                }
                //---------Xuất cân đối--------------------------
                loadform.Caption = "Cập nhật số lượng xuát cân đối ....";
                dr = dtck.Select("trans_code = '51'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["exp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "exp_ncc_qty");
                }
                //------------- Xuất Nội Bộ ---
                loadform.Caption = "Cập nhật số lượng xuát nội bộ ....";
                dr = dtck.Select("trans_code = '10'");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    _id       = r["exp_id"].ToString().Trim();
                    AddNhapXuat(_id, _goods_id, _sizes, _timeout, amtQty, "exp_ncc_qty");
                }
            }

            // ------ Hàng Tồn Cuối KỲ ---------
            if (dttck.Rows.Count > 0)
            {
                // Closing stock repeats the opening logic up to m_todate. Import rows are
                // processed first, so averimppr is already set on the row before AddTonCuoiXuat
                // multiplies by it.
                dr = dttck.Select("trans_code in('13', '10', '01', '53', '14')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id = r["goods_id"].ToString().Trim();
                    _sizes    = r["sizes"].ToString().Trim();
                    _timeout  = r["timeout"].ToString().Trim();
                    amtQty    = MyConvert.CVDouble(r["qty"]);
                    amt       = MyConvert.CVDouble(r["amt"]);
                    _id = r["imp_id"].ToString().Trim();
                    string _ckcode = r["trans_code"].ToString().Trim();
                    if (_ckcode == "01" || _ckcode == "14") _id = r["exp_id"].ToString().Trim();
                    AddTonCuoiNhap(_id, _goods_id, _sizes, _timeout, amtQty, amt);
                }
                //----------------hàng Xuất đến cuối kỳ----------------
                dr = dttck.Select("trans_code in('10','00','11','51','12')");
                foreach (System.Data.DataRow r in dr)
                {
                    _goods_id  = r["goods_id"].ToString().Trim();
                    _sizes     = r["sizes"].ToString().Trim();
                    _timeout   = r["timeout"].ToString().Trim();
                    amtQty     = MyConvert.CVDouble(r["qty"]);
                    amt        = MyConvert.CVDouble(r["amt"]);
                    _id = r["exp_id"].ToString().Trim();
                    AddTonCuoiXuat(_id, _goods_id, _sizes, _timeout, amtQty, amt);
                }
            }
            loadform.Close();
        }
        /// <summary>
        /// Adds qty to begin_qty of the row returned for the id and goods_id pair. Nothing happens
        /// when no row comes back, and errors are shown in a message box instead of stopping
        /// FindDB.
        /// </summary>
        private void AddTonNhap(string _id, string _goods_id, string _sizes, string _timeout, double _qty)
        {

            try
            { 
                DataRow[] r = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"], _id, _goods_id);
                if (r != null && r.Length > 0)
                {
                    r[0]["begin_qty"] = MyConvert.CVDouble(r[0]["begin_qty"]) + _qty;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " AddTonNhap");
            }
        }
        /// <summary>
        /// Mirror of AddTonNhap that subtracts, so begin_qty can go negative when outflows exceed
        /// inflows: 3 in and 5 out give -2.
        /// </summary>
        private void AddTonXuat(string _id, string _goods_id, string _sizes, string _timeout, double _qty)
        {
            try
            { 
                DataRow[] r = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"], _id, _goods_id);
                if (r != null && r.Length > 0)
                {
                    r[0]["begin_qty"] = MyConvert.CVDouble(r[0]["begin_qty"]) - _qty;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " AddTonXuat");
            }
        }
        /// <summary>
        /// Adds qty onto the named column, so the caller chooses the grid column for each
        /// transaction code. A column name that is not in Table1 raises an error, shown with that
        /// name.
        /// </summary>
        private void AddNhapXuat(string _id, string _goods_id, string _sizes, string _timeout, double _qty, string columnName)
        {
            try
            { 
                DataRow[] r = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"], _id, _goods_id);
                if (r != null && r.Length > 0)
                {
                    r[0][columnName] = MyConvert.CVDouble(r[0][columnName]) + _qty;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " " + columnName);
            }
        }
        /// <summary>
        /// Sets averimppr from dataSet2 by goods_id and store id, then adds qty and amt to end_qty
        /// and end_amt. If dataSet2 has no matching row, the [0] index throws before end_qty
        /// changes. That transaction's quantity is then left out and a message appears.
        /// </summary>
        private void AddTonCuoiNhap(string _id, string _goods_id, string _sizes, string _timeout, double _qty, double _amt)
        {
            try
            {
                DataRow[] r = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"], _id, _goods_id);
                if (r != null && r.Length > 0)
                {
                    r[0]["averimppr"] = MyConvert.CVDouble(dataSet2.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and id ='" + _id.Trim() + "'")[0]["averimppr"]);
                    r[0]["end_qty"] = MyConvert.CVDouble(r[0]["end_qty"]) + _qty;
                    r[0]["end_amt"] = MyConvert.CVDouble(r[0]["end_amt"]) + _amt;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " AddTonCuoiNhap");
            }
        }
        /// <summary>
        /// Subtracts qty from end_qty, then recomputes end_amt as averimppr times the new end_qty,
        /// replacing the pay_amt total built by AddTonCuoiNhap. It sets end_amtexp from rtprice the
        /// same way. Example: end_qty 10, qty 3 and averimppr 5000 give end_qty 7 and end_amt
        /// 35000. A pair with no outflow rows keeps its summed pay_amt in end_amt and 0 in
        /// end_amtexp.
        /// </summary>
        private void AddTonCuoiXuat(string _id, string _goods_id, string _sizes, string _timeout, double _qty, double _amt)
        {
            try
            { 
                 DataRow[] r = BOObject.AddGridCheckExists(dataSet1.Tables["Table1"], _id, _goods_id);
                 if (r != null && r.Length > 0)
                 {
                     r[0]["end_qty"] = MyConvert.CVDouble(r[0]["end_qty"].ToString()) - _qty;
                     r[0]["end_amt"] = MyConvert.CVDouble(r[0]["averimppr"]) * MyConvert.CVDouble(r[0]["end_qty"]);
                     r[0]["end_amtexp"] = MyConvert.CVDouble(r[0]["rtprice"]) * MyConvert.CVDouble(r[0]["end_qty"]);
                 }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + " AddTonCuoiXuat");
            }
        }

        /// <summary>
        /// The header text uses the dates of the last load, not whatever the date editors hold now.
        /// It is drawn centred in a band 50 units high across the page width.
        /// </summary>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string text = "Danh sách tồn từ ngày " + MyVariable.m_frdate + "  Đến ngày " + MyVariable.m_todate;
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 16, FontStyle.Bold);

            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(text, Color.Black, r, BorderSide.None);
        }
        /// <summary>
        /// Sets landscape with 50 left/right and 80 top/bottom margins, then builds the document
        /// and opens the preview; the form reaches it through Ctrl+P.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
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
        /// Copies the editor dates into the shared MyVariable fields before FindDB reads them.
        /// Table1 is cleared first because every helper adds onto existing values; without the
        /// Clear, old rows and their totals would stay in place.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            MyVariable.m_frdate = MyConvert.CVDateTime(Txt_FrDate.EditValue);
            MyVariable.m_todate = MyConvert.CVDateTime(Txt_ToDate.EditValue);
            dataSet1.Tables["Table1"].Clear();
            FindDB();
        }
        private void FrmTonByDatetime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Ctrl alone with P triggers printing, because ModifierKeys must equal
            // Keys.Control exactly; Ctrl+Shift+P does nothing.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.P))
            {
                btn_print_Click(this, new EventArgs());
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator, so handle 0 shows 1. Group rows have
        /// negative handles and keep the default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void chk_goods_null_CheckedChanged(object sender, EventArgs e)
        {
            dataSet1.Tables["Table1"].Clear();
            FindDB();
        }

        #region Status
        /// <summary>
        /// Index 1 keeps rows with end_qty above 0, index 2 keeps rows with zero or negative
        /// end_qty, and index 0 adds no filter. The active filter is cleared only while the radio
        /// editor is active, and errors while building the filter are ignored.
        /// </summary>
        private void rdio_status_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (rdio_status.IsEditorActive)
                gridView1.ActiveFilter.Clear();
            try
            {
                if (rdio_status.SelectedIndex == 1)
                {
                    DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo addfilter =
                        new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(gridView1.Columns["end_qty"],
                            new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[end_qty] > 0 ", ""));
                    gridView1.ActiveFilter.Add(addfilter);
                }
                if (rdio_status.SelectedIndex == 2)
                {
                    DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo addfilter =
                        new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo(gridView1.Columns["end_qty"],
                            new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[end_qty] <= 0 ", ""));
                    gridView1.ActiveFilter.Add(addfilter);
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Writes the focused row's qtytem into the first Table1 row with the same goods_id, even
        /// if several stores list that goods. AcceptChanges then commits it, so the row no longer
        /// counts as modified, and labels are printed from the list.
        /// </summary>
        private void btnIntem_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            string goods_id = BOObject.GetRowCellValueString(gridView1, "goods_id");
            double qtytem = BOObject.GetRowCellValueDouble(gridView1, "qtytem");
            DataRow[] r = dataSet1.Tables["Table1"].Select("goods_id = '" + goods_id + "'");
            r[0]["qtytem"] = qtytem;
            dataSet1.AcceptChanges();
            BOPrint.PrintTemFromListGoods(gridView1, dataSet1);
        }
    }
}
