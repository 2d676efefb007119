/*
 * Transfers goods between two stores on one voucher: the constructor prepares the line table
 * "Table1" and either draws a new "K" number or loads a saved voucher, the add and delete handlers
 * edit that table, and save() writes each row as a trans_code 10 line and moves the stock. All
 * handlers share dataSet1 and look the table up by name, so the constructor must have added it
 * first. In edit mode the old lines are reversed and removed before the new ones are written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Transfer of goods from one store to another (trans_code 10) at the sending store's average
    /// cost. Called with an empty number for a new voucher or with a saved number and _isEdit true;
    /// isOK tells the list that something was saved.
    /// </summary>
    public partial class FrmMoreStore : DevExpress.XtraEditors.XtraForm
    {
        private bool isEdit = false;
        public bool isOK = false;
        internal DataSet dataSet1 = new DataSet();

        public FrmMoreStore(string _trnum, bool _isEdit)
        {
            InitializeComponent();
            isEdit = _isEdit;
            // Every other method finds the grid rows by the name "Table1", so the table must be
            // added before the grid is bound or anything reads it.
            dataSet1.Tables.Add(FrmFromBal.NewLineTable());
            GrdTran.DataSource = dataSet1.Tables["Table1"];
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            // The sending store starts on the current branch, while the receiving store starts
            // with no choice.
            BOtblBranch.AddComboBoxEdit(cmb_exp_id, string.Empty, false, true, MyVariable.m_global_branchID);
            BOtblBranch.AddComboBoxEdit(cmb_imp_id, string.Empty, true, true, string.Empty);
            if (string.IsNullOrEmpty(_trnum))
            {
                // A new voucher only draws a number here; the "K" counter is advanced in save(),
                // so closing without saving leaves it unchanged.
                Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            }
            else
            {
                Txt_TransNum.Text = _trnum;
                FrmFromBal.LoadTrans(dataSet1.Tables["Table1"], _trnum, cmb_exp_id, "exp_id", cmb_imp_id, Txt_Remark, txt_tran_date);
            }
        }

        private void FrmMoreStore_Load(object sender, EventArgs e)
        {
            BOObject.Focus(Txt_GoodsId);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa chọn kho xuất")) return;
            // The sending store's id goes to AddLine, which is why the store is checked first; the
            // inputs are cleared only when AddLine reports success.
            if (FrmFromBal.AddLine(dataSet1.Tables["Table1"], Txt_GoodsId, Txt_Qty, cControlUI.getcomboboxid(cmb_exp_id)))
            {
                Txt_GoodsId.Text = ""; Txt_Qty.Text = "1";
            }
            BOObject.Focus(Txt_GoodsId);
        }

        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the goods box or in the quantity box adds the line, so typing and scanning
            // need no button click.
            if (e.KeyCode == Keys.Return) btnAdd_Click(this, EventArgs.Empty);
        }

        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnAdd_Click(this, EventArgs.Empty);
        }

        private void btn_delRow_Click(object sender, EventArgs e)
        {
            FrmFromBal.DelLine(dataSet1.Tables["Table1"], TransView);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// Saves the transfer: both stores must be chosen and differ. An edit needs a reason in
        /// the remark and first puts back both stores' stock of the old lines. Every line lowers
        /// the sending store's stock (exp_qty) and raises the receiving store's (imp_qty).
        /// </summary>
        internal bool save()
        {
            if (!cSystemLib.CheckTrial()) return false;
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa chọn kho xuất")) return false;
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa chọn kho nhập")) return false;
            string exp_id = cControlUI.getcomboboxid(cmb_exp_id), exp_name = cControlUI.getcomboboxName(cmb_exp_id);
            string imp_id = cControlUI.getcomboboxid(cmb_imp_id), imp_name = cControlUI.getcomboboxName(cmb_imp_id);
            if (exp_id == imp_id)
            {
                XtraMessageBox.Show("Kho xuất và kho nhập phải khác nhau");
                return false;
            }
            DataTable tb = dataSet1.Tables["Table1"];
            if (tb.Rows.Count == 0)
            {
                XtraMessageBox.Show("Bạn chưa nhập hàng vào phiếu");
                return false;
            }
            string trannum = Txt_TransNum.Text.Trim();
            if (isEdit)
            {
                if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return false;
                // Both calls take only the voucher number, so the old lines' stock is put back
                // while those rows still exist, and only then are the rows deleted.
                if (!BOtblTransaction.RollBackImpExpQty(trannum)) return false;
                BOtblTransaction.DeleteOldStkTran(trannum);
            }
            else
                cStockLib.UpdTransNum("K");
            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string tran_time = cSystemLib.gettime();
            int i = 0;
            foreach (DataRow dr in tb.Rows)
            {
                i++;
                tblTransaction data = FrmFromBal.NewTrans(dr, trannum, "10", tran_date, tran_time, Txt_Remark.Text, i);
                data.Exp_id = exp_id; data.Exp_name = exp_name; data.Imp_id = imp_id; data.Imp_name = imp_name;
                data.Impprice = MyConvert.CVDouble(dr["impprice"]);
                // Both stores use the same price, so the value leaving one store equals the value
                // entering the other.
                data.Expprice = data.Impprice;
                data.Amount = data.Impprice * data.Qty; data.Pay_amt = data.Amount;
                // Per-unit price over Qtych, with 0 when Qtych is 0 to avoid dividing by zero.
                // Example: impprice 12,000 and Qty 5 give Amount 60,000; with Qtych 10, Imppricech
                // is 6,000.
                data.Imppricech = data.Qtych == 0 ? 0 : data.Pay_amt / data.Qtych;
                data.Exppricech = data.Imppricech;
                if (!BOtblTransaction.Insert(data))
                {
                    XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + data.Goods_id, "Phiếu chuyển tự động hủy Bạn hãy nhập lại");
                    // Lines already written under this number are reversed and then deleted. For
                    // an edit, the old lines were removed before the loop, and the form stays open
                    // with isOK false.
                    if (BOtblTransaction.RollBackImpExpQty(trannum)) BOtblTransaction.DeleteOldStkTran(trannum);
                    return false;
                }
                // Each line moves the same Qtych and Pay_amt out of the sending store and into the
                // receiving store.
                BOtblTransaction.UpdateStockinfo(exp_id, exp_name, data.Goods_id, data.Sizes, data.Timeout, data.Invoice,
                    "exp_qty", "exp_amt", data.Qtych, data.Pay_amt, "update stockinfo exp");
                BOtblTransaction.UpdateStockinfo(imp_id, imp_name, data.Goods_id, data.Sizes, data.Timeout, data.Invoice,
                    "imp_qty", "imp_amt", data.Qtych, data.Pay_amt, "update stockinfo imp");
            }
            if (isEdit)
                BOtblHis.InsUpd("02", "Sửa chuyển kho", "Số phiếu " + trannum);
            // isOK is set before Close so the caller can read it after the dialog returns.
            isOK = true;
            this.Close();
            return true;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmMoreStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, EventArgs.Empty);
            // Escape closes without saving and leaves isOK false.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
