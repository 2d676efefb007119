/*
 * Saves a fast sale and supports the sale screen around it. InsTransaction walks the rows of
 * dataSet1's Table1 and writes one tblTransaction record per row. After each successful insert it
 * adjusts stock, and it also records the child rows from dataSet2 that are linked to that row by
 * goods_id_parent. InsTblAcctrans writes the single accounting record for the same transaction
 * number. A failed insert or an exception rolls back everything saved under that number and
 * returns false. The remaining handlers edit a row's child items, fill tblLabelPrn with one label
 * per unit sold and print it, and reload customers or goods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.LookAndFeel;
using System.Threading;


namespace JaldeZa
{
    public partial class FrmSaleFasts : DevExpress.XtraEditors.XtraForm
    {
        #region// Phat Hanh

        /// <summary>
        /// Returns true only after every grid row has been inserted and its stock updated. The
        /// _tran_date and _tran_time arguments are not used for the rows: each row takes its date
        /// from MyVariable.m_global_cur_date and its time from cSystemLib.gettime at the moment it
        /// is built.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time,
           string _impid, string _expid, string _impname, string _expname,double _TotalAmt
            ,double _pay_cus_amt,double _begin_amt,double _end_amt, string _remark, int _user_id, string _user_name,string _branch_id)
        {
            tblTransaction obj = null; int count = 0;
            WaitDialogForm wait = new WaitDialogForm();
            // The number is stored in the shared MyVariable.m_trnum and UpdTransNum("P") is called
            // before any row is written, so both happen even if saving later fails and rolls back.
            MyVariable.m_trnum = _trnum;
            cStockLib.UpdTransNum("P");
            try
            {
                foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                {
                    // count starts at 1 for the first row. It feeds the wait caption and becomes
                    // Recnum, so the rows of one transaction are numbered 1, 2, 3 in grid order.
                    count++;
                    wait.Caption = MyVariable.m_waitdlg + " " + count;
                    obj = new tblTransaction();
                    obj.Tran_date = MyVariable.m_global_cur_date.ToString();
                    obj.Tran_time = cSystemLib.gettime();
                    obj.Trans_num = _trnum;
                    obj.Goods_id = MyConvert.CVString(row["goods_id"]);
                    obj.Sizes= MyConvert.CVString(row["sizes"]);
                    obj.Piceunit = MyConvert.CVString(row["piceunit"]);
                    obj.Trans_code = _trcode;
                    obj.Voucher = "";
                    obj.Invoice = MyConvert.CVString (row["invoice"]);
                    obj.Exp_id = _expid;
                    obj.Imp_id = _impid;
                    obj.Exp_name = _expname;
                    obj.Imp_name = _impname;
                    obj.Kit_qty = 0;
                    obj.Kit_id ="";
                    obj.Iskit =MyConvert.CVBoolean (row["iskit"]);
                    obj.Qty = MyConvert.CVDouble(row["qty"]);
                    obj.Piceunit_name =MyConvert.CVString (row["piceunit_name"]);
                    obj.Packqty =MyConvert.CVDouble (row["packqty"]);
                    obj.Reqty = 0;
                    obj.Packunit = "";
                    obj.Packunit_name = "";
                    obj.Impprice = MyConvert.CVDouble(row["impprice"]);
                    obj.Imppricech = obj.Impprice;
                    obj.Expprice = MyConvert.CVDouble(row["expprice"]);
                    obj.Exppricech = obj.Expprice;
                    obj.Amount = MyConvert.CVDouble(row["amount"]);
                    obj.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                    obj.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                    obj.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                    obj.Disqty_amt = 0;
                    obj.Discus_amt = 0;
                    obj.Disqty_percent = 0;
                    obj.Discus_percent = 0;
                    obj.Vat_amt = MyConvert.CVDouble(row["vat_amt"]);
                    obj.Vat_percent = MyConvert.CVDouble(row["vat_percent"]);
                    obj.Tax_code = "";
                    obj.Surplus = 0;
                    obj.Remark = _remark;
                    obj.Status = true;
                    obj.User_id = _user_id; obj.User_name = _user_name;
                    obj.Station_id = 0;
                    obj.Station_name = SystemInformation.ComputerName;
                    obj.Fullname = row["full_name"].ToString();
                    obj.Phone = "";
                    obj.Recnum = count.ToString();
                    // The received and returned cash, the Debit/Credit/Begin/End totals and the
                    // points in txt_point are sale-level values. They are copied unchanged onto
                    // every row of the transaction.
                    obj.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                    obj.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    obj.Debit_amt = _TotalAmt;
                    obj.Credit_amt = _pay_cus_amt;
                    obj.End_amt = _end_amt;
                    obj.Begin_amt = _begin_amt;
                    obj.Free = MyConvert.CVDouble(txt_point.Text);
                    obj.Branch_id = _branch_id;
                    obj.Timeout = row["timeout"].ToString();
                    obj.Table_id = "";
                    obj.Incl_dis = true;
                    obj.Incl_vat = true;
                    obj.Ck_afvat = true;
                    obj.Httt = rdio_tt.EditValue.ToString();

                    // QtyChange turns Qty, given in Piceunit, into the quantity used for stock.
                    // That value is then used for the per-unit export price, the surplus and every
                    // stock update below.
                    double _qtych = BOObject.QtyChange(obj.Goods_id, obj.Piceunit, obj.Qty);
                    obj.Qtych = _qtych;
                    obj.Exppricech =MyConvert.DivisionPr (obj.Expprice, _qtych,obj.Qty);
                    // Surplus is the row's margin: paid amount minus import cost for the converted
                    // quantity. For example, Pay_amt 50000, Impprice 20000 and _qtych 2 give a
                    // surplus of 10000.
                    obj.Surplus = obj.Pay_amt - (obj.Impprice * _qtych);

                    // Stock and child rows are touched only after the insert succeeds. A failed
                    // insert goes straight to the rollback branch.
                    bool b = BOtblTransaction.Insert(obj);
                    if (b)
                    {
                        try
                        {
                           
                            // Child rows belong to this parent through goods_id_parent. Each child
                            // is recorded with the parent's quantity times its own: a parent Qty
                            // of 3 and a child qty of 2 record 6. Any exception in this block is
                            // swallowed, so child-row problems never stop the sale.
                            DataRow[] _child = dataSet2.Tables["Table1"].Select("goods_id_parent = '" + obj.Goods_id + "'");
                            if (_child.Length != 0 && _child != null)
                            {
                                foreach (DataRow _dr in _child)
                                {
                                    BOtblTransaction.UpdateSaleQtyTopic(_trnum, _expid, obj.Exp_name,
                                    _dr["goods_id"].ToString(), _dr["full_name"].ToString(), "", "",
                                    MyConvert.CVDouble(_dr["expprice"]), obj.Qty * MyConvert.CVDouble(_dr["qty"]), true);
                                }

                            }
                        }
                        catch
                        {

                        }
                        // Kit items go through UpdateSaleQtyKit. Other items add _qtych to
                        // sale_qty and _qtych times Impprice to sale_amt in stockinfo for the
                        // exporting store.
                        if (obj.Iskit)
                            BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, obj.Exp_name, obj.Goods_id, obj.Sizes, obj.Timeout, _qtych, obj.Iskit);
                        else
                            BOtblTransaction.UpdateStockinfo(_expid, obj.Exp_name, obj.Goods_id,
                             obj.Sizes, obj.Timeout, "sale_qty", "sale_amt", _qtych, _qtych * obj.Impprice, "update stockinfo exp");
                    }
                    else
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + obj.Goods_id
                            , "Phiếu tự động hủy Bạn hãy nhập lại");
                        // Stock is rolled back whether or not the item is a kit. The old stock rows are
                        // deleted only if RollBackSaleQty returns true. Returning false here also
                        // undoes the rows written by earlier passes, since both calls work on the
                        // whole transaction number.
                        if (BOtblTransaction.RollBackSaleQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                        wait.Close();
                        return false;
                    }
                    wait.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                // Like the failed-insert path, an exception rolls back whether or not the
                // current item is a kit.
                if (BOtblTransaction.RollBackSaleQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                wait.Close();
                return false;

            }

            // Reached only when the loop finishes with no failed insert and no exception.
            return true;
        }

        /// <summary>
        /// Writes the accounting record for the sale. Trans_num, Stk_trannum and Voucher all take
        /// the same transaction number, the branch is used as the corresponding account, and the
        /// customer name comes from lbl_cs_name. The result is whatever UpdFormSale returns.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
           string _impid, string _expid,double _TotalAmt,double _pay_cus_amt,
           string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans obj = new tblAccTrans();
            obj.Trans_num = _trnum;
            obj.Stk_trannum = _trnum;
            obj.Tran_date = _tran_date;
            obj.Trans_code = _trcode;
            obj.Tran_time = _tran_time;
            obj.Iscredit = 0;
            obj.Voucher = _trnum;
            obj.Id = _impid;
            obj.Store_id = _expid;
            obj.Corracc_id = _branch_id;
            obj.Corracc_name = _branch_name;
            obj.Amount = _TotalAmt;
            obj.Forex_id = "";
            obj.Exchange_rate = 0;
            obj.Fullname = lbl_cs_name.Text.Trim();
            obj.Cs_idnumber = "";
            obj.Address = "";
            obj.Phone = "";
            obj.Remark = _remark;
            obj.User_id = _user_id;
            obj.User_name = _user_name;
            obj.Paycus_amt = _pay_cus_amt;
            obj.Branch_id = _branch_id;
            obj.Status = true;
            obj.Khoan_id = "";
            obj.Khoan_name = "";

            return BOtblAccTrans.UpdFormSale(obj);
        }


        #endregion


        /// <summary>
        /// Lets the user edit the child rows of the selected grid row in frmAddTopic. The dialog
        /// gets a copy of the current children. When it closes, the old children are removed and
        /// whatever the dialog's table then holds takes their place. Discounts are recalculated
        /// afterwards because the children change the totals.
        /// </summary>
        private void btn_Addtopic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string _goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
            string _goodsname = BOObject.GetRowCellValueString(TransDetail, "full_name");
            // Without a selected row there is no parent key, so the dialog is not opened.
            if (string.IsNullOrEmpty(_goodsid))
            {
                XtraMessageBox.Show("Bạn chưa click chọn mặt hàng");
                return;
            }
             DataRow[] results = dataSet2.Tables["Table1"].Select("goods_id_parent ='" + _goodsid + "'");
            frmAddTopic f = new frmAddTopic(_goodsid, _goodsname);
            f.dataSet2.Tables["Table1"].Clear();
            f.dataSet2.Merge(results);
            f.ShowDialog();

            // The rows are deleted only after the dialog closes, because results still refers to
            // them until then.
            for (int i = 0; i < results.Length; i++)
            {
                results[i].Delete();
            }
            // AcceptChanges removes the deleted rows from the table for good, so the merge below
            // adds the edited rows instead of matching them against rows that are only marked
            // deleted. It also commits any other pending changes in this table.
            dataSet2.Tables["Table1"].AcceptChanges();

            dataSet2.Tables["Table1"].Merge(f.dataSet2.Tables["Table1"]);
         
            CalDiscount1();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null becomes
        /// an empty string, and a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void PrintTem(string _trnum)
        {
            // Every row is cleared from tblLabelPrn first, so the printout holds only this
            // transaction's labels.
            string strdel = "Delete from tblLabelPrn";
            DataAccess.MyExecuteNonQuery(strdel);
            using (WaitDialogForm wait = new WaitDialogForm())
            {
                // Only rows matching B.domestic = 1 get labels. If no rows come back, nothing is
                // printed.
                DataTable dt = BOtblTransaction.GetTransInfoIntem(" and trans_num ='" + SqlText(_trnum) + "' and B.domestic = 1");
                if (dt.Rows.Count == 0 || dt == null) return;
                int index = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    double _qty = MyConvert.CVDouble(dr["qty"]);
                    double _price = 0;
                    try
                    {
                        // The unit price is the paid amount divided by the quantity: pay_amt 60000
                        // over qty 3 gives 20000. If the conversion throws, the price stays 0.
                        _price = MyConvert.CVDouble(dr["pay_amt"]) / _qty;
                    }
                    catch
                    {

                    }
                    string goodsid = dr["goods_id"].ToString();
                    string barcode = dr["barcode"].ToString();
                    string picunt = dr["piceunit"].ToString();
                    string szs = "";
                    string timeout = "";
                    string supp = "";
                    string transnum = _trnum;
                    string supname = dr["full_name"].ToString();
                    // Writes one label per unit. The loop runs while i is below _qty, so a
                    // fractional quantity rounds up: 2.5 gives labels for i = 0, 1 and 2, three in
                    // all. index keeps counting across rows and becomes each label's pos_id.
                    for (int i = 0; i < _qty; i++)
                    {
                        index++;
                        wait.Caption = "Xin chờ một chút " + index;
                        // Each label carries qty 1, and the transaction number goes into grp_name.
                        // The price is written with the invariant culture so its decimal separator
                        // is a dot whatever the Windows locale.
                        string sqlinstbl = "INSERT INTO  tblLabelPrn(pos_id,supp_id,supp_name,grp_name,user_id,goods_id , full_name,shortname, piceunit ,rtprice , qty,sizes,timeout)values('" + index + "','',N'" + SqlText(supp) + "',N'" + SqlText(transnum) + "',0,'" + SqlText(goodsid) + "',N'" + SqlText(supname) + "',N'" + SqlText(supname) + "','" + SqlText(picunt) + "'," + _price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",1,'" + SqlText(szs) + "','" + SqlText(timeout) + "')";
                        DataAccess.MyExecuteNonQuery(sqlinstbl);
                    }
                }
                wait.Close();
                // Printing starts only after every label row has been inserted.
                BOPrint.PrintPos(false, MyBranch.m_pos_view, "Tem1BigTraSua", MyBranch.m_tem_print_name, MyBranch.m_pos_design);
            }
        }


        private void btn_Search_Click(object sender, EventArgs e)
        {
            LoadTrans("");
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            LoadListGoods( "", "", "");
        }

        private void txt_csid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BindCustomer();
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // After the customer add dialog runs, the customer is bound again from txt_cs_id.
            BOtblStore.AddCusFast(txt_cs_id, "09");
            BindCustomer();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // As with adding, the customer is bound again after editing.
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
        }

        private void search_cs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is copied only while the search editor is active. Any exception is
                // ignored, including the one ToString throws when EditValue is null.
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
