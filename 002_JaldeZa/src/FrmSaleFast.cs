/*
 * A point-of-sale form that settles the selected lines of a table or room. The constructor wires
 * the customer and store pickers and caches goods whose discount window covers the current date.
 * On load it fills the goods, groups and day's sales lists. Payment flows from btn_thanhtoan_Click
 * into InsTransaction, which writes one stock transaction per selected line in Table1 and marks
 * those quantities paid in tblTableInfo, rolling back on failure. InsTblAcctrans then writes the
 * matching accounting record, and the receipt is printed. Keyboard shortcuts in FrmPos_KeyDown
 * reach the same actions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Globalization;
using System.Media;
using System.Management;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using System.Data.SqlClient;
using DevExpress.LookAndFeel;

namespace JaldeZa
{
    public partial class FrmSaleFast : DevExpress.XtraEditors.XtraForm
    {
        internal GridControl Grd_table;
        internal GridView TransDetail;
        private GridColumn colid;
        private GridColumn coldescription;
        private GridColumn colqty;
        private GridColumn colamount;
        private GridColumn coldis_amt;
        private GridColumn gridColumn1;
        private LabelControl lbl_table_id;
        private System.Windows.Forms.GroupBox groupBox1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton btn_print_bep;
        private System.Windows.Forms.ImageList SmallImage;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage2;
        private GridColumn gridColumn2;
        private RepositoryItemButtonEdit @add;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit del;
        private GridColumn gridColumn4;
        private RepositoryItemButtonEdit reAdd;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SimpleButton btn_thanhtoan;
        internal TextEdit Lbl_tralai;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        internal TextEdit Lbl_tiennhan;
        internal TextEdit Lbl_totalDisAmt;
        internal TextEdit Lbl_TotalPay;
        private LabelControl labelControl8;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        internal TextEdit Lbl_TotalAmt;
        private LabelControl labelControl2;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private SimpleButton btn_end;
        private LabelControl labelControl16;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private LabelControl labelControl15;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage xtraTabPage6;
        private XtraTabPage xtraTabPage7;
        private SimpleButton btn_ckAll;
        private System.Windows.Forms.Panel panel2;
        private SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel3;
        private GridColumn gridColumn5;
        private RepositoryItemButtonEdit btn_upd;
        private XtraTabPage xtraTabPage5;
        internal LabelControl labelControl27;
        internal ComboBoxEdit cmb_store;
        private GridColumn gridColumn6;
        private RepositoryItemButtonEdit btn_addd;
        internal LabelControl labelControl3;
        internal TextEdit txt_cusDisPer;
        internal LabelControl lbl_point;
        internal TextEdit txt_cus_disAmt;
        private SimpleButton btn_EditCus;
        private SimpleButton btn_addcus;
        internal LabelControl lbl_cs_name;
        internal LabelControl lbl_cs_type;
        internal TextEdit txt_cs_id;
        internal LabelControl labelControl20;
        private SearchLookUpEdit search_cs_id;
        private GridView gridView1;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        internal LabelControl labelControl28;
        private RepositoryItemButtonEdit btn_RowQtyPay;
        private LabelControl labelControl30;
        private LabelControl labelControl29;
        private RepositoryItemTextEdit txt_rowDis;
        internal GridControl gridControl1;
        internal GridView gridView3;
        private GridColumn coltrans_num;
        private GridColumn coltran_date;
        private GridColumn coltran_time;
        private GridColumn coldis_amt1;
        private GridColumn colrtprice;
        private GridColumn colpay_amt;
        private GridColumn coltable_id;
        private GridColumn colqty1;
        private GridColumn colfloor_name;
        private GridColumn colimp_name;
        private GridColumn colphone;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private SimpleButton btn_ck;
        private GridColumn gridColumn9;
        /// <summary>
        /// Holds "Table1", the lines of the current table that can be paid (qty, ok, goods_id,
        /// table_id, prices), and "Table3", the goods with an active discount loaded in the
        /// constructor.
        /// </summary>
        private DataSet dataSet_table;
        private DataTable dataTable1;
        private DataColumn goods_id;
        private DataColumn dataColumn3;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private DataColumn dataColumn9;
        private DataColumn dataColumn5;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn51;
        private DataColumn dataColumn52;
        private DataColumn dataColumn53;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn61;
        private DataColumn dataColumn62;
        private DataColumn dataColumn63;
        private DataColumn dataColumn67;
        private DataColumn dataColumn78;
        private DataColumn dataColumn79;
        private DataColumn dataColumn115;
        private DataColumn dataColumn120;
        private DataColumn dataColumn123;
        private DataTable dataTable9;
        private DataColumn dataColumn64;
        private DataColumn dataColumn65;
        private DataColumn dataColumn66;
        private DataTable dataTable11;
        private DataColumn dataColumn108;
        private DataColumn dataColumn109;
        private DataColumn dataColumn110;
        private DataColumn dataColumn111;
        private DataColumn dataColumn112;
        private DataColumn dataColumn113;
        private DataColumn dataColumn114;
        private DataTable dataTable12;
        private DataColumn dataColumn104;
        private DataColumn dataColumn105;
        private DataColumn dataColumn106;
        private DataColumn dataColumn107;
        private DataColumn dataColumn121;
        private DataColumn dataColumn122;
        private DataTable dataTable13;
        private DataColumn dataColumn102;
        private DataColumn dataColumn103;
        /// <summary>
        /// Receives the day's transaction summary through LoadTrans.
        /// </summary>
        private DataSet dataSet_trans;
        private DataTable dataTable3;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn116;
        private DataColumn dataColumn117;
        private DataColumn dataColumn118;
        private DataColumn dataColumn119;
        private DataColumn dataColumn124;
        private DataColumn dataColumn125;
        private System.Windows.Forms.ImageList imgGoods;
        private String sSql = null;
        String _gs_table_name = "";
        private SimpleButton[] buttomArray = null;
        private SimpleButton[] buttomArrayGrp = null;
        private int btn_index = 0;
        private string full_name = "";
        private string pice_unit = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later call binds to controls it
        /// creates. The customer box, its search popup and the store combo are set up before the
        /// discount cache is filled.
        /// </summary>
        public FrmSaleFast()
        {
            try
            {
                InitializeComponent();
                BOtblStore.AutoComplate(txt_cs_id, "09");
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.FormatGridQty(TransDetail);
                // Table3 is cleared before the query runs, so if the query throws, the empty catch
                // leaves Table3 empty rather than stale. Only goods with status 1 whose
                // dis_frmdate..dis_todate range includes the current working date are loaded.
                try { dataSet_table.Tables["Table3"].Clear(); dataSet_table.Tables["Table3"].Merge(DataAccess.MyExecuteDataset("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '" + MyVariable.m_global_cur_date + "' and dis_todate >='" + MyVariable.m_global_cur_date + "' and status = 1", "Table3").Tables["Table3"]); }
                catch { }
            }
            catch (System.Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// The grid status, goods list, goods groups and day's sales are loaded in that order.
        /// Column formatting is reapplied at the end so it also covers the freshly bound data.
        /// </summary>
        private void FrmStrList_Load(object sender, EventArgs e)
        {
            try
            {
                DevUtil.StatusPay(TransDetail);
                LoadListGoods("", "", "");
                LoadGoodsGrp();
                LoadTrans("");
                // Column index 10 of TransDetail is shown only when the m_tachphieu setting is on.
                // Reordering the grid columns would change which column this toggles.
                TransDetail.Columns[10].Visible = MyVariable.m_tachphieu;
                BOObject.FormatGridQty(TransDetail);
            }
            catch (System.Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Fetches the sales summary for the current working date and merges it into dataSet_trans.
        /// It does this only when the query returned at least one row, so an empty result leaves
        /// the existing rows untouched.
        /// </summary>
        private void LoadTrans(string trans_num)
        {
            DataTable tbl = BOtblTransaction.GetSumTransInfo(MyVariable.m_global_cur_date, "");
            if (tbl.Rows.Count > 0)
            {
                dataSet_trans.Merge(tbl);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Pays the current table. The checks run in this order, and any failure stops the sale:
        /// the trial check, a non-empty grid, user confirmation, and at least one Table1 row with
        /// qty &gt; 0 and ok = true.
        /// </summary>
        private void btn_thanhtoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            if (cSystemLib.NewMsgBox("Bạn chắc chắn thanh toán " + lbl_table_id.Text + " ?", 2) != DialogResult.OK) return;
            if (dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true").Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn thanh toán");
                return;

            }
            if (dataSet_table.Tables["Table1"].Rows.Count < 1) { DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn"); return; }

            string username = MyVariable.m_global_username;
            int user_id = cSystemLib.GetUserID(ref username);
            double TotalAmt = MyConvert.CVDouble(Lbl_TotalPay.Text);
            // By default the customer is treated as paying the full total. Then begin_amt and
            // end_amt stay 0.
            double pay_cus_amt = TotalAmt, begin_amt = 0, end_amt = 0;
            string _expid = cControlUI.getcomboboxid(cmb_store);
            string _expname = cControlUI.getcomboboxName(cmb_store);
            string _cs_id = txt_cs_id.Text.Trim();
            string _cs_type = "";
            // In stock-only mode the store's current balance becomes begin_amt. A named customer
            // gets a FrmPayCus dialog, and cancelling it aborts the payment. The unpaid part is
            // added to the balance, for example begin 500000, total 300000, paid 200000 gives end
            // 600000.
            if (MyVariable.m_pos_only_stock)
            {
                begin_amt = cAccount.EndAmount(_expid);
                end_amt = begin_amt;
                if (!string.IsNullOrEmpty(_cs_id))
                {
                    FrmPayCus _frm = new FrmPayCus(_cs_id, _cs_type, TotalAmt, false, "");
                    _frm.ShowDialog(); if (!_frm.OK) return;
                    pay_cus_amt = MyConvert.CVDouble(_frm.txt_PayCusAmt.EditValue);
                    end_amt = begin_amt + (TotalAmt - pay_cus_amt);
                }
            }

            string _table_id = lbl_table_id.Text.Trim();

            using (DevExpress.Utils.WaitDialogForm _dlg = new DevExpress.Utils.WaitDialogForm())
            {
                _dlg.Caption = MyVariable.m_waitdlg;
                double pay_disAmt = System.Convert.ToDouble(Lbl_totalDisAmt.Text);
                // Tao Phiếu xuất bán hàng
                string transCode = MyConstant.STORE.POS; // Đạng phiếu Xuất bán hàng
                // The "P" sequence supplies the new transaction number. InsTransaction then
                // advances the sequence with UpdTransNum("P").
                string _trnum = cStockLib.Gen_TransNum("P");
                string _remark = "Giao dịch bán hàng";
                string remark = "";
                double pay_amt = MyConvert.CVDouble(Lbl_tiennhan.Text);
                double pay_rem = MyConvert.CVDouble(Lbl_tralai.Text);
                try
                {
                    // A received amount below 1 is replaced by the total to pay, so an empty cash
                    // box counts as exact payment.
                    if (System.Convert.ToDouble(pay_amt) < 1) { pay_amt = MyConvert.CVDouble(Lbl_TotalPay.Text); }
                }
                catch { }
                string _time_in = System.DateTime.Now.ToString("HH:mm");
                try
                {
                    _time_in = "";
                }
                catch { }

                string _time_out = System.DateTime.Now.ToString("HH:mm");
                try
                {
                    _time_out = "";
                }
                catch { }

                double impr = 0;

                string _tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                string _tran_time = cSystemLib.gettime();

                // The accounting record and printing happen only if every line was written. On
                // failure InsTransaction has already reverted its own changes, and the form stays
                // open.
                bool ret = InsTransaction(_trnum, transCode, _tran_date, _tran_time, _cs_id, _expid, _cs_type, _expname, TotalAmt, pay_cus_amt, begin_amt, end_amt, _remark, user_id, username, remark);
                if (ret)
                {
                    // Nhap vao bang tblAccTrans
                    InsTblAcctrans(_trnum, transCode, _tran_date, _tran_time, _cs_id, _expid, TotalAmt, pay_cus_amt,
                            _remark, user_id, username, _expid, _expname);
                    // in
                    _dlg.Close();
                    // Prints the receipt once, and a second copy when m_pos_Print_lien is set. The
                    // day's summary is reloaded afterwards so the new sale shows up.
                    BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, false);
                    if (MyBranch.m_pos_Print_lien) BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, false);
                    LoadTrans(_trnum);
                }
            }
        }
        /// <summary>
        /// Writes one tblTransaction row per selected Table1 line, all sharing _trnum and numbered
        /// 1, 2, … in Recnum. After each successful insert it marks the quantity paid on the table
        /// and updates stock. Lines already marked paid are collected in _paid, so a later failure
        /// can undo them. Returns false on the first failed insert or exception, and true only when
        /// every line succeeded.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time,
            string _impid, string _expid, string _impname, string _expname, double _TotalAmt,
            double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark, int _user_id,
            string _user_name, string _branch_id)
        {
            tblTransaction _trans = null;
            int i = 0;
            System.Collections.Generic.List<tblTransaction> _paid = new System.Collections.Generic.List<tblTransaction>();
            DevExpress.Utils.WaitDialogForm _dlg = new DevExpress.Utils.WaitDialogForm();
            // The transaction number is published through MyVariable.m_trnum, and the sequence is
            // advanced before any line is written. A sale that fails later still consumes its
            // number.
            MyVariable.m_trnum = _trnum;
            cStockLib.UpdTransNum("P");
            try
            {

                // Only rows that are ticked and have a positive quantity are paid. The same filter
                // is used by the caller's pre-check.
                foreach (DataRow _row in dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true"))
                {
                    i++;
                    _dlg.Caption = MyVariable.m_waitdlg + " " + i;
                    _trans = new tblTransaction();
                    _trans.Tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                    _trans.Tran_time = cSystemLib.gettime();
                    _trans.Trans_num = _trnum;
                    _trans.Goods_id = MyConvert.CVString(_row["goods_id"]);
                    _trans.Sizes = "";
                    _trans.Piceunit = MyConvert.CVString(_row["piceunit"]);

                    _trans.Trans_code = _trcode;
                    _trans.Voucher = "";
                    _trans.Invoice = "";
                    _trans.Exp_id = _expid;
                    _trans.Imp_id = _impid;
                    _trans.Exp_name = _expname;
                    _trans.Imp_name = _impname;
                    _trans.Kit_qty = 0;
                    _trans.Kit_id = "";
                    _trans.Iskit = false;
                    _trans.Qty = MyConvert.CVDouble(_row["qty"]);
                    _trans.Piceunit_name = "";
                    _trans.Packqty = 0;
                    _trans.Reqty = 0;
                    _trans.Packunit = "";
                    _trans.Packunit_name = "";
                    // Both import prices come from the store's average import price for the goods,
                    // read once per line at the time of sale.
                    _trans.Impprice = BOtblStockInfo.averimppr(_expid, _trans.Goods_id);
                    _trans.Imppricech = BOtblStockInfo.averimppr(_expid, _trans.Goods_id);
                    _trans.Expprice = MyConvert.CVDouble(_row["expprice"]);
                    _trans.Exppricech = MyConvert.CVDouble(_row["expprice"]);
                    _trans.Amount = MyConvert.CVDouble(_row["amount"]);
                    _trans.Pay_amt = MyConvert.CVDouble(_row["pay_amt"]);
                    _trans.Dis_percent = MyConvert.CVDouble(_row["dis_percent"]);
                    _trans.Dis_amt = MyConvert.CVDouble(_row["dis_amt"]);
                    _trans.Disqty_amt = 0;
                    _trans.Discus_amt = 0;
                    _trans.Disqty_percent = 0;
                    _trans.Discus_percent = 0;
                    _trans.Vat_amt = 0;
                    _trans.Vat_percent = 0;
                    _trans.Tax_code = "";
                    _trans.Surplus = 0;
                    _trans.Remark = _remark;
                    _trans.Status = true;
                    _trans.User_id = _user_id;
                    _trans.User_name = _user_name;
                    _trans.Station_id = 0;
                    _trans.Station_name = SystemInformation.ComputerName;
                    _trans.Fullname = "";
                    _trans.Phone = "";
                    _trans.Recnum = i.ToString();
                    // The cash received, the change, the customer debit/credit and the balance
                    // amounts are the same on every line of one sale. They are whole-sale values,
                    // not per-line values.
                    _trans.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                    _trans.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    _trans.Debit_amt = _TotalAmt;
                    _trans.Credit_amt = _pay_cus_amt;
                    _trans.End_amt = _end_amt;
                    _trans.Begin_amt = _begin_amt;
                    _trans.Free = 0;
                    // Branch_id takes the last argument the caller passes.
                    _trans.Branch_id = _branch_id;
                    _trans.Timeout = "";
                    _trans.Table_id = MyConvert.CVString(_row["table_id"]);
                    _trans.Incl_dis = true;
                    _trans.Incl_vat = true;
                    _trans.Ck_afvat = true;
                    _trans.Httt = "TM";
                    // The quantity is converted from the line's unit into the stock unit. That
                    // converted quantity drives Qtych, the per-stock-unit export price, the stock
                    // update and the margin.
                    double qtyChange = BOObject.QtyChange(_trans.Goods_id, _trans.Piceunit, _trans.Qty);
                    _trans.Qtych = qtyChange;
                    _trans.Exppricech = MyConvert.DivisionPr(_trans.Expprice, qtyChange, _trans.Qty);
                    // The margin is the line's payment less cost in stock units. For example,
                    // pay_amt 100000 with an import price of 30000 and qtyChange 2 gives a surplus
                    // of 40000.
                    _trans.Surplus = _trans.Pay_amt - _trans.Impprice * qtyChange;
                    bool ret = false;

                    ret = BOtblTransaction.Insert(_trans);
                    if (ret)
                    {
                        // SQL Server evaluates every SET expression with the pre-update values. So
                        // with qty 5, qtypay 1 and 3 being paid, qtypay becomes 4 and amount
                        // becomes rtprice × (5 − 1 − 3) = rtprice × 1, the still-unpaid value.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set qtypay = qtypay + " + _trans.Qty.ToString(CultureInfo.InvariantCulture) + ", amount = rtprice * (qty-qtypay-" + _trans.Qty.ToString(CultureInfo.InvariantCulture) + ")  where id ='" + EscapeSql(_trans.Table_id) + "' and goods_id ='" + EscapeSql(_trans.Goods_id) + "'");
                        // Recorded only after the table update, so RevertTablePay undoes exactly
                        // the rows this loop has changed.
                        _paid.Add(_trans);
                        // Runs after the qtypay update and sees its new value. IsPay is set only
                        // once the whole quantity of that goods on that table has been paid.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set IsPay = 1 where id ='" + EscapeSql(_trans.Table_id) + "' and goods_id ='" + EscapeSql(_trans.Goods_id) + "' and qty - qtypay = 0");

                        // Update stockinfo
                        if (_trans.Iskit)
                            BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, _trans.Exp_name, _trans.Goods_id, _trans.Sizes, _trans.Timeout, qtyChange, _trans.Iskit);
                        else
                            BOtblTransaction.UpdateStockinfo(_expid, _trans.Exp_name, _trans.Goods_id, _trans.Sizes, _trans.Timeout, "sale_qty", "sale_amt", qtyChange, qtyChange * _trans.Impprice, "update stockinfo exp");
                    }
                    else
                    {
                        // On a failed insert the user is told which goods failed, earlier table
                        // updates are reverted, and the stock rollback runs before returning
                        // false.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + _trans.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        RevertTablePay(_paid);
                        // The rollback needs the reversal to succeed before the stock rows are
                        // deleted. Table rows already updated by earlier iterations are
                        // reverted first.
                        if (!_trans.Iskit)
                            if (BOtblTransaction.RollBackSaleQty(_trnum))
                                BOtblTransaction.DeleteOldStkTran(_trnum);
                        _dlg.Close(); 
                        return false;
                    }
                    _dlg.Close();
                }
            }
            catch (Exception e)
            {
                // An exception anywhere in the loop takes the same undo path as a failed insert.
                // The stock rollback here is not limited to non-kit lines.
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + e.Message);
                RevertTablePay(_paid);
                if (BOtblTransaction.RollBackSaleQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                _dlg.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Undoes the table updates of InsTransaction for each recorded line. Again pre-update
        /// values are used, so with qty 5, qtypay 4 and 3 being reverted, qtypay returns to 1 and
        /// amount to rtprice × (5 − 4 + 3) = rtprice × 4. IsPay is cleared unconditionally.
        /// </summary>
        private static void RevertTablePay(System.Collections.Generic.List<tblTransaction> paid)
        {
            foreach (tblTransaction _p in paid)
            {
                string q = _p.Qty.ToString(CultureInfo.InvariantCulture);
                DataAccess.MyExecuteNonQuery("update tblTableInfo set qtypay = qtypay - " + q + ", amount = rtprice * (qty-qtypay+" + q + "), IsPay = 0 where id ='" + EscapeSql(_p.Table_id) + "' and goods_id ='" + EscapeSql(_p.Goods_id) + "'");
            }
        }
        /// <summary>
        /// Builds the single accounting record for the sale. Voucher and Stk_trannum both carry the
        /// stock transaction number, which ties this record to the tblTransaction rows. Amount is
        /// the sale total and Paycus_amt is what the customer paid. Returns the result of
        /// BOtblAccTrans.UpdFormSale.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
            string _impid, string _expid, double _TotalAmt,
            double _pay_cus_amt, string _remark, int _user_id,
            string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans _tbl = new tblAccTrans();
            _tbl.Trans_num = _trnum;
            _tbl.Stk_trannum = _trnum;
            _tbl.Tran_date = _tran_date;
            _tbl.Trans_code = _trcode;
            _tbl.Tran_time = _tran_time;
            _tbl.Iscredit = 0;
            _tbl.Voucher = _trnum;
            _tbl.Id = _impid;
            _tbl.Store_id = _expid;
            _tbl.Corracc_id = _branch_id;
            _tbl.Corracc_name = _branch_name;
            _tbl.Amount = _TotalAmt;
            _tbl.Forex_id = "";
            _tbl.Exchange_rate = 0;
            // The customer name is read from the form label at the moment of saving, not passed in
            // by the caller.
            _tbl.Fullname = lbl_cs_name.Text.Trim();
            _tbl.Cs_idnumber = "";
            _tbl.Address = "";
            _tbl.Phone = "";
            _tbl.Remark = _remark;
            _tbl.User_id = _user_id;
            _tbl.User_name = _user_name;
            _tbl.Paycus_amt = _pay_cus_amt;
            _tbl.Branch_id = _branch_id;
            _tbl.Status = true;
            _tbl.Khoan_id = "";
            _tbl.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(_tbl);
        }
        /// <summary>
        /// Numbers data rows from 1 in the row indicator. Handles below zero are left with their
        /// default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Same 1-based row numbering as TransDetail, applied to the customer search grid.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Keyboard shortcuts for the form. Each key is tested separately, so only one branch acts
        /// per key press. F7 refuses to pay until a table is chosen.
        /// </summary>
        private void FrmPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                if (string.IsNullOrEmpty(lbl_table_id.Text)) { DevExpress.XtraEditors.XtraMessageBox.Show("Bạn phải chọn Bàn trước khi dùng tính năng này"); return; }
                btn_thanhtoan_Click(this, new EventArgs());
            }

            // Ctrl+Z switches to the customer tab and opens the customer search popup.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                search_cs_id.ShowPopup();
            }

            // chuyển qua tab
            if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
            }
            if (e.KeyCode == Keys.F11)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            if (e.KeyCode == Keys.F12)
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
            // F6 switches to the customer tab and opens the add-customer action. F3 runs the same
            // action as the check-all button.
            if (e.KeyCode == Keys.F6)
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                btn_addcus_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F3) { btn_ckAll_Click(this, new EventArgs()); }

            // F9 asks for the amount received, prefilled with the total to pay. A zero answer
            // leaves the fields unchanged. Otherwise change is received minus total, for example
            // 200000 for a total of 150000 gives 50000. Conversion errors are ignored.
            if (e.KeyCode == Keys.F9)
            {
                double total_amount = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                frmPaygoods _frm = new frmPaygoods(total_amount);
                _frm.txt_paycus.Text = Lbl_TotalPay.EditValue.ToString();
                _frm.ShowDialog();
                try
                {
                    double _paycusamt = MyConvert.CVDouble(_frm.txt_paycus.EditValue);
                    if (_paycusamt == 0) return;
                    Lbl_tiennhan.Text = _paycusamt.ToString();
                    Lbl_tralai.Text = (_paycusamt - total_amount).ToString();

                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Sets the report title for a kitchen order slip and requires at least one ticked line
        /// with positive quantity. An empty grid or no selected lines stops with a message.
        /// </summary>
        private void btn_print_bep_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {
                MyVariable.m_title = "PHIẾU GỌI MÓN";

                DataRow[] _rows = dataSet_table.Tables["Table1"].Select("OK = true and qty > 0");
                if (_rows.Length == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn in bếp"); return; }
            }
            catch { }
        }
        /// <summary>
        /// Keeps the quantity to pay within what is still unpaid. If qty exceeds qtytmp − qtypay,
        /// the first Table1 row for that goods and table is reset to the remainder. For example,
        /// qtytmp 5 and qtypay 2 with 4 entered resets qty to 3.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                try
                {
                    string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                    string _table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                    double _qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                    double _qtypay = BOObject.GetRowCellValueDouble(TransDetail, "qtypay");
                    double _qtytmp = BOObject.GetRowCellValueDouble(TransDetail, "qtytmp");
                    if (_qty > (_qtytmp - _qtypay))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Số lượng thanh toán phải nhỏ hơn số lượng bán");
                        DataRow[] _r1 = dataSet_table.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and table_id ='" + _table_id + "'");
                        _r1[0]["qty"] = _qtytmp - _qtypay;
                        // AcceptChanges commits the corrected quantity as the row's current value,
                        // so the row does not stay flagged as modified.
                        dataSet_table.Tables["Table1"].AcceptChanges();
                    }
                }
                catch { }
                // Discounts are recalculated after every cell change, whether or not the quantity
                // had to be corrected. Failures in the check above do not prevent this.
                CalDiscount();
            }
            catch { }
        }
    }
}
