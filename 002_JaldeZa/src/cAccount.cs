/*
 * Reads and adjusts running account balances and accounting-transaction rows in a SQL database,
 * all through the DataAccess helper. Balance changes on tblStore and tblBranch add an amount to,
 * or subtract it from, the debit_amt or credit_amt column with parameterized commands. They pick a
 * SQL Server Compact command when MyVariable.m_globle_offline is true and a SqlCommand otherwise,
 * and each RollBack method undoes its Update counterpart when given the same id and amount.
 * Balance reads compute debit minus credit, or sum tblAcctrans rows by transaction code, and
 * return a signed number or prefixed text. Other statements are built as strings, with text values
 * escaped by SqlText and table names bracketed by SqlName.
 */
namespace JaldeZa
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, so there is no per-instance state; the public static fields below
    /// are shared by all callers and any of them may change them.
    /// </summary>
    internal class cAccount
    {
        public static string _debid = "91,95,83,85";
        public static string _credit = "93,82,97,81,87";
        public static string _acctran = null;
        public static bool _isAcc = false;
        /// <summary>
        /// Holds the text of the last query built by GetstkBytrnum, PayAmtTrans or
        /// updTransOutcus_amt; each call overwrites it, so it reflects whichever of them ran most
        /// recently.
        /// </summary>
        public static string ssql = "";

        /// <summary>
        /// Returns the amount and trans_code of the active (status = 1) tblAccTrans rows linked to
        /// one stock transaction number, passing DataAccess's table straight through.
        /// </summary>
        public static DataTable GetstkBytrnum(string _stk_trnum)
        {
            ssql = "select amount,trans_code from tblAccTrans where stk_trannum = '" + SqlText(_stk_trnum) + "' and status = 1";
            return DataAccess.MyExecuteDataTable(ssql);
        }

        public static string Getstk_trnum(string _stk_trnum)
        {
            return cSystemLib.GetInfofromId("trannum", "tblAccTrans", "stk_trannum", _stk_trnum);
        }

        public static void DeleteOldStkTran(string _trnum)
        {
            // Soft delete: setting status to 0 hides these rows from every status = 1 query in
            // this class (GetstkBytrnum, PayAmtTrans, EndAmountTracc, EndAmountTraccNCC) while
            // keeping them in the table.
            DataAccess.MyExecuteNonQuery("Update tblAccTrans set status = 0 where stk_trannum ='" + SqlText(_trnum) + "' ");
        }

        /// <summary>
        /// Hard delete: removes the linked rows whatever their status, so they can no longer be
        /// restored with ChangeOldStkTran.
        /// </summary>
        public static void DeleteOldStkTranBG(string _trnum)
        {
            DataAccess.MyExecuteNonQuery("Delete From tblAccTrans where stk_trannum ='" + SqlText(_trnum) + "' ");
        }

        /// <summary>
        /// Writes the given status to every row linked to the stock number; 0 hides them from the
        /// status = 1 reads and 1 brings them back.
        /// </summary>
        public static void ChangeOldStkTran(string _trnum, int status)
        {
            DataAccess.MyExecuteNonQuery("update tblAccTrans set status = " + status + " where stk_trannum ='" + SqlText(_trnum) + "' ");
        }

        /// <summary>
        /// The table name cannot be a parameter, so it goes through SqlName; for example
        /// "dbo.tblAccTrans" becomes "[dbo].[tblAccTrans]" before it is placed in the statement.
        /// </summary>
        public static bool ChangeStkTransStatus(string _tbl, string _trnum, int _status)
        {
            string sqlCommand = "UPDATE " + SqlName(_tbl) + " SET Status = " + _status + " WHERE Stk_trannum = '" + SqlText(_trnum) + "' ";
            return DataAccess.MyExecuteNonQuery(sqlCommand);
        }

        /// <summary>
        /// Gives the amount of the first active row for this stock number and code as text with
        /// group separators and no decimals, e.g. 1234567.6 becomes "1,234,568" under an en-US
        /// culture; when several rows match, the first one the database returns is used.
        /// </summary>
        public static string PayAmtTrans(string _trnum, string _trcode)
        {
            ssql = "select amount from tblAccTrans where stk_trannum ='" + SqlText(_trnum) + "' and trans_code ='" + SqlText(_trcode) + "'  and status =1";
            DataSet ds = DataAccess.MyExecuteDataset(ssql, "Table1");
            // No matching active row yields the text "0" rather than an empty string, so callers
            // can always parse the result.
            if (ds.Tables["Table1"].Rows.Count == 0)
                return "0";
            else
                return string.Format("{0:n0}", ds.Tables["Table1"].Rows[0]["amount"]);
        }

        public static bool updTransOutcus_amt(string _trnum)
        {
            // Clears outcus_amt on the tblTransaction row(s) with this trans_num; the returned
            // flag comes from DataAccess.
            ssql = "update tblTransaction set outcus_amt = 0 where trans_num = '" + SqlText(_trnum) + "'";
            return DataAccess.MyExecuteNonQuery(ssql);
        }

        /// <summary>
        /// Branch balance is credit minus debit, the opposite sign from the tblStore balances
        /// below; e.g. credit 500 and debit 200 give 300.
        /// </summary>
        public static double fund_end(string _id)
        {
            DataTable dataTable = DataAccess.MyExecuteDataTable("select credit_amt - debit_amt AS end_amt from tblBranch where id = '" + SqlText(_id) + "'");
            // A null table or a missing branch row both give 0, the same as a zero balance.
            if (dataTable == null || dataTable.Rows.Count == 0)
                return 0;
            else
                return MyConvert.CVDouble(dataTable.Rows[0]["end_amt"].ToString());
        }

        /// <summary>
        /// Adds to a store account's debit_amt and also writes 0 to its sex column on the same row.
        /// </summary>
        public static bool Update_Debit_Account_Info(string _accid, string fullname, double _amount)
        {
            // An empty id counts as nothing to do and reports success, while a zero amount reports
            // false; the FundCash methods below return true for a zero amount instead.
            if (string.IsNullOrEmpty(_accid)) return true;
            bool flag = false;
            if (_amount == 0)
                return false;
            else
            {
                string sqlCommand = " UPDATE tblStore SET debit_amt = debit_amt + @debit_amt, sex= @sex where id =@id ";
                // The offline branch binds the id as NVarChar on a SQL Server Compact command; the
                // online branch uses VarChar on a SqlCommand.
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "Update_Debit_Account_Info");
                }
                else
                {
                    // Parameters are matched by name, so adding them in a different order from the
                    // offline branch does not change the statement.
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand(cmd, "Update_Debit_Account_Info");
                }
                return flag;
            }
        }

        /// <summary>
        /// Credit-side twin of Update_Debit_Account_Info, with the same empty-id and zero-amount
        /// results and the same reset of sex to 0.
        /// </summary>
        public static bool Update_Credit_Account_Info(string _accid, string fullname, double _amount)
        {
            if (string.IsNullOrEmpty(_accid)) return true;
            bool flag = false;
            if (_amount == 0)
                return false;
            else
            {
                string sqlCommand = " UPDATE tblStore SET credit_amt = credit_amt + @credit_amt,sex = @sex where id =@id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "Update_Credit_Account_Info");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand(cmd, "Update_Credit_Account_Info");
                }
                return flag;
            }
        }

        /// <summary>
        /// Undoes Update_Credit_Account_Info by subtracting the same amount, e.g. credit_amt 1000
        /// with 300 rolled back leaves 700. There is no empty-id or zero-amount guard here, so the
        /// update always runs.
        /// </summary>
        public static bool RollBack_Credit_Account_Info(string _accid, double _amount)
        {
            bool flag = false;
            try
            {
                string sqlCommand = "UPDATE tblStore SET credit_amt = credit_amt - @credit_amt,sex = @sex where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "RollBack_Credit_Account_Info");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand(cmd, "RollBack_Credit_Account_Info");
                }
            }
            catch (Exception exc1)
            {
                XtraMessageBox.Show(exc1.Message, "RollBack_Credit_Account_Info");

            }
            return flag;
        }

        /// <summary>
        /// Undoes Update_Debit_Account_Info by subtracting the same amount from debit_amt; it
        /// resets sex to 0 and handles exceptions the same way as the credit rollback.
        /// </summary>
        public static bool RollBack_Debit_Account_Info(string _accid, double _amount)
        {
            bool flag = false;
            try
            {
                string sqlCommand = "UPDATE tblStore SET debit_amt = debit_amt - @debit_amt, sex =@sex where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "RollBack_Debit_Account_Info");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = 0;
                    flag = DataAccess.MyExcuteCommand(cmd, "RollBack_Debit_Account_Info");
                }
            }
            catch (Exception exc1)
            {
                XtraMessageBox.Show(exc1.Message, "RollBack_Debit_Account_Info");
            }
            return flag;
        }

        /// <summary>
        /// Adds to a branch's debit_amt in tblBranch; a zero amount returns true without touching
        /// the database.
        /// </summary>
        public static bool Update_Debit_FundCash(string _accid, double _amount)
        {
            if (_amount == 0) return true;
            bool flag = false;
            try
            {
                string sqlCommand = "update tblBranch set debit_amt = debit_amt + @debit_amt where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "Update_Debit_FundCash");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand(cmd, "Update_Debit_FundCash");
                }
            }
            catch (Exception exc1)
            {
                // The branch id is appended to the message-box title so the failing branch can be
                // identified.
                XtraMessageBox.Show(exc1.Message, "Update_Debit_FundCash" + _accid);

            }
            return flag;
        }

        /// <summary>
        /// Credit-side twin of Update_Debit_FundCash: the same zero-amount shortcut and message-box
        /// handling, with the amount added to credit_amt.
        /// </summary>
        public static bool Update_Credit_FundCash(string _accid, double _amount)
        {
            if (_amount == 0) return true;
            bool flag = false;
            try
            {
                string sqlCommand = "update tblBranch set credit_amt = credit_amt + @credit_amt where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "Update_Credit_FundCash");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand(cmd, "Update_Credit_FundCash");
                }
            }
            catch (Exception exc1)
            {
                XtraMessageBox.Show(exc1.Message, "Update_Credit_FundCash" + _accid);
            }
            return flag;
        }

        /// <summary>
        /// Undoes Update_Credit_FundCash by subtracting the same amount; a zero amount is treated
        /// as already done and returns true.
        /// </summary>
        public static bool RollBack_Credit_FundCash(string _accid, double _amount)
        {
            if (_amount == 0) return true;
            bool flag = false;
            try
            {
                string sqlCommand = "update tblBranch set credit_amt = credit_amt - @credit_amt where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "RollBack_Credit_FundCash");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand(cmd, "RollBack_Credit_FundCash");
                }
            }
            catch (Exception exc1)
            {
                XtraMessageBox.Show(exc1.Message, "Update_Credit_FundCash" + _accid);
            }
            return flag;
        }

        /// <summary>
        /// Undoes Update_Debit_FundCash; e.g. debit_amt 900 with 150 rolled back leaves 750.
        /// </summary>
        public static bool RollBack_Debit_FundCash(string _accid, double _amount)
        {
            if (_amount == 0) return true;
            bool flag = false;
            try
            {
                string sqlCommand = "update tblBranch set debit_amt = debit_amt - @debit_amt where id = @id ";
                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.NVarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand_Ce(cmd, "RollBack_Debit_FundCash");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sqlCommand);
                    cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = _accid;
                    cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _amount;
                    flag = DataAccess.MyExcuteCommand(cmd, "RollBack_Debit_FundCash");
                }
            }
            catch (Exception exc1)
            {
                XtraMessageBox.Show(exc1.Message, "RollBack_Debit_FundCash" + _accid);
            }
            return flag;
        }

        /// <summary>
        /// Uses the stored balance plus pending amounts. A positive result (debit ahead) gets the
        /// first fixed prefix and a negative one gets the second with its absolute value; e.g.
        /// debit 1500, credit 500 and pending debit 200 give 1200, shown as the first prefix
        /// followed by "1,200". Exactly zero, a missing row or a failed lookup all show "0".
        /// </summary>
        public static string EndAmountText(string _accid, double _crebit_amt, double _debit_amt)
        {
            double num = EndAmount(_accid, _crebit_amt, _debit_amt);
            string str = "0";
            if (num > 0)
            {
                str = "Nợ: " + string.Format("{0:n0}", num);
            }
            if (num < 0)
            {
                str = "Có: " + string.Format("{0:n0}", Math.Abs(num));
            }
            return str;
        }

        /// <summary>
        /// Same sign rule on the stored balance alone, with caller-supplied prefixes: _text_debit
        /// goes before positive amounts and _text_credit before negative ones.
        /// </summary>
        public static string EndAmountText(string _accid, string _text_credit, string _text_debit)
        {
            double num = EndAmount(_accid);
            string str = "0";
            if (num > 0)
            {
                str = _text_debit + string.Format("{0:n0}", num);
            }
            if (num < 0)
            {
                str = _text_credit + string.Format("{0:n0}", Math.Abs(num));
            }
            return str;
        }

        /// <summary>
        /// Same text rule, but the balance comes from summing active tblAcctrans rows
        /// (EndAmountTracc) rather than from the stored tblStore columns.
        /// </summary>
        public static string EndAmountTran(string _accid, string _text_credit, string _text_debit)
        {
            double num = EndAmountTracc(_accid);
            string str = "0";
            if (num > 0)
            {
                str = _text_debit + string.Format("{0:n0}", num);
            }
            if (num < 0)
            {
                str = _text_credit + string.Format("{0:n0}", Math.Abs(num));
            }
            return str;
        }

        /// <summary>
        /// Same text rule on EndAmountDev, which takes the pending amounts out of the stored
        /// balance instead of adding them.
        /// </summary>
        public static string EndAmountTextDev(string _accid, string _text_credit, string _text_debit, double _crebit_amt, double _debit_amt)
        {
            double num = EndAmountDev(_accid, _crebit_amt, _debit_amt);
            string str = "0";
            if (num > 0)
            {
                str = _text_debit + string.Format("{0:n0}", num);
            }
            if (num < 0)
            {
                str = _text_credit + string.Format("{0:n0}", Math.Abs(num));
            }
            return str;
        }

        /// <summary>
        /// Debit minus credit from tblStore without trimming the id, so an id with surrounding
        /// spaces may find no row and return 0.
        /// </summary>
        public static double EndAmountNcc(string _accid)
        {
            string sqlCommand = "select debit_amt - credit_amt as end_amt from tblStore where id ='" + SqlText(_accid) + "'";
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset(sqlCommand, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["end_amt"]);
                }
                return 0;
            }
            catch { return 0; }
        }

        public static double EndAmount(string _accid)
        {
            // The id is trimmed before the try block, so a null id throws to the caller instead of
            // returning 0.
            string sqlCommand = "select (debit_amt - credit_amt) as end_amt from tblStore where id ='" + SqlText(_accid.Trim()) + "'";
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset(sqlCommand, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["end_amt"]);
                }
                return 0;
            }
            catch { return 0; }
        }

        public static double BiginamtAmount(string _accid)
        {
            // Adds up begin_amt over the active tblTransaction rows with this trans_num; SUM
            // always gives back one row, even when no row matches.
            string sqlCommand = "select Sum(begin_amt) as end_amt from tblTransaction where trans_num ='" + SqlText(_accid.Trim()) + "' and status = 1";
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset(sqlCommand, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["end_amt"]);
                }
                return 0;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Net of active tblAcctrans rows for one account: the first code list is summed as
        /// positive and the second as negative, and the outer SUM adds the two. For example, totals
        /// of 800 and 300 give inner rows 800 and -300, so the result is 500. Because each inner
        /// query groups by id, a code list with no rows adds no row at all instead of a zero row.
        /// </summary>
        public static double EndAmountTracc(string _accid)
        {
            string sqlCommand = string.Empty;
            DataTable dt = null;
            double _amt = 0;
           

            try
            {
                sqlCommand = @"Select Sum (amount) FROM (
                            select Sum(amount) as amount from tblAcctrans where trans_code in (71,70,13,80,12,81) and status = 1 And id ='" + SqlText(_accid.Trim()) + @"' group by id
                                 
                                 Union 
                                
                                 Select - Sum(amount) as amount from tblAcctrans where trans_code in (72, 73, 75, 79, 82, 83, 85, 89) and status = 1 And id = '" + SqlText(_accid.Trim()) + @"' group by id
                                 ) As Duno";
                dt = DataAccess.MyExecuteDataTable(sqlCommand);
                if (dt.Rows.Count > 0)
                {
                    // The first column of the single outer row is read by position, because the
                    // outer SUM has no alias.
                    _amt = MyConvert.CVDouble(dt.Rows[0][0]);
                }
                return _amt;
            }
            catch { return _amt = 0; }
        }

        /// <summary>
        /// Runs the two code lists as separate queries and returns the first total minus the
        /// second, e.g. 1000 - 250 = 750. Each query falls back to 0 on its own, so one failing
        /// still leaves the other's total in the result.
        /// </summary>
        public static double EndAmountTraccNCC(string _accid)
        {
            string sqlCommand = string.Empty;
            DataTable dt = null;
            double amt0 = 0;
            double amt1 = 0;
            try
            {
                sqlCommand = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (60,63,14) and status = 1 And id ='" + SqlText(_accid.Trim()) + "' group by id";
                dt = DataAccess.MyExecuteDataTable(sqlCommand);
                if (dt.Rows.Count > 0)
                {
                    amt0 = MyConvert.CVDouble(dt.Rows[0]["amount"]);
                }
                else amt0 = 0;
            }
            catch (Exception)
            {
                amt0 = 0;
            }

            DataTable dt1 = null;
            try
            {
                sqlCommand = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (61,62,69) and status = 1 and status = 1 And id ='" + SqlText(_accid.Trim()) + "' group by id ";
                dt1 = DataAccess.MyExecuteDataTable(sqlCommand);
                if (dt1.Rows.Count > 0)
                {
                    amt1 = MyConvert.CVDouble(dt1.Rows[0]["amount"]);
                }
                else amt1 = 0;
            }
            catch (Exception)
            {
                amt1 = 0;
            }
          
            return amt0 - amt1;
        }

        /// <summary>
        /// Balance after applying pending amounts that are not yet saved, worked out in SQL:
        /// (debit_amt + pending debit) - (credit_amt + pending credit). For example, debit 1000,
        /// credit 400, pending debit 50 and pending credit 100 give 1050 - 500 = 550.
        /// </summary>
        public static double EndAmount(string _accid, double _credit_amt, double _debit_amt)
        {
            string sqlCommand = "select  (debit_amt + " + _debit_amt + ") - (credit_amt + " + _credit_amt + ") as end_amt from tblStore where id ='" + SqlText(_accid) + "'";
            try
            {
                DataTable dtCus = DataAccess.MyExecuteDataTable(sqlCommand);
                if (dtCus.Rows.Count == 0 || dtCus == null) return 0;
                return MyConvert.CVDouble(dtCus.Rows[0]["end_amt"]);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Same as the previous method but with the pending amounts subtracted: the same inputs
        /// give (1000 - 50) - (400 - 100) = 650, which previews the balance once those amounts are
        /// removed.
        /// </summary>
        public static double EndAmountDev(string _accid, double _credit_amt, double _debit_amt)
        {
            string sqlCommand = "select  (debit_amt - " + _debit_amt + ") - (credit_amt - " + _credit_amt + ") as end_amt from tblStore where id ='" + SqlText(_accid) + "'";
            try
            {
                DataTable dtCus = DataAccess.MyExecuteDataTable(sqlCommand);
                if (dtCus.Rows.Count == 0 || dtCus == null) return 0;
                return MyConvert.CVDouble(dtCus.Rows[0]["end_amt"]);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Insert-or-update on tblCsAccount: an existing account gets the amount added to
        /// credit_amt and last_date set to MyVariable.m_global_cur_date; a new one starts with
        /// limit 0, debit 0, credit equal to the amount and status 1. A zero amount returns false
        /// before any query.
        /// </summary>
        public static bool Update_Credit_Account_Info(string _accid, double _amount)
        {
            if (_amount == 0)
                return false;
            string str = "";
            // The existence check and the write are two separate statements with nothing holding
            // them together.
            if (cSystemLib.isExists("tblCsAccount", "account_id", _accid))
            {
                str = "UPDATE tblCsAccount SET credit_amt = credit_amt + " + _amount + ", last_date = '" + MyVariable.m_global_cur_date + "' where account_id = '" + SqlText(_accid) + "' ";
            }
            else
            {
                str = "INSERT INTO tblCsAccount(account_id, limit_amt, credit_amt, debit_amt,last_date,status) VALUES ('" + SqlText(_accid) + "',0," + _amount + ",0, '" + MyVariable.m_global_cur_date + "',1)";
            }
            return DataAccess.MyExecuteNonQuery(str);
        }

        /// <summary>
        /// The same insert-or-update on tblStore; updates set last_date, while a new row gets
        /// open_date and starts with zero limit and zero debit.
        /// </summary>
        public static bool Update_Credit_Account_Store(string _accid, double _amount)
        {
            if (_amount == 0)
                return false;
            string sqlCommand = "";
            if (cSystemLib.isExists("tblStore", "id", _accid))
            {
                sqlCommand = "UPDATE tblStore SET credit_amt = credit_amt + " + _amount + ", last_date = '" + MyVariable.m_global_cur_date + "' where id = '" + SqlText(_accid) + "' ";
            }
            else
            {
                sqlCommand = "INSERT INTO tblStore (id, limit_amt, credit_amt, debit_amt,open_date,status) VALUES ('" + SqlText(_accid) + "',0," + _amount + ",0, '" + MyVariable.m_global_cur_date + "',1)";
            }
            return DataAccess.MyExecuteNonQuery(sqlCommand);
        }

        /// <summary>
        /// Records one accounting line for a stock transaction and returns the write result; a zero
        /// amount returns false before any transaction number is drawn.
        /// </summary>
        public static bool InsAccTrans(string stk_trannum, DateTime _trdate, string trans_code, int iscredit, string voucher, string imp_id
            , string corracc_name, string corracc_id, double amount, string forex_id, double exchange_rate
            , string cs_name, string cs_idnumber, string remark)
        {
            if (amount == 0)
                return false;
            string cs_tel = "";
            string cs_add = "";
            // An "A" number is drawn and the counter updated on every call that passes the zero
            // check, even when the call ends up updating an existing row.
            string _trnum = cStockLib.Gen_TransNum("A");
            cStockLib.UpdTransNum("A");
            // With no stock number supplied, the new row links to itself by reusing its own
            // trans_num as stk_trannum.
            if (string.IsNullOrEmpty(stk_trannum))
            {
                stk_trannum = _trnum;
            }

            string sqlIns = "";
            // An existing line with the same imp_id as corracc_id, the same stock number and the
            // same code only has its amount replaced, so repeat calls do not add duplicate lines.
            if (cSystemLib.isExists("tblAccTrans", "corracc_id", imp_id, " and stk_trannum ='" + SqlText(stk_trannum) + "' and trans_code ='" + SqlText(trans_code) + "'"))
            {
                sqlIns = "UPDATE tblAccTrans SET amount =  " + amount.ToString(CultureInfo.InvariantCulture) + " where stk_trannum ='" + SqlText(stk_trannum) + "' and corracc_id = '" + SqlText(imp_id) + "' and trans_code ='" + SqlText(trans_code) + "' ";
            }
            else
            {
                // imp_id is written to store_id, ID and corracc_id. Amounts, rates and dates use
                // the invariant culture so the SQL always gets a '.' decimal point, and status 1
                // makes the row visible to the balance queries.
                sqlIns = "INSERT INTO [tblAccTrans]([trans_num] ,[stk_trannum],[tran_date]  ,[trans_code],trans_name ,[tran_time] ,[iscredit] ,[voucher],[store_id],ID  ,[corracc_id],[corracc_name],[amount],[forex_id],[exchange_rate] ,[cs_idnumber] ,[address],[phone],[remark],[user_id],[status],[branch_id]) VALUES( '" + SqlText(_trnum) + "','" + SqlText(stk_trannum) + "','" + _trdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "','" + SqlText(trans_code) + "','Hàng sỉ trả lại','" + cSystemLib.gettime() + "'," + iscredit + ",'" + SqlText(voucher) + "','" + SqlText(imp_id) + "','" + SqlText(imp_id) + "','" + SqlText(imp_id) + "','" + SqlText(corracc_name) + "'," + amount.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(forex_id) + "'," + exchange_rate.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(cs_idnumber) + "','" + cs_add + "','" + cs_tel + "','" + SqlText(remark) + "','" + MyVariable.m_global_userID + "',1,'')";
            }
            return DataAccess.MyExecuteNonQuery(sqlIns);
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal, e.g. it's
        /// becomes it''s. A null stays null, and concatenating null gives an empty string, so the
        /// literal becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Brackets each dot-separated part of a name and escapes ] as ]]. A part already in
        /// brackets is unwrapped first, so "dbo.[my]]tbl]" comes back unchanged as
        /// "[dbo].[my]]tbl]"; null or empty input gives "[]".
        /// </summary>
        private static string SqlName(string name)
        {
            string[] parts = (name ?? string.Empty).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                    part = part.Substring(1, part.Length - 2).Replace("]]", "]");
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }
    }
}
