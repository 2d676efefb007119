/*
 * Synchronizes goods, user, branch and sales-transaction data by reading rows through DataAccess
 * and the BO* helpers and writing them back with literal SQL, where every text value passes
 * through SqlText first. synGoods and synOnlineTransaction walk a set of pending rows one at a
 * time. They write each row and then flag it (status_syn = 1 or Incl_dis = 1) so later runs skip
 * it, and they show a WaitDialogForm while they work. systblUser and systblBranch refresh the
 * single record for the current MyVariable user id or branch id by deleting it and inserting fresh
 * copies. The class keeps no state of its own; it relies on the MyVariable globals and the machine
 * name.
 */
using System;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

using System.Security.Cryptography;

namespace JaldeZa
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing is carried between calls except what the
    /// databases and MyVariable hold.
    /// </summary>
    class synchro
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal, e.g. it's
        /// becomes it''s, and turns null into an empty string. DataTable.Select expressions escape
        /// quotes the same way, so the helper is also used for the in-memory filters below.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void  synGoods()
        {
            // The dialog stays open for the whole run, so every exit path below calls wait.Close()
            // before returning.
            WaitDialogForm wait = new WaitDialogForm();
            wait.Caption = "Đồng bộ dữ liệu mặt hàng";
            try
            {
                // Both lookup tables are read once, before the loop. The loop later sets
                // status_syn = 1, and these joins exclude flagged goods, so querying per item
                // after the update would lose that item's barcodes and sizes.
                DataTable dt = DataAccess.MyExecuteDataTable(@"select distinct goods_id, barcode FROM tblBarcode as A INNER JOIN tblSynGoods as B ON A.goods_id = B.goods_id_syn where (B.status_syn IS NULL OR B.status_syn <> 1)");
                DataTable dt_size = DataAccess.MyExecuteDataTable(@"select distinct goods_id, sizes FROM tblSizes as A INNER JOIN tblSynGoods as B ON A.goods_id = B.goods_id_syn where (B.status_syn IS NULL OR B.status_syn <> 1)");

                // An empty filter string is passed; the rows returned drive the loop, and each row
                // must carry every column read below or the indexer throws.
                DataTable s_dt_goods = BOtblGoods.SelectAllSys("");
                // Nothing to sync, so the dialog is closed here because the final Close at the end
                // is skipped by this return.
                if (s_dt_goods.Rows.Count == 0) { wait.Close(); return;}
                int i = 0;
                foreach (DataRow rows in s_dt_goods.Rows)
                {
                    
                    i += 1;
                    // Shows the running index against the total row count; for example, the third
                    // of ten rows shows 3 and 10.
                    wait.Caption = "Cập nhật " + i.ToString() + " của " + s_dt_goods.Rows.Count;
                    // Each column is converted through MyConvert into the matching tblGoods
                    // property, so the names used here must match the column names returned by
                    // SelectAllSys.
                    tblGoods _t = new tblGoods();
                    _t.Barcode = MyConvert.CVString(rows["barcode"]); _t.Goods_id = MyConvert.CVString(rows["goods_id"]);
                    _t.Sizes = MyConvert.CVString(rows["sizes"]); _t.Kit_id = MyConvert.CVString(rows["kit_id"]);
                    _t.Full_name = MyConvert.CVString(rows["full_name"]); _t.Packunit = MyConvert.CVString(rows["packunit"]);
                    _t.Packunit_name = MyConvert.CVString(rows["packunit_name"]); 
                    _t.Piceunit = MyConvert.CVString(rows["piceunit"]); 
                    _t.Piceunit_name = MyConvert.CVString(rows["piceunit_name"]);
                    _t.Packqty = MyConvert.CVDouble(rows["packqty"]);
                    _t.Packrtprice = MyConvert.CVDouble(rows["packrtprice"]); 
                    _t.Packwsprice = MyConvert.CVDouble(rows["packwsprice"]);
                    _t.Packlastimpprice = MyConvert.CVDouble(rows["packlastimpprice"]);
                    _t.Grp_id = MyConvert.CVString(rows["grp_id"]); _t.Grp_name = MyConvert.CVString(rows["grp_name"]);
                    _t.Madein_id = MyConvert.CVString(rows["madein_id"]); _t.Madein_name = MyConvert.CVString(rows["madein_name"]);
                    _t.Supp_id = MyConvert.CVString(rows["supp_id"]); _t.Supp_name = MyConvert.CVString(rows["supp_name"]);
                    _t.Lastimpprice = MyConvert.CVDouble(rows["lastimpprice"]); _t.Rtprice = MyConvert.CVDouble(rows["rtprice"]);
                    _t.Wsprice = MyConvert.CVDouble(rows["wsprice"]); _t.Dis_percent = MyConvert.CVDouble(rows["dis_percent"]); _t.Dis_amt = MyConvert.CVDouble(rows["dis_amt"]);
                    _t.Image = MyConvert.CVbyte(rows["image"]);
                    _t.Open_date = MyConvert.CVDateString(rows["open_date"]); _t.Dis_frmdate = MyConvert.CVDateString(rows["dis_frmdate"]); _t.Dis_todate = MyConvert.CVDateString(rows["dis_todate"]);
                    _t.Tax_code = MyConvert.CVString(rows["tax_code"]); _t.Merc_type = MyConvert.CVString(rows["merc_type"]); _t.Attr_type = MyConvert.CVString(rows["attr_type"]);
                    _t.Warranty_time = MyConvert.CVInt32(rows["warranty_time"]);
                    _t.Domestic = MyConvert.CVBoolean(rows["domestic"]); _t.Warranty = MyConvert.CVBoolean(rows["warranty"]); _t.Isok = MyConvert.CVBoolean(rows["isok"]);
                    _t.Iskit = MyConvert.CVBoolean(rows["iskit"]);
                    _t.Remark = MyConvert.CVString(rows["remark"]); _t.Status = MyConvert.CVBoolean(rows["status"]);
                    _t.Goods_id_km = MyConvert.CVString(rows["goods_id_km"]); _t.Qty_buy = MyConvert.CVDouble(rows["qty_buy"]);
                    _t.Qty_km = MyConvert.CVDouble(rows["qty_km"]); _t.Medlastimpprice = MyConvert.CVDouble(rows["medlastimpprice"]);
                    _t.Medqty = MyConvert.CVDouble(rows["medqty"]);
                    _t.Medrtprice = MyConvert.CVDouble(rows["medrtprice"]); _t.Medunit = MyConvert.CVString(rows["medunit"]);
                    _t.Medunit_name = MyConvert.CVString(rows["medunit_name"]); _t.Medwsprice = MyConvert.CVDouble(rows["medwsprice"]);
                    _t.Unit_imp = MyConvert.CVBoolean(rows["unit_imp"]);
                    _t.Unit_exp = MyConvert.CVBoolean(rows["unit_exp"]);
                    // Min and max quantities are not taken from the source row; every synced item
                    // is written with both set to 0.
                    _t.Minqty = 0; _t.Maxqty = 0;
                    // Flagging and the barcode and size refresh happen only when the goods row was
                    // written, so a failed write leaves the item pending for the next run.
                    if (BOtblGoods.InsertOrUpdateSyn(_t))
                    {
                        // The flag is scoped to this machine's name through station_syn, so the
                        // same goods row can stay pending for other stations.
                        DataAccess.MyExecuteNonQuery("update tblSynGoods set status_syn =1 where goods_id_syn ='" + SqlText(_t.Goods_id) + "' and station_syn ='" + SqlText(SystemInformation.ComputerName) + "'");

                        try
                        {
                            // Filters the snapshot taken before the loop, not the database, so the
                            // rows reflect the state before this item was flagged.
                            DataRow[] rows_barcode = dt.Select("goods_id ='" + SqlText(_t.Goods_id) + "'");
                            // The existing barcodes are deleted only when replacements exist, so
                            // goods with no pending barcode rows keep what they already have.
                            if (rows_barcode.Length != 0)
                            {
                                DataAccess.MyExecuteNonQuery("delete from tblbarcode where goods_id ='" + SqlText(_t.Goods_id) + "'");
                                foreach (DataRow row_barcode in rows_barcode)
                                {
                                    String _barcode = MyConvert.CVString(row_barcode["barcode"]);
                                    DataAccess.MyExecuteNonQuery("insert into tblBarcode(goods_id,barcode)values('" + SqlText(_t.Goods_id) + "','" + SqlText(_barcode) + "')");
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Returning here stops the whole loop, so remaining goods stay
                            // unsynced, while this item is already flagged as done.
                            MessageBox.Show(ex.Message); wait.Close();  return;
                        }

                        try
                        {
                            // Same replace-if-present pattern as the barcodes, applied to sizes
                            // from the second snapshot.
                            DataRow[] rows_sizes = dt_size.Select("goods_id ='" + SqlText(_t.Goods_id) + "'");
                            if (rows_sizes.Length != 0)
                            {
                                DataAccess.MyExecuteNonQuery("delete from tblSizes where goods_id ='" + SqlText(_t.Goods_id) + "'");
                                foreach (DataRow row_sizes in rows_sizes)
                                {
                                    String _size = MyConvert.CVString(row_sizes["sizes"]);
                                    DataAccess.MyExecuteNonQuery("insert into tblSizes(goods_id,sizes)values('" + SqlText(_t.Goods_id) + "','" + SqlText(_size) + "')");
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // As with barcodes, a failure here ends the run for all remaining
                            // goods after this one has already been flagged.
                            MessageBox.Show(ex.Message); wait.Close(); return;
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled at this level; other exception types leave the
                // method from the outer try.
                MessageBox.Show(ex.Message); wait.Close(); return;
            }
            // The normal completion path closes the dialog once the loop ends.
            wait.Close();
        }
        /// <summary>
        /// Refreshes the single tblUser record for the logged-in user id.
        /// </summary>
        public static void  systblUser()
        {
            // Reads only an active (status = 1) row for the current global user id; the id is
            // converted to a string and quoted.
            DataTable s_dt = DataAccess.MyExecuteDataTable(@"select [ID], [Name], [Full_name],[groups], [Passw], [Status],[branch_id],[adbranch],[accting] FROM tbluser where status = 1 and id ='"+SqlText(Convert.ToString(MyVariable.m_global_userID))+"'");
            // Checked before the delete, so if the source has no active row the existing local
            // record is left untouched.
            if (s_dt.Rows.Count == 0) return;
            // The overload taking true is used for both the delete and the inserts below, so they
            // go through the same DataAccess path.
            DataAccess.MyExecuteNonQuery(@"delete from tblUser where id ='" + SqlText(Convert.ToString(MyVariable.m_global_userID)) + "'", true);
            foreach (DataRow rows in s_dt.Rows)
            {
                // Full_name is written with an N prefix so Unicode names survive. Id, Status,
                // adbranch and accting are inserted unquoted as CVInt32 numbers, while the other
                // fields are quoted text.
                string _Insert = @"INSERT INTO tblUser ([ID], [Name], [Full_name],[groups], [Passw], [Status],[branch_id],[adbranch],[accting]) " +
                              "VALUES(" + MyConvert.CVInt32(rows["id"]) + ",  '" + (SqlText(MyConvert.CVString(rows["name"])) ) + "' , N'" + (SqlText(MyConvert.CVString(rows["Full_name"])) ) + "',  '" + (SqlText(MyConvert.CVString(rows["groups"])) ) + "',  '" + (SqlText(MyConvert.CVString(rows["Passw"])) ) + "'," + MyConvert.CVInt32(rows["Status"]) + ",'" + SqlText(MyConvert.CVString(rows["branch_id"])) + "'," + MyConvert.CVInt32(rows["adbranch"]) + "," + MyConvert.CVInt32(rows["accting"]) +  ") ";
                DataAccess.MyExecuteNonQuery(_Insert, true);
            }
        }
        /// <summary>
        /// Refreshes the current branch's record from the branch list.
        /// </summary>
        public static void systblBranch()
        {
            // Unlike systblUser, the delete runs before the lookup, so if no active branch row is
            // found the branch record ends up removed.
            DataAccess.MyExecuteNonQuery(@"delete from tblBranch where  branch_id = '" + SqlText(MyVariable.m_global_branchID) + "'", true);
            // The extra filter starts with " and", so SelectAll appends it to a condition it
            // builds itself; only active rows for the global branch id qualify.
            DataTable s_dt_branch = BOtblBranch.SelectAll(1, " and status = 1 and branch_id = '" + SqlText(MyVariable.m_global_branchID) + "'");
            if (s_dt_branch.Rows.Count == 0) return;
            foreach (DataRow rows in s_dt_branch.Rows)
            {
                tblBranch _tblbranch = new tblBranch();
                _tblbranch.Id = MyConvert.CVString(rows["id"]);
                _tblbranch.Branch_id = MyConvert.CVString(rows["branch_id"]);
                _tblbranch.M_pos_msg = MyConvert.CVString(rows["m_pos_msg"]);
                _tblbranch.SName = MyConvert.CVString(rows["sName"]);
                _tblbranch.Fullname = MyConvert.CVString(rows["fullname"]);
                _tblbranch.Description = MyConvert.CVString(rows["description"]);
                _tblbranch.IsCash = MyConvert.CVBoolean(rows["isCash"]);
                _tblbranch.Phone = MyConvert.CVString(rows["phone"]);
                _tblbranch.Address = MyConvert.CVString(rows["address"]);
                _tblbranch.Fax = MyConvert.CVString(rows["fax"]);
                _tblbranch.Facebook = MyConvert.CVString(rows["facebook"]);
                _tblbranch.Email = MyConvert.CVString(rows["email"]);
                _tblbranch.Title = MyConvert.CVString(rows["title"]);
                _tblbranch.M_pos_Print = MyConvert.CVString(rows["m_pos_Print"]);
                _tblbranch.M_pos_Print_lien = MyConvert.CVBoolean(rows["m_pos_Print_lien"]);
                _tblbranch.M_pos_ws_Print = MyConvert.CVString(rows["m_pos_ws_print"]);
                _tblbranch.M_pos_view = MyConvert.CVString(rows["m_pos_view"]);
                _tblbranch.M_pos_ws_view = MyConvert.CVString(rows["m_pos_ws_view"]);
                _tblbranch.M_pos_ws_vat = MyConvert.CVBoolean(rows["m_pos_ws_vat"]);
                _tblbranch.M_remark = MyConvert.CVString(rows["m_remark"]);
                _tblbranch.Mst = MyConvert.CVString(rows["mst"]);
                _tblbranch.Website = MyConvert.CVString(rows["website"]);
                _tblbranch.M_disexcept = MyConvert.CVBoolean(rows["m_disexcept"]);
                _tblbranch.M_edit_day = MyConvert.CVBoolean(rows["m_edit_day"]);
                _tblbranch.M_logo = MyConvert.CVBoolean(rows["m_logo"]);
                _tblbranch.Logo = MyConvert.CVbyte(rows["logo"]);
                _tblbranch.M_stock_design = MyConvert.CVBoolean(rows["m_stock_design"]);
                _tblbranch.M_tem_print = MyConvert.CVString(rows["m_tem_Print"]);
                _tblbranch.M_tem_design = MyConvert.CVBoolean(rows["m_tem_design"]);
                _tblbranch.M_tem_price_show = MyConvert.CVBoolean(rows["m_tem_price_show"]);
                _tblbranch.M_pos_design = MyConvert.CVBoolean(rows["m_pos_design"]);
                _tblbranch.M_pos_ws_design = MyConvert.CVBoolean(rows["m_pos_ws_design"]);
                _tblbranch.M_pos_msg = MyConvert.CVString(rows["m_pos_msg"]);
                _tblbranch.M_pos_ws_msg = MyConvert.CVString(rows["m_pos_ws_msg"]);
                _tblbranch.M_is_can_tem = MyConvert.CVBoolean(rows["m_is_can_tem"]);
                _tblbranch.M_is_can_ws = MyConvert.CVBoolean(rows["m_is_can_ws"]);
                _tblbranch.M_can_tem_code = MyConvert.CVString(rows["m_can_tem_code"]);
                _tblbranch.M_can_tem_num = MyConvert.CVString(rows["m_can_tem_num"]);
                _tblbranch.M_can_ws_code = MyConvert.CVString(rows["m_can_ws_code"]);
                _tblbranch.M_can_ws_com = MyConvert.CVString(rows["m_can_ws_com"]);
                _tblbranch.M_pos_print_name = MyConvert.CVString(rows["m_pos_print_name"]);
                _tblbranch.M_pos_ws_print_name = MyConvert.CVString(rows["m_pos_ws_print_name"]);
                _tblbranch.M_tem_print_name = MyConvert.CVString(rows["m_tem_print_name"]);
                _tblbranch.M_bep_print_name = MyConvert.CVString(rows["m_bep_print_name"]);
                _tblbranch.M_old_wsprice = MyConvert.CVBoolean(rows["m_old_wsprice"]);
                _tblbranch.M_old_rtprice = MyConvert.CVBoolean(rows["m_old_rtprice"]);
                _tblbranch.Credit_amt = MyConvert.CVDouble(rows["credit_amt"]);
                _tblbranch.Debit_amt = MyConvert.CVDouble(rows["debit_amt"]);
                // Every branch copied here is written with Cha set to "S".
                _tblbranch.Cha = "S";
                // The two flags are passed as false and true; their meaning lies inside
                // BOtblBranch.InsertOrUpdate.
                BOtblBranch.InsertOrUpdate(_tblbranch, false, true);
            }
        }

        /// <summary>
        /// Pushes sales that were recorded offline, together with their stock and accounting
        /// entries, and marks each one as sent.
        /// </summary>
        public static void synOnlineTransaction()
        {
            WaitDialogForm wait = new WaitDialogForm();
            wait.Caption = "Đang đồng bộ dữ liệu ....";
            try
            {
                DataTable dt_sale = BOtblTransaction.GetTransInfoOffline(" And Incl_dis  = 0", true); //offline
                if (dt_sale.Rows.Count == 0) { wait.Close(); return; }
                tblTransaction tbltran = null;

                // Read once before the loop; every pushed sale takes this branch as its export
                // side, whatever the source row holds.
                string _branchid = MyVariable.m_global_branchID;
                string _branchname = MyVariable.m_global_branchName;
                foreach (DataRow rows in dt_sale.Rows)
                {
                    tbltran = new tblTransaction();
                    tbltran.Tran_date = MyConvert.CVDateString(rows["tran_date"]);
                    tbltran.Tran_time = MyConvert.CVString(rows["tran_time"]);
                    tbltran.Trans_num = MyConvert.CVString(rows["trans_num"]);
                    tbltran.Goods_id = MyConvert.CVString(rows["goods_id"]);
                    tbltran.Sizes = MyConvert.CVString(rows["sizes"]);
                    tbltran.Piceunit = MyConvert.CVString(rows["piceunit"]);
                    tbltran.Trans_code = MyConvert.CVString(rows["trans_code"]);
                    tbltran.Voucher = MyConvert.CVString(rows["voucher"]);
                    tbltran.Invoice = MyConvert.CVString(rows["invoice"]);
                    // Exp_id and Exp_name come from the current branch rather than the row, and
                    // the same values feed the stock and accounting calls below.
                    tbltran.Exp_id = _branchid;
                    tbltran.Imp_id = MyConvert.CVString(rows["imp_id"]);
                    tbltran.Exp_name = _branchname;
                    tbltran.Imp_name = MyConvert.CVString(rows["imp_name"]);
                    // Kit, pack-unit, extra-discount, tax-code and customer contact fields are
                    // blanked or zeroed instead of copied.
                    tbltran.Kit_qty = 0; tbltran.Kit_id = "";
                    tbltran.Iskit = MyConvert.CVBoolean(rows["iskit"]);
                    tbltran.Qty = MyConvert.CVDouble(rows["qty"]);
                    tbltran.Piceunit_name = MyConvert.CVString(rows["piceunit_name"]);
                    tbltran.Packqty = MyConvert.CVDouble(rows["packqty"]);
                    tbltran.Reqty = 0; tbltran.Packunit = ""; tbltran.Packunit_name = "";
                    tbltran.Impprice = MyConvert.CVDouble(rows["impprice"]);
                    tbltran.Imppricech = MyConvert.CVDouble(rows["imppricech"]);
                    tbltran.Expprice = MyConvert.CVDouble(rows["expprice"]);
                    tbltran.Amount = MyConvert.CVDouble(rows["amount"]);
                    tbltran.Pay_amt = MyConvert.CVDouble(rows["pay_amt"]);
                    tbltran.Dis_percent = MyConvert.CVDouble(rows["dis_percent"]); tbltran.Dis_amt = MyConvert.CVDouble(rows["dis_amt"]);
                    tbltran.Disqty_amt = 0; tbltran.Discus_amt = 0;
                    tbltran.Disqty_percent = 0; tbltran.Discus_percent = 0;
                    tbltran.Vat_amt = MyConvert.CVDouble(rows["vat_amt"]); tbltran.Vat_percent = MyConvert.CVDouble(rows["vat_percent"]);
                    tbltran.Tax_code = "";
                    tbltran.Surplus = 0;
                    tbltran.Remark = MyConvert.CVString(rows["remark"]); tbltran.Status = true;
                    tbltran.User_id = MyConvert.CVInt32(rows["user_id"]); tbltran.User_name = MyConvert.CVString(rows["user_name"]);
                    tbltran.Station_id = 0;
                    tbltran.Station_name = MyConvert.CVString(rows["station_name"]); tbltran.Fullname = "";
                    tbltran.Phone = ""; tbltran.Recnum = MyConvert.CVString(rows["recnum"]);
                    tbltran.Incus_amt = MyConvert.CVDouble(rows["incus_amt"]); tbltran.Outcus_amt = MyConvert.CVDouble(rows["outcus_amt"]);
                    tbltran.Debit_amt = MyConvert.CVDouble(rows["debit_amt"]); tbltran.Credit_amt = MyConvert.CVDouble(rows["credit_amt"]);
                    tbltran.End_amt = MyConvert.CVDouble(rows["end_amt"]); tbltran.Begin_amt = MyConvert.CVDouble(rows["begin_amt"]);
                    tbltran.Free = 0; tbltran.Branch_id = MyConvert.CVString(rows["branch_id"]);
                    tbltran.Timeout = MyConvert.CVString(rows["timeout"]);
                    tbltran.Table_id = MyConvert.CVString(rows["table_id"]);
                    // All sent rows are written with these flags set to true and Online set to
                    // false.
                    tbltran.Incl_dis = true; tbltran.Incl_vat = true; tbltran.Ck_afvat = true;
                    tbltran.Online = false;
                    tbltran.Httt = MyConvert.CVString(rows["httt"]);
                    tbltran.Qtych = MyConvert.CVDouble(rows["qtych"]);
                    tbltran.Exppricech = MyConvert.CVDouble(rows["exppricech"]);
                    tbltran.Surplus = MyConvert.CVDouble(rows["surplus"]);
                    // Stock, accounting and the sent flag are only touched when the insert
                    // succeeds, so a failed insert leaves the row at Incl_dis = 0 to be retried.
                    if (BOtblTransaction.Insert(tbltran))
                    {
                        // Adds to the sale_qty and sale_amt columns using the converted quantity
                        // valued at import price; for example, Qtych 2 at Impprice 15000 adds 2
                        // units and 30000.
                        BOtblTransaction.UpdateStockinfo(tbltran.Exp_id, tbltran.Exp_name, tbltran.Goods_id, tbltran.Sizes, tbltran.Timeout, "sale_qty", "sale_amt", tbltran.Qtych, tbltran.Qtych * tbltran.Impprice, "Update import sale");
                        // Pay_amt goes in as the accounting amount and Credit_amt as the
                        // customer-paid amount; the boolean result is not checked.
                        InsTblAcctrans(tbltran.Trans_num, tbltran.Tran_date, tbltran.Tran_time, tbltran.Imp_id, tbltran.Exp_id, tbltran.Pay_amt, tbltran.Credit_amt, tbltran.Remark, tbltran.User_id, tbltran.User_name, tbltran.Branch_id, MyVariable.m_global_branchName);
                        // The sale is identified by goods_id and trans_num together, since one
                        // transaction number covers several goods lines.
                        DataAccess.MyExecuteNonQuery("update tbltransaction set Incl_dis = 1 where goods_id ='" + SqlText(tbltran.Goods_id) + "' and trans_num = '" + SqlText(tbltran.Trans_num) + "'", true);
                    }
                }
                // Shown after the loop whether or not each insert succeeded; rows that failed stay
                // pending.
                XtraMessageBox.Show("Đồng bộ đữ liệu hoàn thành", "Bạn vào danh sách bán hàng kiểm tra lại giao dịch đã bán");
                wait.Close();
            }
            catch (System.Exception ex)
            {
                // On any exception the loop stops partway; rows already sent keep Incl_dis = 1 and
                // the rest stay pending.
                wait.Close();
                XtraMessageBox.Show(ex.Message, "Lỗi đồng bộ dữ liệu lên server Bạn đồng bộ lại bằng tay ở phần mềm");
            }
            wait.Close();
        }

        /// <summary>
        /// Builds the accounting record for one sale and saves it through
        /// BOtblAccTrans.UpdFormSale, returning that call's result. The transaction number fills
        /// Trans_num, Stk_trannum and Voucher. The import id becomes Id, the export id becomes
        /// Store_id, and the branch becomes the corresponding account. Iscredit is 0, and unused
        /// contact and currency fields are left empty.
        /// </summary>
        private static Boolean InsTblAcctrans(String _trnum, String _tran_date, String _tran_time, String _impid, String _expid, double _TotalAmt, double _pay_cus_amt, String _remark, Int32 _user_id, String _user_name, String _branch_id, String _branch_name)
        {
            tblAccTrans _tbl = new tblAccTrans();
            _tbl.Trans_num = _trnum; _tbl.Stk_trannum = _trnum; _tbl.Tran_date = _tran_date; _tbl.Trans_code = "";
            _tbl.Tran_time = _tran_time; _tbl.Iscredit = 0; _tbl.Voucher = _trnum; _tbl.Id = _impid;
            _tbl.Store_id = _expid;
            _tbl.Corracc_id = _branch_id; _tbl.Corracc_name = _branch_name;
            _tbl.Amount = _TotalAmt; _tbl.Forex_id = "";
            _tbl.Exchange_rate = 0; _tbl.Fullname = ""; _tbl.Cs_idnumber = ""; _tbl.Address = ""; _tbl.Phone = ""; _tbl.Remark = _remark;
            _tbl.User_id = _user_id; _tbl.User_name = _user_name; _tbl.Paycus_amt = _pay_cus_amt; _tbl.Branch_id = _branch_id; _tbl.Status = true; _tbl.Khoan_id = ""; _tbl.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(_tbl);
        }
    }
}
