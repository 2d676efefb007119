/*
 * Edits a balancing stock-in voucher in a grid of lines held in one DataTable, "Table1", inside
 * dataSet1. The constructor either shows a fresh "K" number or loads a saved voucher through
 * LoadTrans. AddLine and DelLine change the table as goods are scanned. save turns each row into a
 * tblTransaction through NewTrans, inserts it, and updates the store's average cost and stock. The
 * static helpers take the table and controls as arguments rather than reading form fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Balancing stock-in voucher (nhập cân đối, trans_code 53), the counterpart of FrmExportBal:
    /// goods enter one store at its average cost. Called with an empty number for a new voucher
    /// (numbered from the "K" counter) or with a saved number and _isEdit true to change it.
    /// </summary>
    public partial class FrmFromBal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// After a successful save, a new FrmListFromBal is loaded into this form; when it is null,
        /// that reload is skipped.
        /// </summary>
        private Form parent;
        /// <summary>
        /// Set only when an existing voucher is opened; save takes the number from Txt_TransNum
        /// instead.
        /// </summary>
        private string trnum = string.Empty;
        private bool isEdit = false;
        /// <summary>
        /// Becomes true only after every line has been inserted, just before the form closes.
        /// </summary>
        public bool isOK = false;
        internal DataSet dataSet1 = new DataSet();

        public FrmFromBal(string _trnum, bool _isEdit, Form _parent)
        {
            InitializeComponent();
            isEdit = _isEdit; parent = _parent;
            // The table must exist before the grid is bound and before LoadTrans adds rows to it.
            dataSet1.Tables.Add(NewLineTable());
            GrdTran.DataSource = dataSet1.Tables["Table1"];
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            // The store combo is filled before LoadTrans so that SelectedItem can find the saved
            // imp_id among its items.
            BOtblBranch.AddComboBoxEdit(cmb_imp_id, string.Empty, false, true, MyVariable.m_global_branchID);
            if (string.IsNullOrEmpty(_trnum))
            {
                // The number is only displayed here; the "K" counter is advanced in save, after
                // its checks pass.
                Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            }
            else
            {
                trnum = _trnum;
                Txt_TransNum.Text = _trnum;
                // _store2 is null because this voucher has a single store, read from the "imp_id"
                // field.
                LoadTrans(dataSet1.Tables["Table1"], trnum, cmb_imp_id, "imp_id", null, Txt_Remark, txt_tran_date);
            }
        }

        private void FrmFromBal_Load(object sender, EventArgs e)
        {
            // The goods box gets focus on load so that entry can begin at once.
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>The voucher lines being edited, one row per goods and unit.</summary>
        internal static DataTable NewLineTable()
        {
            // Every handler finds the lines by the name "Table1", so it must match the lookups in
            // the constructor, btnAdd_Click, btn_delRow_Click and save.
            DataTable tb = new DataTable("Table1");
            foreach (string c in new string[] { "goods_id", "full_name", "piceunit", "piceunit_name", "sizes", "timeout" })
                tb.Columns.Add(c, typeof(string));
            tb.Columns.Add("qty", typeof(double));
            tb.Columns.Add("impprice", typeof(double));
            return tb;
        }

        /// <summary>
        /// Fills the lines and header of a saved voucher; _store2 is the second store of a transfer.
        /// </summary>
        internal static void LoadTrans(DataTable _tb, string _trnum, ComboBoxEdit _store, string _storeField, ComboBoxEdit _store2, TextEdit _remark, DateEdit _date)
        {
            DataTable dt = BOtblTransaction.GetTransInfo(_trnum, "");
            // When nothing is found, the table stays empty and the header keeps the constructor's
            // values; a later save then stops at the empty-lines check.
            if (dt == null || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum);
                return;
            }
            // Header fields come from the first row only; every row, including the first, becomes
            // a line.
            DataRow h = dt.Rows[0];
            BOtblBranch.SelectedItem(_store, MyConvert.CVString(h[_storeField]).Trim());
            if (_store2 != null) BOtblBranch.SelectedItem(_store2, MyConvert.CVString(h["imp_id"]).Trim());
            _remark.Text = MyConvert.CVString(h["remark"]);
            _date.EditValue = MyConvert.CVDateTime(h["tran_date"]);
            // Rows are copied as they are, so a saved voucher with the same goods and unit twice
            // shows two lines, unlike AddLine, which merges them.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow r = _tb.NewRow();
                r["goods_id"] = MyConvert.CVString(dr["goods_id"]).Trim();
                r["full_name"] = MyConvert.CVString(dr["full_name"]);
                r["piceunit"] = MyConvert.CVString(dr["piceunit"]).Trim();
                r["piceunit_name"] = MyConvert.CVString(dr["piceunit_name"]);
                r["sizes"] = MyConvert.CVString(dr["sizes"]);
                r["timeout"] = MyConvert.CVString(dr["timeout"]);
                r["qty"] = MyConvert.CVDouble(dr["qty"]);
                r["impprice"] = MyConvert.CVDouble(dr["impprice"]);
                _tb.Rows.Add(r);
            }
        }

        /// <summary>
        /// Adds the typed goods (id or barcode) with the typed quantity; the same goods and unit
        /// again only raises the quantity. The price starts at the store's average cost.
        /// </summary>
        internal static bool AddLine(DataTable _tb, TextEdit _goods, TextEdit _qty, string _store_id)
        {
            string sizeList = "", sizeType = "";
            DataRow g = BOtblGoods.GoodsInfo(_goods.Text.Trim(), ref sizeList, ref sizeType);
            if (g == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return false;
            }
            double qty = MyConvert.CVDouble(_qty.Text);
            // Zero or negative quantities are rejected before the table is touched.
            if (qty <= 0)
            {
                XtraMessageBox.Show("Số lượng phải lớn hơn 0");
                return false;
            }
            string goods_id = MyConvert.CVString(g["goods_id"]).Trim();
            string unit = MyConvert.CVString(g["piceunit"]).Trim();
            // The match uses both goods_id and piceunit. With a row of A01 in unit U at quantity
            // 2, adding A01 in U with quantity 3 gives 5, and that row's impprice is kept.
            foreach (DataRow r in _tb.Rows)
            {
                if (MyConvert.CVString(r["goods_id"]) == goods_id && MyConvert.CVString(r["piceunit"]) == unit)
                {
                    r["qty"] = MyConvert.CVDouble(r["qty"]) + qty;
                    return true;
                }
            }
            DataRow n = _tb.NewRow();
            n["goods_id"] = goods_id;
            n["full_name"] = MyConvert.CVString(g["full_name"]);
            n["piceunit"] = unit;
            n["piceunit_name"] = MyConvert.CVString(g["piceunit_name"]);
            n["sizes"] = "";
            n["timeout"] = "";
            n["qty"] = qty;
            // The average cost is read for the store chosen at the moment the line is added;
            // changing the store later does not reprice existing lines.
            n["impprice"] = BOtblStockInfo.averimppr(_store_id, goods_id);
            _tb.Rows.Add(n);
            return true;
        }

        /// <summary>A transaction line with the fields every stock voucher line carries.</summary>
        internal static tblTransaction NewTrans(DataRow dr, string _trnum, string _trcode, string _tran_date, string _tran_time, string _remark, int _recnum)
        {
            tblTransaction data = new tblTransaction();
            data.Tran_date = _tran_date; data.Tran_time = _tran_time; data.Trans_num = _trnum; data.Trans_code = _trcode;
            data.Goods_id = MyConvert.CVString(dr["goods_id"]);
            data.Fullname = MyConvert.CVString(dr["full_name"]);
            data.Sizes = MyConvert.CVString(dr["sizes"]); data.Timeout = MyConvert.CVString(dr["timeout"]);
            data.Piceunit = MyConvert.CVString(dr["piceunit"]); data.Piceunit_name = MyConvert.CVString(dr["piceunit_name"]);
            data.Qty = MyConvert.CVDouble(dr["qty"]);
            // Qtych is the quantity after QtyChange; save divides Pay_amt by it to get the
            // per-unit prices.
            data.Qtych = BOObject.QtyChange(data.Goods_id, data.Piceunit, data.Qty);
            // Fields that this voucher does not use are set to empty strings.
            data.Voucher = ""; data.Invoice = ""; data.Ref = ""; data.Kit_id = ""; data.Tax_code = ""; data.Phone = ""; data.Table_id = "";
            data.Packunit = ""; data.Packunit_name = ""; data.Httt = "";
            data.Remark = _remark; data.Status = true;
            data.User_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            data.User_name = MyConvert.CVString(MyVariable.m_global_username);
            data.Station_name = SystemInformation.ComputerName;
            // _recnum is the 1-based position of the line in the order that save walks the table.
            data.Recnum = _recnum.ToString();
            data.Branch_id = MyVariable.m_global_branchID;
            data.Ck_afvat = true;
            return data;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The store is required first because AddLine prices the new line from that store's
            // average cost.
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (AddLine(dataSet1.Tables["Table1"], Txt_GoodsId, Txt_Qty, cControlUI.getcomboboxid(cmb_imp_id)))
            {
                // Only a successful add clears the goods and resets the quantity to 1; after a
                // failure, the input stays for correction.
                Txt_GoodsId.Text = ""; Txt_Qty.Text = "1";
            }
            BOObject.Focus(Txt_GoodsId);
        }

        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in either the goods or the quantity box adds the line.
            if (e.KeyCode == Keys.Return) btnAdd_Click(this, EventArgs.Empty);
        }

        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnAdd_Click(this, EventArgs.Empty);
        }

        private void btn_delRow_Click(object sender, EventArgs e)
        {
            DelLine(dataSet1.Tables["Table1"], TransView);
        }

        /// <summary>Removes the line of the focused goods and unit.</summary>
        internal static void DelLine(DataTable _tb, DevExpress.XtraGrid.Views.Grid.GridView _view)
        {
            // The focused row's goods and unit values identify the line; when duplicates exist, as
            // LoadTrans can produce, the first match in the table is removed.
            string goods_id = BOObject.GetRowCellValueString(_view, "goods_id");
            string unit = BOObject.GetRowCellValueString(_view, "piceunit");
            foreach (DataRow r in _tb.Rows)
            {
                if (MyConvert.CVString(r["goods_id"]) == goods_id && MyConvert.CVString(r["piceunit"]) == unit)
                {
                    _tb.Rows.Remove(r);
                    // Returning right after Remove stops the foreach before it moves on over the
                    // changed Rows collection, which would throw.
                    return;
                }
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Saves the voucher: a new one takes the next "K" number; an edit needs a reason in the
        /// remark, then puts back the stock the old lines brought in and marks them deleted before
        /// the grid is written again under the same number. Every line raises the store's stock
        /// (imp_qty) and its average cost.
        /// </summary>
        internal bool save()
        {
            // The trial check runs before any validation or write.
            if (!cSystemLib.CheckTrial()) return false;
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return false;
            DataTable tb = dataSet1.Tables["Table1"];
            if (tb.Rows.Count == 0)
            {
                XtraMessageBox.Show("Bạn chưa nhập hàng vào phiếu");
                return false;
            }
            string imp_id = cControlUI.getcomboboxid(cmb_imp_id);
            string imp_name = cControlUI.getcomboboxName(cmb_imp_id);
            string trannum = Txt_TransNum.Text.Trim();
            if (isEdit)
            {
                // On edit, the order is: a reason in the remark is required, then
                // RollBackImportQty must return true before DeleteOldStkTran runs. If the rollback
                // fails, nothing is deleted and the save stops.
                if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return false;
                if (!BOtblTransaction.RollBackImportQty(trannum)) return false;
                BOtblTransaction.DeleteOldStkTran(trannum);
            }
            else
                cStockLib.UpdTransNum("K");
            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            // All lines share one date and one time taken once here.
            string tran_time = cSystemLib.gettime();
            int i = 0;
            foreach (DataRow dr in tb.Rows)
            {
                i++;
                tblTransaction data = NewTrans(dr, trannum, "53", tran_date, tran_time, Txt_Remark.Text, i);
                data.Imp_id = imp_id; data.Imp_name = imp_name; data.Exp_id = ""; data.Exp_name = "";
                data.Impprice = MyConvert.CVDouble(dr["impprice"]);
                data.Expprice = data.Impprice;
                // For example, impprice 12,000 and qty 5 give Amount and Pay_amt of 60,000.
                data.Amount = data.Impprice * data.Qty; data.Pay_amt = data.Amount;
                // If QtyChange returned 60 for that line, Imppricech would be 60,000 / 60 = 1,000.
                // A Qtych of 0 gives 0 instead of dividing by zero.
                data.Imppricech = data.Qtych == 0 ? 0 : data.Pay_amt / data.Qtych;
                data.Exppricech = data.Imppricech;
                if (!BOtblTransaction.Insert(data))
                {
                    XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + data.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                    // On a failed insert, the same rollback-then-delete order is used for
                    // everything already written under this number, and the save stops.
                    if (BOtblTransaction.RollBackImportQty(trannum)) BOtblTransaction.DeleteOldStkTran(trannum);
                    return false;
                }
                // Each line updates the average cost and then the store's imp_qty and imp_amt,
                // using the converted quantity and Pay_amt, right after its own insert succeeds.
                BOtblTransaction.calc_avrimppr(data.Goods_id, data.Qtych, data.Pay_amt);
                BOtblTransaction.UpdateStockinfo(imp_id, imp_name, data.Goods_id, data.Sizes, data.Timeout, data.Invoice,
                    "imp_qty", "imp_amt", data.Qtych, data.Pay_amt, "update stockinfo imp");
            }
            // A history entry is written for edits only.
            if (isEdit)
                BOtblHis.InsUpd("02", "Sửa nhập cân đối", "Số phiếu " + trannum);
            isOK = true;
            // The form closes first; the list is then reloaded into parent.
            this.Close();
            if (parent != null)
                cSystemLib.LoadChidForm(new FrmListFromBal(parent), parent);
            return true;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmFromBal_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 saves and Escape closes; KeyPreview is on, so the form sees these keys before the
            // focused control does.
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, EventArgs.Empty);
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
