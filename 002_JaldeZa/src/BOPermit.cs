/*
 * Builds SQL filter fragments that limit list queries to what the signed-in user may see, and
 * turns edit/delete buttons on or off. All of it reads global session state:
 * cSystemLib.IsAdminUser(), MyVariable.m_global_accting, m_isAdminBranch, m_global_branchID and
 * m_global_userID. The _cond_permit_* methods append a clause starting with " and " to the
 * caller's condition and mostly expect the queried table to be aliased A. Admins and users with
 * the accounting flag get no extra clause from the _cond_permit_* methods, tblUserPer or
 * tblStorePer.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    class BOPermit
    {
        /// <summary>
        /// Converts any value to text for a single-quoted SQL literal: null becomes an empty string
        /// and each single quote is doubled, so "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Không phải admin chỉ xem phát sinh của cơ sở
        /// </summary>
        /// <param name="_cond"></param>
        /// <returns></returns>
        public static string _cond_permit_Exp(string _cond)
        {
            // If the check throws, the catch swallows it and the caller's condition comes back
            // unchanged, since the new text is assigned only after the concatenation completes.
            try
            {
                if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                {
                    if (MyVariable.m_isAdminBranch)
                    {
                        // Branch admins see rows whose A.exp_id is their branch; other non-exempt
                        // users see only rows whose A.user_id equals their user id.
                        _cond = _cond + " and A.exp_id = '" + SqlText(MyVariable.m_global_branchID) + "'";
                    }
                    else
                    {
                        _cond = _cond + " and A.user_id =" + MyVariable.m_global_userID;
                    }
                }
            }
            catch
            {
            }
            return _cond;
        }
        /// <summary>
        /// Không phải admin chỉ xem phát sinh của cơ sở
        /// </summary>
        /// <param name="_cond"></param>
        /// <returns></returns>
        public static string _cond_permit_Imp(string _cond)
        {
            try
            {
                if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                {
                    if (MyVariable.m_isAdminBranch)
                    {
                        // Same rule as the export filter, matched on A.imp_id instead.
                        _cond = _cond + " and A.imp_id in( '" + SqlText(MyVariable.m_global_branchID) + "')";
                    }
                    else
                    {
                        _cond = _cond + " and A.user_id =" + MyVariable.m_global_userID;
                    }
                }
            }
            catch
            {
            }
            return _cond;
        }
        public static string _cond_permit_Imp_exp(string _cond)
        {
            try
            {
                if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                {
                    if (MyVariable.m_isAdminBranch)
                    {
                        // A branch admin sees a row if their branch is on either the import or
                        // export side; the parentheses keep the OR inside the and-chain.
                        _cond = _cond + " and (A.imp_id  = '" + SqlText(MyVariable.m_global_branchID) + "' OR A.exp_id  = '" + SqlText(MyVariable.m_global_branchID) + "') ";
                    }
                    else
                    {
                        _cond = _cond + " and A.user_id =" + MyVariable.m_global_userID;
                    }
                }
            }
            catch
            {
            }
            return _cond;
        }
        /// <summary>
        /// Không phải admin xóa hay sửa phiếu nhập xuất thì phải qua xử lý nhập xuất hoặc trả hàng
        /// </summary>
        /// <param name="_cond"></param>
        /// <returns></returns>
        public static string _cond_permit_InOut(string _cond)
        {
            try
            {
                // There is no branch-admin case: every non-exempt user is limited to rows whose
                // A.corracc_id is their branch.
                if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                    _cond = _cond + " and A.corracc_id in( '" + SqlText(MyVariable.m_global_branchID) + "')";
            }
            catch
            {
            }
            return _cond;
        }

        /// <summary>
        /// Không phải admin chỉ xem phát sinh của cơ sở
        /// </summary>
        /// <param name="_cond"></param>
        /// <returns></returns>
        public static string _cond_permit_Cash(string _cond)
        {
            try
            {
                if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                {
                    // The column is unqualified, so this fragment suits queries without the A
                    // alias.
                    _cond = _cond + " and branch_id = '" + SqlText(MyVariable.m_global_branchID) + "'";
                }
            }
            catch
            {
            }
            return _cond;
        }
        /// <summary>
        /// ko phải là admin chỉ xem được file của cở sở
        /// </summary>
        /// <param name="impExp"></param>
        /// <returns></returns>
        public static string _cond_Permit(string impExp)
        {
            string _cond = "";
            try
            {
                // Here only an admin without the accounting flag is exempt; everyone else gets the
                // branch clause on the column named by impExp. On an exception the result is the
                // empty string.
                if (cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                    _cond = " ";
                else
                    _cond = " and A." + impExp + " = '" + SqlText(MyVariable.m_global_branchID) + "'";
            }
            catch { }
            return _cond;
        }
        public static string tblUserPer()
        {
            string _cond = "";
            if (cSystemLib.IsAdminUser() || MyVariable.m_global_accting)
                return "";
            else
            {
                if (MyVariable.m_isAdminBranch)
                {
                    // User ids of the branch are joined into a quoted IN list, e.g. ids 5 and 7
                    // give " and id IN('5','7')"; a branch with no users yields no clause.
                    DataTable _lst = BOtblUser.GetUserByBranch(MyVariable.m_global_branchID);
                    if (_lst.Rows.Count > 0)
                    {
                        for (int i = 0; i < _lst.Rows.Count; i++)
                        {
                            _cond += SqlText(_lst.Rows[i]["id"].ToString().Trim());
                            if (i < _lst.Rows.Count - 1)
                            {
                                _cond += @"','";
                            }
                        }
                        _cond = " and id IN('" + _cond + "')";
                    }
                }
                else
                {
                    _cond = " and id ='" + SqlText(MyVariable.m_global_userID) + "'";
                    return _cond;
                }
                return _cond;
            }
        }
        public static string tblStorePer(string _type)
        {
            if (cSystemLib.IsAdminUser() || MyVariable.m_global_accting)
                return "";
            else
                if (_type == "05" || _type == "09" || _type == "08")
                {
                    return "";
                }
                else
                    return " and id IN('" + SqlText(MyVariable.m_global_branchID) + "')";
        }

        public static void SecuEditDel(DevExpress.XtraEditors.SimpleButton _edit, DevExpress.XtraEditors.SimpleButton _del)
        {
            // Both buttons are disabled only for an admin who is not a branch admin; every other
            // user gets both enabled.
            if (cSystemLib.IsAdminUser() && !MyVariable.m_isAdminBranch)
            {
                _edit.Enabled = false;
                _del.Enabled = false;
            }
            else
            {
                _edit.Enabled = true;
                _del.Enabled = true;
            }
        }
    }
}
