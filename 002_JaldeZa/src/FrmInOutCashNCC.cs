using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Receipt or payment voucher (phiếu thu / phiếu chi) under the code its caller gives: 83/73
    /// receipts from retail/wholesale customers, 81/71 payments to them, 63 receipts from and 61
    /// payments to a supplier, 23/21 other receipts/payments under an income/expense item, 10 a
    /// transfer between funds, 11 a fund's opening balance. It writes one tblAccTrans row (two
    /// for a transfer, one per fund) numbered from the "A" series, and posts the partner's balance
    /// in tblStore and the fund's in tblBranch through cAccount. The caller puts the partner's id
    /// in Txt_ImpID and reads _isOK.
    /// </summary>
    public partial class FrmInOutCashNCC : DevExpress.XtraEditors.XtraForm
    {
        public bool _isOK = false;
        public string _trnum = string.Empty;
        protected string _type = string.Empty;
        protected string _opint = string.Empty;
        /// <summary>
        /// false for vouchers that move no money (deductions, opening debts): no fund is asked for.
        /// </summary>
        protected bool _useFund = true;

        /// <summary>Codes that go on the partner's debit side (what it owes grows).</summary>
        private const string DebitCodes = ",14,63,81,71,";
        private const string FundInCodes = ",83,73,63,23,11,";
        private const string FundOutCodes = ",81,71,61,21,";

        public FrmInOutCashNCC(string type, string opint)
        {
            InitializeComponent();
            _type = (type ?? "").Trim();
            _opint = opint;
            this.Text = opint;
            txt_remark.Text = opint;
            BOtblBranch.AddComboBoxEditCash(cmb_fund, BOPermit._cond_permit_Cash(""), true, MyVariable.m_global_branchID);
            Txt_ImpID.Visible = HasPartner;
            lbl_impid.Visible = HasPartner;
            lbl_end.Visible = HasPartner;
            txt_fullname.Properties.ReadOnly = HasPartner;
            cmb_fundTo.Visible = _type == MyConstant.CSACCOUNT.MORE_QUY_FRM;
            lbl_fundTo.Visible = _type == MyConstant.CSACCOUNT.MORE_QUY_FRM;
            if (_type == MyConstant.CSACCOUNT.MORE_QUY_FRM) BOtblBranch.AddComboBoxEditCash(cmb_fundTo, BOPermit._cond_permit_Cash(""), true, "");
            cmb_khoan.Visible = HasKhoan;
            lbl_khoan.Visible = HasKhoan;
            if (HasKhoan) BOtblKhoan.AddComboBoxEdit(cmb_khoan, BEtblKhoan.ValueDefaultCmb, "");
        }

        /// <summary>Other receipts and payments have an income/expense item instead of a partner.</summary>
        private bool HasKhoan
        {
            get { return _type == MyConstant.CSACCOUNT.PHIEU_CHI || _type == MyConstant.CSACCOUNT.PHIEU_THU; }
        }

        /// <summary>A fund's opening balance (11) and a transfer between funds (10) have neither.</summary>
        private bool HasPartner
        {
            get { return !HasKhoan && _type != MyConstant.CSACCOUNT.START_CASH && _type != MyConstant.CSACCOUNT.MORE_QUY_FRM; }
        }

        protected void HideFund()
        {
            _useFund = false;
            cmb_fund.Visible = false;
            lbl_fund.Visible = false;
        }

        private void Txt_ImpID_EditValueChanged(object sender, EventArgs e)
        {
            string _accid = Txt_ImpID.Text.Trim();
            txt_fullname.Text = cSystemLib.GetInfofromId("fullname", "tblStore", "id", _accid);
            lbl_end.Text = "Số dư: " + string.Format("{0:n0}", cAccount.EndAmount(_accid));
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string _accid = Txt_ImpID.Text.Trim();
            string _fullname = txt_fullname.Text.Trim();
            if (HasPartner && (string.IsNullOrEmpty(_accid) || !cSystemLib.isExists("tblStore", "id", _accid)))
            {
                XtraMessageBox.Show("Bạn chưa chọn khách hàng / nhà cung cấp");
                return;
            }
            if (HasKhoan && !BOObject.CheckNullCombobox(cmb_khoan, "Bạn chưa chọn khoản thu chi")) return;
            string _fund = _useFund ? cControlUI.getcomboboxid(cmb_fund) : MyVariable.m_global_branchID ?? "";
            if (_useFund && string.IsNullOrEmpty(_fund))
            {
                XtraMessageBox.Show("Bạn chưa chọn quỹ");
                cmb_fund.Focus();
                return;
            }
            double _amount = MyConvert.CVDouble(txt_amount.EditValue);
            if (_amount <= 0)
            {
                XtraMessageBox.Show("Bạn chưa nhập số tiền");
                txt_amount.Focus();
                return;
            }
            string _fundTo = cControlUI.getcomboboxid(cmb_fundTo);
            if (_type == MyConstant.CSACCOUNT.MORE_QUY_FRM && (string.IsNullOrEmpty(_fundTo) || _fundTo == _fund))
            {
                XtraMessageBox.Show("Bạn chưa chọn quỹ nhận khác quỹ chuyển");
                cmb_fundTo.Focus();
                return;
            }
            _trnum = cStockLib.Gen_TransNum("A");
            bool _ok = _type == MyConstant.CSACCOUNT.MORE_QUY_FRM
                // A transfer is one voucher with a row for each fund: out of the first, into the second.
                ? InsertRow(_fundTo, _fund, false, _amount, cControlUI.getcomboboxName(cmb_fundTo)) && InsertRow(_fund, _fundTo, true, _amount, cControlUI.getcomboboxName(cmb_fund))
                : InsertRow(_accid, _fund, false, _amount, _fullname);
            if (!_ok)
            {
                XtraMessageBox.Show("Không lưu được phiếu " + _trnum);
                return;
            }
            cStockLib.UpdTransNum("A");
            if (_type == MyConstant.CSACCOUNT.MORE_QUY_FRM)
            {
                cAccount.Update_Debit_FundCash(_fund, _amount);
                cAccount.Update_Credit_FundCash(_fundTo, _amount);
            }
            if (HasPartner)
            {
                if (DebitCodes.Contains("," + _type + ",")) cAccount.Update_Debit_Account_Info(_accid, _fullname, _amount);
                else cAccount.Update_Credit_Account_Info(_accid, _fullname, _amount);
            }
            // Supplier money goes through a fund only when m_ncc_stock says so, as the supplier
            // debt screen takes it back on a cancel.
            if (_useFund && (MyVariable.m_ncc_stock || (_type != MyConstant.CSACCOUNT.CHI_TIEN_NCC && _type != MyConstant.CSACCOUNT.THU_TIEN_NCC)))
            {
                if (FundInCodes.Contains("," + _type + ",")) cAccount.Update_Credit_FundCash(_fund, _amount);
                if (FundOutCodes.Contains("," + _type + ",")) cAccount.Update_Debit_FundCash(_fund, _amount);
            }
            _isOK = true;
            this.Close();
        }

        /// <summary>
        /// One tblAccTrans row of this voucher for a partner (or, in a transfer, the other fund) and
        /// a fund; iscredit marks the row of a transfer that brings the money in, written as 01.
        /// </summary>
        private bool InsertRow(string _accid, string _fund, bool _iscredit, double _amount, string _fullname)
        {
            return cSystemLib.ExecuteCommand("INSERT INTO tblAccTrans(trans_num,stk_trannum,tran_date,trans_code,trans_name,tran_time,iscredit,voucher,id,store_id,"
                + "corracc_id,corracc_name,amount,exchange_rate,fullname,remark,user_id,user_name,branch_id,status,khoan_id,khoan_name) "
                + "VALUES(@trans_num,@trans_num,@tran_date,@trans_code,@trans_name,@tran_time,@iscredit,@voucher,@id,@id,"
                + "@corracc_id,@corracc_name,@amount,1,@fullname,@remark,@user_id,@user_name,@branch_id,1,@khoan_id,@khoan_name)", "Insert tblAccTrans",
                "@trans_num", _trnum, "@tran_date", MyVariable.m_global_cur_date.Date, "@trans_code", _iscredit ? MyConstant.CSACCOUNT.MORE_QUY_TO : _type, "@trans_name", _opint,
                "@tran_time", cSystemLib.gettime(), "@iscredit", _iscredit, "@voucher", txt_voucher.Text.Trim(), "@id", _accid, "@corracc_id", _fund,
                "@corracc_name", cSystemLib.GetInfofromId("fullname", "tblBranch", "id", _fund), "@amount", _amount, "@fullname", _fullname,
                "@remark", txt_remark.Text.Trim(), "@user_id", MyVariable.m_global_userID, "@user_name", MyVariable.m_global_username ?? "",
                "@branch_id", MyVariable.m_global_branchID ?? "", "@khoan_id", cControlUI.getcomboboxid(cmb_khoan), "@khoan_name", cControlUI.getcomboboxName(cmb_khoan));
        }

        /// <summary>
        /// Cancels a voucher written here: its rows get status 0 and their postings on the partner
        /// and the fund are taken back. False when no active row has that number.
        /// </summary>
        public static bool Cancel(string _trnum)
        {
            DataTable dt = cSystemLib.ExecuteQuery("select id, corracc_id, trans_code, amount, iscredit from tblAccTrans where trans_num = @trans_num and status = 1", "@trans_num", _trnum);
            foreach (DataRow dr in dt.Rows)
            {
                string _code = MyConvert.CVString(dr["trans_code"]).Trim();
                string _accid = MyConvert.CVString(dr["id"]).Trim();
                string _fund = MyConvert.CVString(dr["corracc_id"]).Trim();
                double _amount = MyConvert.CVDouble(dr["amount"]);
                cSystemLib.ExecuteCommand("update tblAccTrans set status = 0 where trans_num = @trans_num and corracc_id = @corracc_id", "Cancel tblAccTrans",
                    "@trans_num", _trnum, "@corracc_id", _fund);
                if (_code == MyConstant.CSACCOUNT.MORE_QUY_FRM || _code == MyConstant.CSACCOUNT.MORE_QUY_TO)
                {
                    if (MyConvert.CVBoolean(dr["iscredit"])) cAccount.RollBack_Credit_FundCash(_fund, _amount);
                    else cAccount.RollBack_Debit_FundCash(_fund, _amount);
                    continue;
                }
                if (_code != MyConstant.CSACCOUNT.PHIEU_CHI && _code != MyConstant.CSACCOUNT.PHIEU_THU && _code != MyConstant.CSACCOUNT.START_CASH)
                {
                    if (DebitCodes.Contains("," + _code + ",")) cAccount.RollBack_Debit_Account_Info(_accid, _amount);
                    else cAccount.RollBack_Credit_Account_Info(_accid, _amount);
                }
                if (MyVariable.m_ncc_stock || (_code != MyConstant.CSACCOUNT.CHI_TIEN_NCC && _code != MyConstant.CSACCOUNT.THU_TIEN_NCC))
                {
                    if (FundInCodes.Contains("," + _code + ",")) cAccount.RollBack_Credit_FundCash(_fund, _amount);
                    if (FundOutCodes.Contains("," + _code + ",")) cAccount.RollBack_Debit_FundCash(_fund, _amount);
                }
            }
            return dt.Rows.Count > 0;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmInOutCashNCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }
    }
}
