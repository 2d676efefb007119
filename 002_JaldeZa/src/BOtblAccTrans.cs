using System;
using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Money side of the vouchers (tblAccTrans). A voucher writes one row for its total, under the
    /// voucher's own number and code, and, when something was paid, one row for the payment under
    /// a new cash number ("A" series) and the payment code; both carry the voucher number in
    /// stk_trannum. The partner's balance in tblStore (debit - credit = what is owed) and, for
    /// payments, the branch fund in tblBranch (credit - debit = cash) are posted through cAccount.
    /// An order's total row is written but not posted: an order is owed only once it is sold, so
    /// only its deposit moves the balance, as the ledgers and cAccount.EndAmountTracc count it.
    /// Payment codes, as the cash screens read them: 83 retail receipt, 73 wholesale receipt,
    /// 71 wholesale refund, 61 payment to a supplier, 63 receipt from a supplier.
    /// </summary>
    class BOtblAccTrans
    {
        private const string sqlInsert = "INSERT INTO tblAccTrans(trans_num,stk_trannum,tran_date,trans_code,trans_name,tran_time,iscredit,voucher,id,store_id,"
            + "corracc_id,corracc_name,amount,forex_id,exchange_rate,fullname,cs_idnumber,address,phone,remark,user_id,user_name,branch_id,status,khoan_id,khoan_name) "
            + "VALUES(@trans_num,@stk_trannum,@tran_date,@trans_code,@trans_name,@tran_time,@iscredit,@voucher,@id,@store_id,"
            + "@corracc_id,@corracc_name,@amount,@forex_id,@exchange_rate,@fullname,@cs_idnumber,@address,@phone,@remark,@user_id,@user_name,@branch_id,@status,@khoan_id,@khoan_name)";

        private static bool Insert(tblAccTrans _tbl, string _trnum, string _code, string _name, double _amount)
        {
            return cSystemLib.ExecuteCommand(sqlInsert, "Insert tblAccTrans",
                "@trans_num", _trnum, "@stk_trannum", _tbl.Stk_trannum, "@tran_date", MyConvert.CVDateTime(_tbl.Tran_date),
                "@trans_code", _code, "@trans_name", _name, "@tran_time", _tbl.Tran_time, "@iscredit", _tbl.Iscredit,
                "@voucher", _tbl.Voucher, "@id", _tbl.Id, "@store_id", _tbl.Store_id, "@corracc_id", _tbl.Corracc_id,
                "@corracc_name", _tbl.Corracc_name, "@amount", _amount, "@forex_id", _tbl.Forex_id,
                "@exchange_rate", _tbl.Exchange_rate, "@fullname", _tbl.Fullname, "@cs_idnumber", _tbl.Cs_idnumber,
                "@address", _tbl.Address, "@phone", _tbl.Phone, "@remark", _tbl.Remark, "@user_id", _tbl.User_id,
                "@user_name", _tbl.User_name, "@branch_id", _tbl.Branch_id, "@status", _tbl.Status,
                "@khoan_id", _tbl.Khoan_id, "@khoan_name", _tbl.Khoan_name);
        }

        /// <summary>
        /// Posts (or, with _rollback, takes back) an amount on the partner's debit or credit side.
        /// </summary>
        private static void PostAccount(string _id, string _name, double _amount, bool _debit, bool _rollback)
        {
            if (_amount == 0) return;
            if (_debit)
            {
                if (_rollback) cAccount.RollBack_Debit_Account_Info(_id, _amount);
                else cAccount.Update_Debit_Account_Info(_id, _name, _amount);
            }
            else
            {
                if (_rollback) cAccount.RollBack_Credit_Account_Info(_id, _amount);
                else cAccount.Update_Credit_Account_Info(_id, _name, _amount);
            }
        }

        /// <summary>
        /// Money into the fund is its credit side, money out its debit side.
        /// </summary>
        private static void PostFund(string _fund, double _amount, bool _in, bool _rollback)
        {
            if (string.IsNullOrEmpty(_fund) || _amount == 0) return;
            if (_in)
            {
                if (_rollback) cAccount.RollBack_Credit_FundCash(_fund, _amount);
                else cAccount.Update_Credit_FundCash(_fund, _amount);
            }
            else
            {
                if (_rollback) cAccount.RollBack_Debit_FundCash(_fund, _amount);
                else cAccount.Update_Debit_FundCash(_fund, _amount);
            }
        }

        /// <summary>
        /// Writes the voucher row and the payment row and posts them. _debit: the total goes on the
        /// partner's debit side (the payment on the other side). _fundIn: the payment brings money
        /// into the fund. _useFund: whether the fund is posted at all. _postTotal: whether the total
        /// is posted to the partner (not for an order).
        /// </summary>
        private static bool Save(tblAccTrans _tbl, string _code, string _name, bool _debit,
                                 string _payCode, string _payName, bool _fundIn, bool _useFund, bool _postTotal = true)
        {
            string _trcode = string.IsNullOrEmpty(_tbl.Trans_code) ? _code : _tbl.Trans_code;
            if (string.IsNullOrEmpty(_tbl.Stk_trannum)) _tbl.Stk_trannum = _tbl.Trans_num;
            if (!Insert(_tbl, _tbl.Trans_num, _trcode, _name, _tbl.Amount)) return false;
            if (_postTotal) PostAccount(_tbl.Id, _tbl.Fullname, _tbl.Amount, _debit, false);
            if (_tbl.Paycus_amt == 0) return true;
            string _paynum = cStockLib.Gen_TransNum("A");
            cStockLib.UpdTransNum("A");
            if (!Insert(_tbl, _paynum, _payCode, _payName, _tbl.Paycus_amt)) return false;
            PostAccount(_tbl.Id, _tbl.Fullname, _tbl.Paycus_amt, !_debit, false);
            if (_useFund) PostFund(_tbl.Corracc_id, _tbl.Paycus_amt, _fundIn, false);
            return true;
        }

        /// <summary>
        /// Takes back the postings of a voucher's active rows, the reverse of Save with the same
        /// flags. The rows themselves are cancelled by the caller (cAccount.DeleteOldStkTran).
        /// </summary>
        private static void Rollback(string _trnum, bool _debit, string _payCode, bool _fundIn, bool _useFund, bool _postTotal = true)
        {
            DataTable dt = cSystemLib.ExecuteQuery("select id, corracc_id, trans_code, amount from tblAccTrans where stk_trannum = @stk_trannum and status = 1",
                "@stk_trannum", _trnum);
            foreach (DataRow dr in dt.Rows)
            {
                string _id = MyConvert.CVString(dr["id"]).Trim();
                double _amount = MyConvert.CVDouble(dr["amount"]);
                if (MyConvert.CVString(dr["trans_code"]).Trim() == _payCode)
                {
                    PostAccount(_id, "", _amount, !_debit, true);
                    if (_useFund) PostFund(MyConvert.CVString(dr["corracc_id"]).Trim(), _amount, _fundIn, true);
                }
                else if (_postTotal)
                    PostAccount(_id, "", _amount, _debit, true);
            }
        }

        #region Sales
        /// <summary>
        /// Retail sale: code 80 (XUAT_BAN_LE), as the retail customers' ledger counts it, whatever
        /// stock code the form gives.
        /// </summary>
        public static bool UpdFormSale(tblAccTrans _tbl)
        {
            _tbl.Trans_code = MyConstant.CSACCOUNT.XUAT_BAN_LE;
            return Save(_tbl, MyConstant.CSACCOUNT.XUAT_BAN_LE, "Bán lẻ", true, MyConstant.CSACCOUNT.THU_TIEN_LE, "Thu tiền bán lẻ", true, true);
        }

        /// <summary>
        /// Customer order, retail (FrmSaleOrder) or web (off_order_ws): the total row (code 90, or
        /// the form's code) is written unposted; the deposit (83) lowers what the customer owes
        /// and enters the fund.
        /// </summary>
        public static bool UpdFormSaleOrder(tblAccTrans _tbl)
        {
            return Save(_tbl, "90", "Đặt hàng", true, MyConstant.CSACCOUNT.THU_TIEN_LE, "Thu tiền đặt hàng", true, true, false);
        }

        /// <summary>
        /// Wholesale sale: code 70 (XUAT_BAN_BUON), as the wholesale customers' ledger counts it,
        /// whatever stock code the form gives.
        /// </summary>
        public static bool UpdFormSaleWs(tblAccTrans _tbl)
        {
            _tbl.Trans_code = MyConstant.CSACCOUNT.XUAT_BAN_BUON;
            return Save(_tbl, MyConstant.CSACCOUNT.XUAT_BAN_BUON, "Bán sỉ", true, MyConstant.CSACCOUNT.THU_TIEN_BUON, "Thu tiền bán sỉ", true, true);
        }

        /// <summary>
        /// Wholesale return: code 79 (HANG_BUON_TRA_LAI), as the wholesale customers' ledger counts
        /// it, whatever stock code the form gives; the customer owes less; money paid back leaves
        /// the fund.
        /// </summary>
        public static bool UpdFormReSaleWs(tblAccTrans _tbl)
        {
            _tbl.Trans_code = MyConstant.CSACCOUNT.HANG_BUON_TRA_LAI;
            return Save(_tbl, MyConstant.CSACCOUNT.HANG_BUON_TRA_LAI, "Hàng sỉ trả lại", false, MyConstant.CSACCOUNT.CHI_TIEN_BUON, "Trả tiền hàng sỉ trả lại", false, true);
        }

        /// <summary>
        /// Takes back an order's deposit, all that UpdFormSaleOrder posted.
        /// </summary>
        public static void RollbackStockExpOrder(string _trnum)
        {
            Rollback(_trnum, true, MyConstant.CSACCOUNT.THU_TIEN_LE, true, true, false);
        }

        public static void RollbackStockExpSale(string _trnum)
        {
            Rollback(_trnum, true, MyConstant.CSACCOUNT.THU_TIEN_LE, true, true);
        }

        public static void RollbackStockExpSaleWs(string _trnum)
        {
            Rollback(_trnum, true, MyConstant.CSACCOUNT.THU_TIEN_BUON, true, true);
        }
        #endregion

        #region Suppliers
        /// <summary>
        /// Purchase: the shop owes the supplier the total (code 60, as the supplier's ledger and
        /// cAccount.EndAmountTraccNCC count it, whatever stock code the form gives); a payment
        /// leaves the fund when supplier debts are paid from it (m_ncc_stock).
        /// </summary>
        public static bool UpdFormNcc(tblAccTrans _tbl)
        {
            _tbl.Trans_code = MyConstant.CSACCOUNT.NHAP_NCC;
            return Save(_tbl, MyConstant.CSACCOUNT.NHAP_NCC, "Nhập hàng", true, MyConstant.CSACCOUNT.CHI_TIEN_NCC, "Trả tiền nhà cung cấp", false, MyVariable.m_ncc_stock);
        }

        /// <summary>
        /// Return to the supplier: the shop owes less (code 62, a deduction in the supplier's
        /// ledger); money the supplier pays back enters the fund when m_ncc_stock is set.
        /// </summary>
        public static bool UpdExpportNcc(tblAccTrans _tbl)
        {
            _tbl.Trans_code = "62";
            return Save(_tbl, "62", "Xuất trả nhà cung cấp", false, MyConstant.CSACCOUNT.THU_TIEN_NCC, "Thu tiền nhà cung cấp", true, MyVariable.m_ncc_stock);
        }

        public static void RollbackStockImpportNcc(string _trnum)
        {
            Rollback(_trnum, true, MyConstant.CSACCOUNT.CHI_TIEN_NCC, false, MyVariable.m_ncc_stock);
        }

        public static void RollbackStockExpNcc(string _trnum)
        {
            Rollback(_trnum, false, MyConstant.CSACCOUNT.THU_TIEN_NCC, true, MyVariable.m_ncc_stock);
        }
        #endregion

        #region Lists for the cash and debt screens
        private const string sqlSelect = "SELECT A.trans_num, A.stk_trannum, A.tran_date, A.trans_code, A.trans_name, A.tran_time, A.iscredit, A.voucher, A.id, A.store_id, "
            + "A.corracc_id, A.corracc_name, A.amount, A.forex_id, A.exchange_rate, A.fullname, A.cs_idnumber, A.address, A.phone, A.remark, A.user_id, A.user_name, "
            + "A.branch_id, A.status, A.khoan_id, A.khoan_name";

        /// <summary>
        /// Rows of tblAccTrans matching the condition (" and ..."), as one table named Table1.
        /// </summary>
        public static DataTable GetTransAccById(string _cond)
        {
            return Select(sqlSelect + " FROM tblAccTrans AS A WHERE 1 = 1 " + (_cond ?? ""));
        }

        /// <summary>
        /// Rows whose code is in either list, with credit_amt holding the amount of the first list
        /// (money in for a fund, payments on a supplier account) and debit_amt that of the second.
        /// The lists come as codes joined by "','", e.g. "61','69".
        /// </summary>
        public static DataTable GetTransAccById(string _credit_codes, string _debit_codes, string _cond)
        {
            string _credit = "('" + _credit_codes + "')";
            string _debit = "('" + _debit_codes + "')";
            return Amounts(Select(sqlSelect
                + ", CASE WHEN A.trans_code IN " + _credit + " THEN A.amount ELSE 0 END AS credit_amt"
                + ", CASE WHEN A.trans_code IN " + _debit + " AND A.trans_code NOT IN " + _credit + " THEN A.amount ELSE 0 END AS debit_amt"
                + " FROM tblAccTrans AS A WHERE (A.trans_code IN " + _credit + " OR A.trans_code IN " + _debit + ") " + (_cond ?? "")));
        }

        /// <summary>
        /// Same, limited to one fund (corracc_id) and a period, except that a code in both lists
        /// counts as the second list's (FrmCashStatus loads the fund's transfers out, code 10, as
        /// its payments this way).
        /// </summary>
        public static DataTable GetTransAccByIdMore(string _id, DateTime _fromdate, DateTime _todate, string _credit_codes, string _debit_codes, string _cond)
        {
            string _credit = "('" + _credit_codes + "')";
            string _debit = "('" + _debit_codes + "')";
            DataTable dt = cSystemLib.ExecuteQuery(sqlSelect
                + ", CASE WHEN A.trans_code IN " + _credit + " AND A.trans_code NOT IN " + _debit + " THEN A.amount ELSE 0 END AS credit_amt"
                + ", CASE WHEN A.trans_code IN " + _debit + " THEN A.amount ELSE 0 END AS debit_amt"
                + " FROM tblAccTrans AS A WHERE (A.trans_code IN " + _credit + " OR A.trans_code IN " + _debit + ")"
                + " AND A.corracc_id = @id AND A.tran_date >= @fromdate AND A.tran_date <= @todate " + (_cond ?? ""),
                "@id", _id, "@fromdate", _fromdate.Date, "@todate", _todate.Date);
            dt.TableName = "Table1";
            return Amounts(dt);
        }

        /// <summary>
        /// credit_amt and debit_amt as decimal, the type of the forms' tables they are merged into:
        /// the local database types a computed column by its values (whole numbers, or text when
        /// there are no rows).
        /// </summary>
        private static DataTable Amounts(DataTable dt)
        {
            if (dt == null) return null;
            DataTable typed = dt.Clone();
            typed.Columns["credit_amt"].DataType = typeof(decimal);
            typed.Columns["debit_amt"].DataType = typeof(decimal);
            foreach (DataRow row in dt.Rows)
                typed.ImportRow(row);
            return typed;
        }

        private static DataTable Select(string sql)
        {
            DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
            return ds == null ? null : ds.Tables["Table1"];
        }
        #endregion
    }
}
