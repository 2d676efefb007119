/*
 * Opens the edit form for a stock transaction, or deletes the transaction, depending on its store
 * type constant and its transaction number (_trnum). The EditStore overload that takes a parent
 * form opens the matching form for most types. The overload without a parent first checks the
 * row's tran_date with BOObject.IsCkDateEdit and only acts for ISTOREMORE. DelStore runs its
 * checks in a fixed order, then rolls back quantities and sets the transaction status to 0. The
 * two Check methods compare transaction line quantities with the current end stock, and SqlText
 * escapes values before they are put into a SQL filter.
 */
using System;

using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    class BOAddEditDel
    {
        /// <summary>
        /// Returns true only from the ISTOREMORE branch when that dialog reports isOK. Every other
        /// store type opens its form through cSystemLib.LoadChidFormClose and then falls through to
        /// false, so false does not mean the edit failed. An empty _trnum shows a message before
        /// any form opens. Any exception is shown and also returns false.
        /// </summary>
        public static bool EditStore(GridView TransView, string _trnum, string _store, System.Windows.Forms.Form _parnet)
        {
            try
            {
                if (string.IsNullOrEmpty(_trnum))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn phiếu để sửa", "Click vào phiếu dòng phía đưới cần sửa sau đó click vào nút sửa");
                    return false;
                }
                DateTime _tran_date = BOObject.GetRowCellValueDatetime(TransView, "tran_date");

                switch (_store)
                {
                    case DataAccess.ISTORE:
                        cSystemLib.LoadChidFormClose(new FrmFromSupp(_trnum, true, _parnet), _parnet); break;
                    case DataAccess.ISTOREEXPORT:
                        cSystemLib.LoadChidFormClose(new FrmExportSupp(_trnum, true, _parnet), _parnet); break;
                    case DataAccess.ISTOREMORE:
                        // ShowDialog blocks until the form is closed, so isOK is read only after
                        // the user has finished.
                        FrmMoreStore mo = new FrmMoreStore(_trnum, true);
                        mo.ShowDialog();
                        if (mo.isOK)
                        {
                            return true;
                        }

                        break;
                    case DataAccess.ISTOREBALIMPORT:
                        cSystemLib.LoadChidFormClose(new FrmFromBal(_trnum, true, _parnet), _parnet); break;
                    case DataAccess.ISTOREBALEXPORT:
                        cSystemLib.LoadChidFormClose(new FrmExportBal(_trnum, true, _parnet), _parnet); break;
                        
                    default:
                        break;
                }
            }
            catch (Exception es)
            {
                XtraMessageBox.Show(es.Message);
            }
            return false;

        }
        /// <summary>
        /// Unlike the overload above, this one rejects a transaction whose tran_date fails
        /// BOObject.IsCkDateEdit. After that it opens a form only for ISTOREMORE. Every other case
        /// just breaks and returns false.
        /// </summary>
        public static bool EditStore(GridView TransView, string _trnum, string _store)
        {
            try
            {
                if (string.IsNullOrEmpty(_trnum))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn phiếu để sửa", "Click vào phiếu dòng phía đưới cần sửa sau đó click vào nút sửa");
                    return false;
                }
                DateTime _tran_date = BOObject.GetRowCellValueDatetime(TransView, "tran_date");
                if (!BOObject.IsCkDateEdit(_tran_date))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Phiếu qua ngày ,không thể  sứa được");
                    return false;

                }

                switch (_store)
                {
                    case DataAccess.ISTORE:
                        break;
                    case DataAccess.ISTOREEXPORT:
                        break;
                    case DataAccess.ISTOREMORE:
                        FrmMoreStore mo = new FrmMoreStore(_trnum, true);
                        mo.ShowDialog();
                        if (mo.isOK)
                        {
                            return true;
                        }

                        break;
                    case DataAccess.ISTOREBALIMPORT:
                        break;
                    case DataAccess.ISTOREBALEXPORT:

                        break;
                    default:
                        break;
                }
            }
            catch (Exception es)
            {
                XtraMessageBox.Show(es.Message);
            }
            return false;

        }
        /// <summary>
        /// Xóa phiếu xuất nhập
        /// </summary>
        /// <param name="TransView"></param>
        /// <param name="_trnum"></param>
        /// <param name="_store"></param>
        /// <returns></returns>
        public static  bool DelStore(GridView TransView, string _trnum, string _store)
        {
            // The checks run in this order: empty number, date allowed by IsCkDateEdit, already
            // deleted, then confirmation. If any check fails, the method returns false before
            // anything in the database changes.
            if (string.IsNullOrEmpty(_trnum))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn phiếu để xóa", "Click vào phiếu dòng phía đưới cần xóa sau đó click vào nút xóa");
                return false;
            }
            else
            {

                DateTime _tran_date = BOObject.GetRowCellValueDatetime(TransView, "tran_date");
                if (!BOObject.IsCkDateEdit(_tran_date))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Phiếu qua ngày ,không thể  xóa được", "Muốn xóa bạn chỉnh ngày về hệ thống cần xóa hoặc bạn xuất trả nhà CC tương ứng");
                    return false;
                }

                // Status 0 is what ChangeStkTransStatus(_trnum, 0) writes below. So a second
                // delete of the same number stops here with a message.
                if (cSystemLib.isExists("tblTransaction", "trans_num", _trnum, " and status = 0 "))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Phiếu này đã bị xóa");
                    return false;
                }
                // Only a DialogResult of OK from cSystemLib.NewMsgBox lets the delete go on. Any
                // other result returns false with no stock change.
                if (cSystemLib.NewMsgBox("Bạn muốn xóa  Số phiéu   " + _trnum + "  này không ?", "Xóa phiếu sẽ không phục hồi lại được", System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore) != System.Windows.Forms.DialogResult.OK)
                    return false;
                // Each case rolls back quantities first. If that rollback returns false, the
                // method returns before the status is changed, so the transaction stays active.
                // ISTORE and ISTOREEXPORT also roll back the accounting entries through
                // BOtblAccTrans and call cAccount.ChangeOldStkTran. The BAL types only change
                // quantities and status.
                switch (_store)
                {
                    case DataAccess.ISTORE:
                        if (!BOtblTransaction.RollBackImportQty(_trnum))
                            return false;
                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                        BOtblAccTrans.RollbackStockImpportNcc(_trnum);
                        cAccount.ChangeOldStkTran(_trnum, 0);
                        break;
                    case DataAccess.ISTOREBALIMPORT:
                        if (!BOtblTransaction.RollBackImportQty(_trnum))
                            return false;

                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                        break;
                    case DataAccess.ISTOREEXPORT:
                        if (!BOtblTransaction.RollBackExpQty(_trnum))
                            return false;
                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                        BOtblAccTrans.RollbackStockExpNcc(_trnum);
                        cAccount.ChangeOldStkTran(_trnum, 0);
                       break;
                    case DataAccess.ISTOREBALEXPORT:
                        if (!BOtblTransaction.RollBackExpQty(_trnum))
                            return false;
                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                       break;
                    case DataAccess.ISTOREMORE:
                        if (!BOtblTransaction.RollBackImpExpQty(_trnum))
                            return false;
                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                       
                        break;
                    // Inventory transactions get only the status change, with no quantity
                    // rollback.
                    case DataAccess.ISTOREINVENTORY:
                        BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
                        break;
                    default:
                        break;
                }
                // This is reached for every store value that got this far, including ones that
                // match no case and changed nothing.
                DevExpress.XtraEditors.XtraMessageBox.Show("Xóa phiếu thành công");

                return true;
            }
        }




        /// <summary>
        ///  kiểm tra 1 phiếu khi xóa
       /// </summary>
       /// <param name="_trnum"></param>
       /// <returns></returns>
        private static bool CheckDelExists( string _trnum)
        {
            try
            {
             
                // Reads every line of the transaction, using an empty filter. The first line whose
                // qtych is above the end stock from BOtblStockInfo.endqty shows a message and
                // returns false. For example, qtych 8 with end stock 5 gives false. An empty table
                // returns true, and any exception shows the message and returns true.
                DataTable dt = BOtblTransaction.GetTransInfo( _trnum, "");
                foreach (DataRow dr in dt.Rows)
                {
                    string _goods_id = MyConvert.CVString(dr["goods_id"]);
                    string _sizes = MyConvert.CVString(dr["sizes"]);
                    string _timeout = MyConvert.CVString(dr["timeout"]);

                    string _imp_id = MyConvert.CVString(dr["imp_id"]);
                    double _qty = MyConvert.CVDouble(dr["qtych"]);
                  

                    double _qty_end = BOtblStockInfo.endqty(_goods_id, _imp_id, _sizes, _timeout);
                    if (_qty_end < _qty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng " + _goods_id + " không đủ số tồn để xóa");
                        return false;

                    }
                }
            }
            catch (Exception es)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(es.Message, "Kiểm tra xem đủ số tồn không mới cho xóa");
                return true;
            }
            return true;
        }




        /// <summary>
        /// Shows a message and returns false when the stored line quantity minus the new quantity
        /// is more than the current end stock. For example, stored 10, new 4 and end stock 5 give 6
        /// &gt; 5. Any exception, including no matching line, returns true.
        /// </summary>
        public static bool CheckEditExists(string _trnum, string _imp_id, string _goods_id, string _unit, string _sizes, string _timeout, double _qty)
        {
            try
            {

                // The incoming quantity is replaced by what BOObject.QtyChange returns for this
                // goods and unit, so the comparison below uses that converted value.
                _qty = BOObject.QtyChange(_goods_id, _unit, _qty);
                // The filter narrows the result to one goods, size and timeout line. Each value
                // goes through SqlText first, so a quote inside a value stays inside its string
                // literal. Only the first returned row is read.
                DataTable dt = BOtblTransaction.GetTransInfo(_trnum, " and A.goods_id ='" + SqlText(_goods_id) + "' and A.sizes = '" + SqlText(_sizes) + "' and A.timeout = '" + SqlText(_timeout) + "'");

                double _qtych = MyConvert.CVDouble(dt.Rows[0]["qtych"]);


                double _qty_end = BOtblStockInfo.endqty(_goods_id, _imp_id, _sizes, _timeout);
                if (_qty_end < _qtych - _qty)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng " + _goods_id + " không đủ số tồn để sửa");
                    return false;
                }
            }
            catch (Exception es)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(es.Message, "Kiểm tra xem đủ số tồn không mới cho xóa");
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns null for null. Otherwise it doubles each single quote, so "a'b" becomes "a''b".
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }

    }
}
