/*
 * Saves, reads and lists the branch rows of tblBranch, and fills combo boxes and lookups with
 * them. InsertOrUpdate builds one INSERT or UPDATE text and binds the same named values either to
 * a SQL Server Compact command or to a SQL Server command, chosen by the offline flag. On edit it
 * also copies the new branch name into tbltransaction, tblStockinfo and tblStore. SelectById
 * copies the found row into the shared static MyBranch settings, and GetBranchPosition later reads
 * MyBranch.position from them to widen the branch filter used by AddComboBoxEdit, so SelectById
 * has to run first for that filter to take effect. Most readers append a caller-supplied _cond
 * text that must be empty or begin with " and", and several UI helpers catch errors and show them
 * in a message box instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using Microsoft.VisualBasic;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data.Common;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    // trường hợp được sử dụng:
    /*
     *  - Khi nhân viên thêm / sửa chi nhánh
     * */
    class BOtblBranch
    {
        /// <summary>
        /// Commands for offline and online database
        /// </summary>
        public static bool InsertOrUpdate(tblBranch _bebranch, bool isEdit, bool m_globle_offline)
        {
            // isSave is overwritten by exactly one execute call below, chosen by m_globle_offline.
            // The return value therefore reports only the branch INSERT or UPDATE, not the four
            // name-copy statements that the edit path runs beforehand.
            bool isSave = false;
            // One statement text serves both providers, so every @name placeholder in it needs a
            // parameter of the same name in both the offline and the online block below; adding a
            // column means touching the SQL and both blocks.
            string _strSQL = "";
            // nếu thêm thì thêm mới
            // nếu là sửa thì update
            if (!isEdit)
            {
                // Only the insert writes id and cha, so both are fixed once a branch is created.
                // credit_amt and debit_amt are also written only here; later edits leave the
                // stored balances alone.
                _strSQL = " INSERT INTO tblBranch" +
                                    "( " +
                                        " [m_old_wsprice]" +
                                        ",[m_old_rtprice]" +
                                        ", [id] " +
                                        ",[cha]" +
                                        ",[branch_id] " +
                                        ",[fullname] " +
                                        ",[sName] " +
                                        ",[address] " +
                                        ",[phone] " +
                                        ",[fax]" +
                                        ",[logo] " +
                                        ",[m_pos_Print] " +
                                        ",[m_pos_Print_lien]" +
                                        ",[m_pos_ws_print]" +
                                        ",[m_pos_ws_vat]" +
                                        ",[m_disexcept] " +
                                        ",m_edit_day " +
                                        ",[website]" +
                                        ",[email]" +
                                        ",[facebook]" +
                                        ",[mst]" +
                                        ",[m_pos_view]" +
                                        ",[m_pos_ws_view]" +
                                        ",[m_store_design] " +
                                        ",[m_stock_design] " +
                                        ",[m_pos_design]" +
                                        ",[m_pos_ws_design]" +
                                        ",[status]" +
                                        ",[title]" +
                                        ",[description]" +
                                        ",[isCash] " +
                                        ",[m_remark]" +
                                        ",[m_logo]" +
                                        ",[m_pos_msg]" +
                                        ",[m_pos_ws_msg]" +
                                        ",[m_tem_print]" +
                                        ",[m_tem_design]" +
                                        ",[m_tem_price_show]" +
                                        ",[credit_amt]" +
                                        ",[debit_amt]" +
                                        ",m_is_can_ws" +
                                        ",m_is_can_tem" +
                                        ",m_can_tem_code" +
                                        ",m_can_tem_num" +
                                        ",m_can_ws_com" +
                                        ",m_can_ws_code" +
                                        ",m_pos_print_name" +
                                        ",m_pos_ws_print_name" +
                                        ",m_tem_print_name" +
                                        ",m_bep_print_name " +
                                    ") values( "+
                                    " @m_old_wsprice" +
                                        ",@m_old_rtprice" +
                                        ", @id" +
                                        ",@cha" +
                                        ",@branch_id " +
                                        ",@fullname " +
                                        ",@sName " +
                                        ",@address " +
                                        ",@phone " +
                                        ",@fax" +
                                        ",@logo " +
                                        ",@m_pos_Print " +
                                        ",@m_pos_Print_lien" +
                                        ",@m_pos_ws_print" +
                                        ",@m_pos_ws_vat" +
                                        ",@m_disexcept " +
                                        ",@m_edit_day " +
                                        ",@website" +
                                        ",@email" +
                                        ",@facebook" +
                                        ",@mst" +
                                        ",@m_pos_view" +
                                        ",@m_pos_ws_view" +
                                        ",@m_store_design " +
                                        ",@m_stock_design " +
                                        ",@m_pos_design" +
                                        ",@m_pos_ws_design" +
                                        ",@status" +
                                        ",@title" +
                                        ",@description" +
                                        ",@isCash " +
                                        ",@m_remark" +
                                        ",@m_logo" +
                                        ",@m_pos_msg" +
                                        ",@m_pos_ws_msg" +
                                        ",@m_tem_print" +
                                        ",@m_tem_design" +
                                        ",@m_tem_price_show" +
                                        ",@credit_amt" +
                                        ",@debit_amt" +
                                        ",@m_is_can_ws" +
                                        ",@m_is_can_tem" +
                                        ",@m_can_tem_code" +
                                        ",@m_can_tem_num" +
                                        ",@m_Can_ws_com" +
                                        ",@m_can_ws_code" +
                                        ",@m_pos_print_name" +
                                        ",@m_pos_ws_print_name" +
                                        ",@m_tem_print_name" +
                                        ",@m_bep_print_name) ";
            }
            else // sửa
            {
                // The update is keyed by id and does not set id, cha, credit_amt or debit_amt,
                // although both parameter blocks still bind those values. The edit path then runs
                // four direct statements that copy the new fullname into tbltransaction (imp_name
                // and exp_name), tblStockinfo and tblStore wherever this branch id appears. Each
                // value passes through EscapeSqlText, so a name a'b is written as N'a''b'. These
                // statements go through DataAccess.MyExecuteNonQuery whatever m_globle_offline
                // says, and they run before the branch command itself is executed.
                _strSQL = "UPDATE tblBranch "
                        + "SET " +
                        " m_old_wsprice = @m_old_wsprice" +
                                        ",m_old_rtprice = @m_old_rtprice" +
                                        ", branch_id = @branch_id" +
                                        ", fullname = @fullname" +
                                        ",sName = @sName " +
                                        ",address = @address" +
                                        ",phone = @phone " +
                                        ",fax = @fax" +
                                        ",logo = @logo " +
                                        ",m_pos_Print = @m_pos_Print" +
                                        ",m_pos_Print_lien = @m_pos_Print_lien" +
                                        ",m_pos_ws_print = @m_pos_ws_print" +
                                        ",m_pos_ws_vat = @m_pos_ws_vat" +
                                        ",m_disexcept = @m_disexcept" +
                                        ",m_edit_day=@m_edit_day " +
                                        ",website = @website" +
                                        ",email = @email" +
                                        ",facebook = @facebook" +
                                        ",mst = @mst" +
                                        ",m_pos_view = @m_pos_view" +
                                        ",m_pos_ws_view = @m_pos_ws_view" +
                                        ",m_store_design = @m_store_design " +
                                        ",m_stock_design = @m_stock_design " +
                                        ",m_pos_design = @m_pos_design" +
                                        ",m_pos_ws_design = @m_pos_ws_design" +
                                        ",status = @status" +
                                        ",title = @title" +
                                        ",description = @description" +
                                        ",isCash = @isCash " +
                                        ",m_remark = @m_remark" +
                                        ",m_logo = @m_logo" +
                                        ",m_pos_msg = @m_pos_msg" +
                                        ",m_pos_ws_msg = @m_pos_ws_msg" +
                                        ",m_tem_print = @m_tem_print" +
                                        ",m_tem_design = @m_tem_design" +
                                        ",m_tem_price_show= @m_tem_price_show" +
                                        ", m_is_can_ws = @m_is_can_ws" +
                                        ",m_is_can_tem=@m_is_can_tem" +
                                        ",m_can_tem_code=@m_can_tem_code" +
                                        ",m_can_tem_num=@m_can_tem_num" +
                                        ",m_can_ws_com=@m_can_ws_com" +
                                        ",m_can_ws_code=@m_can_ws_code" +
                                        ",m_pos_print_name=@m_pos_print_name" +
                                        ",m_pos_ws_print_name=@m_pos_ws_print_name" +
                                        ",m_tem_print_name =@m_tem_print_name" +
                                        ",m_bep_print_name=@m_bep_print_name " +
                                        "WHERE id = @id ";
                // cập nhật lại tên kho bán lẻ
                DataAccess.MyExecuteNonQuery("update tbltransaction set imp_name =N'" + EscapeSqlText(_bebranch.Fullname) + "' where imp_id ='" + EscapeSqlText(_bebranch.Id) + "'");
                // cập nhật lại tên kho bán lẻ
                DataAccess.MyExecuteNonQuery("update tbltransaction set exp_name =N'" + EscapeSqlText(_bebranch.Fullname) + "' where exp_id ='" + EscapeSqlText(_bebranch.Id) + "'");
                // cập nhật lại tên kho bán si
                DataAccess.MyExecuteNonQuery("update tblStockinfo set id_name =N'" + EscapeSqlText(_bebranch.Fullname) + "' where id ='" + EscapeSqlText(_bebranch.Id) + "'");
                // cập nhật lại tên quầy hàng
                DataAccess.MyExecuteNonQuery("update tblStore set branch_name =N'" + EscapeSqlText(_bebranch.Fullname) + "' where branch_id ='" + EscapeSqlText(_bebranch.Id) + "'");
            }

            // xử lý thao tác
            if (m_globle_offline)
            {
                // dùng cho Supermarket - offline database
                SqlCeCommand _acecmd = new SqlCeCommand(_strSQL);
                // thêm tham số vào
                _acecmd.Parameters.Add("@id", System.Data.SqlDbType.NChar, 6).Value = _bebranch.Id;
                // The offline binding uses fixed-length NChar for the code columns (id and
                // branch_id at 6, cha at 2). The online block uses VarChar with cha at 6, so the
                // declared sizes differ per database and must be kept in step with each table
                // separately.
                _acecmd.Parameters.Add("@cha", System.Data.SqlDbType.NChar, 2).Value = _bebranch.Cha;
                _acecmd.Parameters.Add("@branch_id", System.Data.SqlDbType.NChar, 6).Value = _bebranch.Branch_id;
                _acecmd.Parameters.Add("@fullname", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Fullname;
                _acecmd.Parameters.Add("@sName", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.SName;
                _acecmd.Parameters.Add("@address", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Address;
                _acecmd.Parameters.Add("@phone", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Phone;
                _acecmd.Parameters.Add("@fax", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Fax;
                // The logo is bound as binary Image data; SelectById reads the same column back
                // and casts it to byte[] for MyBranch.FillLogo.
                _acecmd.Parameters.Add("@logo", System.Data.SqlDbType.Image).Value = _bebranch.Logo;
                _acecmd.Parameters.Add("@m_pos_Print", System.Data.SqlDbType.NChar, 50).Value = _bebranch.M_pos_Print;
                _acecmd.Parameters.Add("@m_pos_Print_lien", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_Print_lien;
                _acecmd.Parameters.Add("@m_pos_ws_print", System.Data.SqlDbType.NChar, 50).Value = _bebranch.M_pos_ws_Print;
                _acecmd.Parameters.Add("@m_pos_ws_vat", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_ws_vat;
                _acecmd.Parameters.Add("@m_disexcept", System.Data.SqlDbType.Bit).Value = _bebranch.M_disexcept;
                // m_edit_day is a flag: it is bound as Bit here and read back with CVBoolean in
                // SelectById.
                _acecmd.Parameters.Add("@m_edit_day", System.Data.SqlDbType.Bit).Value = _bebranch.M_edit_day;
                _acecmd.Parameters.Add("@website", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Website;
                _acecmd.Parameters.Add("@email", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Email;
                _acecmd.Parameters.Add("@facebook", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Facebook;
                _acecmd.Parameters.Add("@mst", System.Data.SqlDbType.NVarChar, 50).Value = _bebranch.Mst;
                // Both view settings are one-character strings here and in the online block.
                _acecmd.Parameters.Add("@m_pos_view", System.Data.SqlDbType.NVarChar, 1).Value = _bebranch.M_pos_view;
                _acecmd.Parameters.Add("@m_pos_ws_view", System.Data.SqlDbType.NChar, 1).Value = _bebranch.M_pos_ws_view;
                _acecmd.Parameters.Add("@m_store_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_store_design;
                _acecmd.Parameters.Add("@m_stock_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_stock_design;
                _acecmd.Parameters.Add("@m_pos_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_design;
                _acecmd.Parameters.Add("@m_pos_ws_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_ws_design;
                // status is forced to true on every save, so editing a deactivated branch makes it
                // active again and visible to every reader in this class, since they all filter on
                // status = 1.
                _acecmd.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = true;
                _acecmd.Parameters.Add("@title", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Title;
                _acecmd.Parameters.Add("@description", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Description;
                _acecmd.Parameters.Add("@isCash", System.Data.SqlDbType.Bit).Value = _bebranch.IsCash;
                _acecmd.Parameters.Add("@m_remark", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.M_remark;
                _acecmd.Parameters.Add("@m_logo", System.Data.SqlDbType.Bit).Value = _bebranch.M_logo;
                _acecmd.Parameters.Add("@m_pos_msg", System.Data.SqlDbType.NVarChar, 250).Value = _bebranch.M_pos_msg;
                _acecmd.Parameters.Add("@m_pos_ws_msg", System.Data.SqlDbType.NVarChar, 250).Value = _bebranch.M_pos_ws_msg;
                _acecmd.Parameters.Add("@m_tem_print", System.Data.SqlDbType.NVarChar, 50).Value = _bebranch.M_tem_print;
                _acecmd.Parameters.Add("@m_tem_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_tem_design;
                _acecmd.Parameters.Add("@m_tem_price_show", System.Data.SqlDbType.Bit).Value = _bebranch.M_tem_price_show;
                // These amounts are bound on both paths but are used only by the INSERT text; the
                // UPDATE text has no placeholder for them.
                _acecmd.Parameters.Add("@credit_amt", System.Data.SqlDbType.Decimal).Value = _bebranch.Credit_amt;
                _acecmd.Parameters.Add("@debit_amt", System.Data.SqlDbType.Decimal).Value = _bebranch.Debit_amt;
                
                // The order of Add calls does not matter here because the values are matched by
                // name to the @ placeholders, so these flags can come after the others.
                _acecmd.Parameters.Add("@m_old_rtprice", System.Data.SqlDbType.Bit).Value = _bebranch.M_old_rtprice;
                _acecmd.Parameters.Add("@m_old_wsprice", System.Data.SqlDbType.Bit).Value = _bebranch.M_old_wsprice;

                _acecmd.Parameters.Add("@m_is_can_tem", System.Data.SqlDbType.Bit).Value = _bebranch.M_is_can_tem;
                _acecmd.Parameters.Add("@m_is_can_ws", System.Data.SqlDbType.Bit).Value = _bebranch.M_is_can_ws;
                // m_can_tem_num is sent as a 10-character string but is read back in SelectById
                // with CVInt32 into an integer field of MyBranch.
                _acecmd.Parameters.Add("@m_can_tem_code", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_tem_code;
                _acecmd.Parameters.Add("@m_can_tem_num", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_tem_num;
                _acecmd.Parameters.Add("@m_can_ws_code", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_ws_code;
                _acecmd.Parameters.Add("@m_Can_ws_com", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_ws_com;
                _acecmd.Parameters.Add("@m_pos_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_pos_print_name;
                _acecmd.Parameters.Add("@m_pos_ws_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_pos_ws_print_name;
                _acecmd.Parameters.Add("@m_tem_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_tem_print_name;
                _acecmd.Parameters.Add("@m_bep_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_bep_print_name;

                // The Compact helper executes the command. The label "insert tblBranch" is passed
                // on both insert and update.
                isSave = DataAccess.MyExcuteCommand_Ce(_acecmd, "insert tblBranch");
            }
            else
            {
                // dùng cho Supermarket - online database
                SqlCommand _cmd = new SqlCommand(_strSQL);

                // thêm tham số vào
                _cmd.Parameters.Add("@id", System.Data.SqlDbType.VarChar, 6).Value = _bebranch.Id;
                // The online binding mirrors the offline one name for name. Contact-style fields
                // such as phone, fax, website, email and mst use VarChar here instead of NVarChar,
                // while names, address, title, description, remark and messages stay NVarChar on
                // both paths.
                _cmd.Parameters.Add("@cha", System.Data.SqlDbType.VarChar, 6).Value = _bebranch.Cha;
                _cmd.Parameters.Add("@branch_id", System.Data.SqlDbType.VarChar, 6).Value = _bebranch.Branch_id;
                _cmd.Parameters.Add("@fullname", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Fullname;
                _cmd.Parameters.Add("@sName", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.SName;
                _cmd.Parameters.Add("@address", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Address;
                _cmd.Parameters.Add("@phone", System.Data.SqlDbType.VarChar, 150).Value = _bebranch.Phone;
                _cmd.Parameters.Add("@fax", System.Data.SqlDbType.VarChar, 150).Value = _bebranch.Fax;
                _cmd.Parameters.Add("@logo", System.Data.SqlDbType.Image).Value = _bebranch.Logo;
                _cmd.Parameters.Add("@m_pos_Print", System.Data.SqlDbType.VarChar, 50).Value = _bebranch.M_pos_Print;
                _cmd.Parameters.Add("@m_pos_Print_lien", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_Print_lien;
                _cmd.Parameters.Add("@m_pos_ws_print", System.Data.SqlDbType.VarChar, 50).Value = _bebranch.M_pos_ws_Print;
                _cmd.Parameters.Add("@m_pos_ws_vat", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_ws_vat;
                _cmd.Parameters.Add("@m_disexcept", System.Data.SqlDbType.Bit).Value = _bebranch.M_disexcept;
                _cmd.Parameters.Add("@m_edit_day", System.Data.SqlDbType.Bit).Value = _bebranch.M_edit_day;
                _cmd.Parameters.Add("@website", System.Data.SqlDbType.VarChar, 150).Value = _bebranch.Website;
                _cmd.Parameters.Add("@email", System.Data.SqlDbType.VarChar, 150).Value = _bebranch.Email;
                _cmd.Parameters.Add("@facebook", System.Data.SqlDbType.VarChar, 150).Value = _bebranch.Facebook;
                _cmd.Parameters.Add("@mst", System.Data.SqlDbType.VarChar, 50).Value = _bebranch.Mst;
                _cmd.Parameters.Add("@m_pos_view", System.Data.SqlDbType.VarChar, 1).Value = _bebranch.M_pos_view;
                _cmd.Parameters.Add("@m_pos_ws_view", System.Data.SqlDbType.VarChar, 1).Value = _bebranch.M_pos_ws_view;
                _cmd.Parameters.Add("@m_store_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_store_design;
                _cmd.Parameters.Add("@m_stock_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_stock_design;
                _cmd.Parameters.Add("@m_pos_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_design;
                _cmd.Parameters.Add("@m_pos_ws_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_pos_ws_design;
                // The online path also forces status to true, so saving through either database
                // reactivates the branch.
                _cmd.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = true;
                _cmd.Parameters.Add("@title", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Title;
                _cmd.Parameters.Add("@description", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.Description;
                _cmd.Parameters.Add("@isCash", System.Data.SqlDbType.Bit).Value = _bebranch.IsCash;
                _cmd.Parameters.Add("@m_remark", System.Data.SqlDbType.NVarChar, 150).Value = _bebranch.M_remark;
                _cmd.Parameters.Add("@m_logo", System.Data.SqlDbType.Bit).Value = _bebranch.M_logo;
                _cmd.Parameters.Add("@m_pos_msg", System.Data.SqlDbType.NVarChar, 250).Value = _bebranch.M_pos_msg;
                _cmd.Parameters.Add("@m_pos_ws_msg", System.Data.SqlDbType.NVarChar, 250).Value = _bebranch.M_pos_ws_msg;
                _cmd.Parameters.Add("@m_tem_print", System.Data.SqlDbType.VarChar, 50).Value = _bebranch.M_tem_print;
                _cmd.Parameters.Add("@m_tem_design", System.Data.SqlDbType.Bit).Value = _bebranch.M_tem_design;
                _cmd.Parameters.Add("@m_tem_price_show", System.Data.SqlDbType.Bit).Value = _bebranch.M_tem_price_show;
                _cmd.Parameters.Add("@credit_amt", System.Data.SqlDbType.Decimal).Value = _bebranch.Credit_amt;
                _cmd.Parameters.Add("@debit_amt", System.Data.SqlDbType.Decimal).Value = _bebranch.Debit_amt;
                _cmd.Parameters.Add("@m_is_can_tem", System.Data.SqlDbType.Bit).Value = _bebranch.M_is_can_tem;
                _cmd.Parameters.Add("@m_is_can_ws", System.Data.SqlDbType.Bit).Value = _bebranch.M_is_can_ws;
                _cmd.Parameters.Add("@m_can_tem_code", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_tem_code;
                _cmd.Parameters.Add("@m_can_tem_num", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_tem_num;
                _cmd.Parameters.Add("@m_can_ws_code", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_ws_code;
                _cmd.Parameters.Add("@m_Can_ws_com", System.Data.SqlDbType.NChar, 10).Value = _bebranch.M_can_ws_com;
                _cmd.Parameters.Add("@m_old_rtprice", System.Data.SqlDbType.Bit).Value = _bebranch.M_old_rtprice;
                _cmd.Parameters.Add("@m_old_wsprice", System.Data.SqlDbType.Bit).Value = _bebranch.M_old_wsprice;
                _cmd.Parameters.Add("@m_pos_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_pos_print_name;
                _cmd.Parameters.Add("@m_pos_ws_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_pos_ws_print_name;
                _cmd.Parameters.Add("@m_tem_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_tem_print_name;
                _cmd.Parameters.Add("@m_bep_print_name", System.Data.SqlDbType.NVarChar, 100).Value = _bebranch.M_bep_print_name;
                // xủ lý dữ liệu
                isSave = DataAccess.MyExcuteCommand(_cmd, "insert tblBranch");
            }
            // True or false comes straight from the chosen execute helper; no exception handling
            // happens in this method.
            return isSave;
        }

        /// <summary>
        /// Makes a value safe to place inside a '...' literal in the concatenated queries of this
        /// class by doubling each single quote.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // For example a'b becomes a''b. Convert.ToString turns a null object into an empty
            // string, so null gives an empty literal ''. No other character is changed.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Escapes a list that callers have already joined with the "','" separator for use inside
        /// IN ('...'). The separators must stay as they are, while quotes inside each item have to
        /// be doubled.
        /// </summary>
        private static string EscapeSqlList(string value)
        {
            // Null becomes an empty string and so a single empty item. For example "C1','C2"
            // splits into C1 and C2, and "C1','a'b" splits into C1 and a'b.
            string[] parts = (value ?? "").Split(new string[] { "','" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length; i++)
            {
                // Each item is escaped on its own, so a'b becomes a''b while the separators are
                // untouched.
                parts[i] = EscapeSqlText(parts[i]);
            }
            // Rejoining gives "C1','C2" unchanged and "C1','a''b", ready to be wrapped in ('...').
            return string.Join("','", parts);
        }

        /// <summary>
        /// lấy tất cả dữ liệu từ bảng...
        /// </summary>
        public static DataTable SelectAll(int isBranch, string _cond)
        {
            // isBranch is concatenated as a number into the iscash test, so 1 gives "iscash =1"
            // and 0 gives "iscash =0". _cond is appended raw after a space. This overload does not
            // return cha.
            string _strSQL =
              "SELECT "
            + "m_pos_print_name,m_pos_ws_print_name,m_tem_print_name,m_bep_print_name,m_old_rtprice,m_old_wsprice, id,branch_id,fullname,sName "
            + ",address,phone ,fax,logo "
            + ",m_pos_Print,m_pos_Print_lien,m_pos_ws_print,m_pos_ws_vat"
            + ",m_disexcept,m_edit_day  "
            + ",website,email,facebook,mst,m_pos_view,m_pos_ws_view"
            + ",m_store_design,m_stock_design  "
            + ",m_pos_design,m_pos_ws_design,status,title,description,isCash  "
            + ",m_remark,m_logo,m_pos_msg,m_pos_ws_msg "
            + ",m_tem_print,m_tem_design,m_tem_price_show"
            + ",credit_amt,debit_amt,m_is_can_ws,m_is_can_tem,m_can_tem_code,m_can_tem_num,m_can_ws_com,m_can_ws_code "
            + "FROM tblBranch "
            + "WHERE status = 1 and iscash =" + isBranch + " " + _cond + "";
            DataTable dtb = new DataTable();
            // The empty DataTable created above is replaced by whatever MyExecuteDataTable
            // returns.
            dtb= DataAccess.MyExecuteDataTable(_strSQL);
            // When no row matches, null is returned instead of an empty table, so callers must
            // test for null, as CheckNullBranchLogin does.
            if (dtb.Rows.Count == 0) return null;
            return dtb;
        }
        /// <summary>
        /// Uses the same column list as the overload above plus cha, with no iscash filter. Only
        /// status = 1 and _cond decide the rows.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            string _strSQL =
                "SELECT m_pos_print_name,m_pos_ws_print_name,m_tem_print_name,m_bep_print_name,cha, " +
                "m_old_rtprice,m_old_wsprice, id,branch_id,fullname,sName  " +
                ",address,phone ,fax,logo  " +
                ",m_pos_Print,m_pos_Print_lien,m_pos_ws_print,m_pos_ws_vat " +
                ",m_disexcept,m_edit_day   " +
                ",website,email,facebook,mst,m_pos_view,m_pos_ws_view " +
                ",m_store_design,m_stock_design   " +
                ",m_pos_design,m_pos_ws_design,status,title,description,isCash   " +
                ",m_remark,m_logo,m_pos_msg,m_pos_ws_msg  " +
                ",m_tem_print,m_tem_design,m_tem_price_show " +
                ",credit_amt,debit_amt,m_is_can_ws,m_is_can_tem,m_can_tem_code,m_can_tem_num,m_can_ws_com,m_can_ws_code " +
                "FROM tblBranch " +
                "WHERE status = 1 " + _cond + "";
            DataTable dtb = new DataTable();
            dtb = DataAccess.MyExecuteDataTable(_strSQL);
            // As in the other overload, no matching row means null, not an empty table.
            if (dtb.Rows.Count == 0) return null;
            return dtb;
        }
        /// <summary>
        /// Totals tblAccTrans amounts for one counter-account id. Rows whose trans_code is in the
        /// credit list go to credit_amt, rows in the debit list go to debit_amt, and end_amt is
        /// credit minus debit. credit and debit are lists of codes joined with "','".
        /// </summary>
        public static DataTable GetSumCreDebAmt(string id, string credit, string debit, string _cond)
        {
            // DTB stays null if anything throws, after the message is shown, so callers receive
            // null on failure.
            DataTable DTB = null;
            try
            {
                // Both lists are escaped item by item before being embedded, because they are
                // placed inside quotes in three IN clauses each.
                credit = EscapeSqlList(credit);
                debit = EscapeSqlList(debit);
                // There is no GROUP BY, so the result is a single row of three totals. Example:
                // credit "C1','C2", debit "D1" and rows C1 100, C2 50, D1 30 give credit_amt 150,
                // debit_amt 30 and end_amt 120. A code listed in both is counted in both sums. The
                // last IN clause limits rows to the listed codes, and _cond is inserted before it,
                // so it must start with " and". With no matching rows SQL SUM yields NULL in every
                // column.
                string _strSQL =
                "select  SUM(case when trans_code in ('" + credit + "') then A.amount else 0 end) AS credit_amt, " +
                "SUM(case when trans_code in ('" + debit + "') then A.amount else 0 end) AS debit_amt, " +
                "SUM(case when trans_code in ('" + credit + "') then A.amount else 0 end) - SUM(case when trans_code in ('" + debit + "') then A.amount else 0 end) AS end_amt " +
                "FROM tblAccTrans as A " +
                "WHERE A.corracc_id ='" + EscapeSqlText(id) + "' and  A.status = 1 " + _cond + " and trans_code in('" + credit + "','" + debit + "')";
                DTB = DataAccess.MyExecuteDataTable(_strSQL);
            }
            catch (Exception ex)
            {
                // Any error is only shown to the user; the method still returns, with DTB left as
                // null.
                MessageBox.Show(ex.Message);
            }
            return DTB;
        }
        /// <summary>
        /// lấy dữ liệu theo ID từ bảng...
        /// </summary>
        public static DataTable SelectById(string branch_id, string _cond)
        {
            // The stored id is compared after RTRIM, so trailing padding in the fixed-width id
            // column does not affect the comparison with the argument. Some columns appear twice
            // in the list; each is read by name below.
            string _strSQL =
              "SELECT m_pos_print_name,m_pos_ws_print_name,m_tem_print_name,m_bep_print_name,m_old_rtprice,m_old_wsprice " +
              ",[id],[branch_id],[fullname],[sName] " +
              ",[address],[phone] ,[fax],[logo] " +
              ",[m_pos_Print],[m_pos_Print_lien],[m_pos_ws_print],m_pos_ws_vat,[m_pos_ws_vat]" +
              ",[m_disexcept] ,m_edit_day " +
              ",[website],[email],[facebook],[mst],[m_pos_view],[m_pos_ws_view] " +
              ",[m_store_design],[m_stock_design] " +
              ",[m_pos_design],[m_pos_ws_design],[status],[title],[description],[isCash] " +
              ",[m_remark],[m_logo],[m_pos_msg],[m_pos_ws_msg] " +
              ",[m_tem_print],[m_tem_design],[m_tem_price_show]" +
              ",[credit_amt],[debit_amt],m_is_can_ws,m_is_can_tem,m_can_tem_code,m_can_tem_num,m_can_ws_com,m_can_ws_code " +
              "FROM [tblBranch] " +
              "WHERE status = 1 and RTRIM(id) ='" + EscapeSqlText(branch_id) + "' " + _cond + "";

            // The empty DataTable created here is replaced by the query result on the next line.
            DataTable dtb = new DataTable();
            dtb = DataAccess.MyExecuteDataTable(_strSQL);
            // Unlike SelectAll, an empty result is returned as the empty table, never null, and
            // MyBranch is left as it was.
            if (dtb.Rows.Count == 0) 
            {
                return dtb;
            }
            else // chuyển vào biến toàn cục <tạm thời cố định>
            {
                // Each matching row is copied into the static MyBranch fields, so with several
                // rows the last one wins. Other code reads these shared settings afterwards.
                foreach (DataRow dtr in dtb.Rows)
                {
                    MyBranch.fullname = MyConvert.CVString(dtr["fullname"]);
                    MyBranch.sName = MyConvert.CVString(dtr["sName"]);
                    MyBranch.address = MyConvert.CVString(dtr["address"]);
                    MyBranch.m_remark = MyConvert.CVString(dtr["m_remark"]);
                    MyBranch.phone = MyConvert.CVString(dtr["phone"]);
                    // The fax column is stored into MyBranch.position; GetBranchPosition uses that
                    // value to find every branch sharing it.
                    MyBranch.position = MyConvert.CVString(dtr["fax"]);
                    MyBranch.logo = MyConvert.CVString(dtr["logo"]);
                    MyBranch.m_pos_Print = MyConvert.CVString(dtr["m_pos_Print"]);
                    // The order print name is the receipt print name plus "Order", so X gives
                    // XOrder. It is rebuilt below when logos are enabled.
                    MyBranch.m_pos_PrintOrder = MyConvert.CVString(dtr["m_pos_Print"]) + "Order";
                    MyBranch.m_pos_Print_lien = MyConvert.CVBoolean(dtr["m_pos_Print_lien"]);
                    MyBranch.m_pos_ws_print = MyConvert.CVString(dtr["m_pos_ws_print"]);
                    MyBranch.m_pos_ws_PrintOrder = MyConvert.CVString(dtr["m_pos_ws_print"]) + "Order";
                    MyBranch.m_pos_ws_vat = MyConvert.CVBoolean(dtr["m_pos_ws_vat"]);
                    MyBranch.m_disexcept = MyConvert.CVBoolean(dtr["m_disexcept"]);
                    MyBranch.m_edit_day = MyConvert.CVBoolean(dtr["m_edit_day"]);
                    MyBranch.website = MyConvert.CVString(dtr["website"]);
                    MyBranch.email = MyConvert.CVString(dtr["email"]);
                    MyBranch.facebook = MyConvert.CVString(dtr["facebook"]);
                    MyBranch.mst = MyConvert.CVString(dtr["mst"]);
                    MyBranch.m_pos_view = MyConvert.CVString(dtr["m_pos_view"]);
                    MyBranch.m_pos_ws_view = MyConvert.CVString(dtr["m_pos_ws_view"]);
                    MyBranch.m_store_design = MyConvert.CVBoolean(dtr["m_store_design"]);
                    MyBranch.m_stock_design = MyConvert.CVBoolean(dtr["m_stock_design"]);
                    MyBranch.m_pos_design = MyConvert.CVBoolean(dtr["m_pos_design"]);
                    MyBranch.m_pos_ws_design = MyConvert.CVBoolean(dtr["m_pos_ws_design"]);
                    MyBranch.title = MyConvert.CVString(dtr["title"]);
                    MyBranch.description = MyConvert.CVString(dtr["description"]);
                    MyBranch.isCash = MyConvert.CVBoolean(dtr["isCash"]);
                    MyBranch.m_remark = MyConvert.CVString(dtr["m_remark"]);
                    MyBranch.m_logo = MyConvert.CVBoolean(dtr["m_logo"]);
                    MyBranch.m_pos_msg = MyConvert.CVString(dtr["m_pos_msg"]);
                    MyBranch.m_pos_ws_msg = MyConvert.CVString(dtr["m_pos_ws_msg"]);
                    MyBranch.m_tem_Print = MyConvert.CVString(dtr["m_tem_print"]);
                    MyBranch.m_tem_design = MyConvert.CVBoolean(dtr["m_tem_Design"]);
                    MyBranch.m_tem_price_show = MyConvert.CVBoolean(dtr["m_tem_price_show"]);
                    // When m_logo is set, "Logo" is appended to both print names and the Order
                    // names are rebuilt from them, so X becomes XLogo and XLogoOrder. The logo
                    // column is then cast to byte[]. A DBNull logo makes the cast throw, the empty
                    // catch swallows it, and FillLogo keeps its previous value while the suffixes
                    // already added stay.
                    try
                    {
                        if (MyBranch.m_logo)
                        {
                            MyBranch.m_pos_Print += "Logo";
                            MyBranch.m_pos_ws_print += "Logo";
                            MyBranch.m_pos_PrintOrder = MyBranch.m_pos_Print + "Order";
                            MyBranch.m_pos_ws_PrintOrder = MyBranch.m_pos_ws_print + "Order";
                        }
                        MyBranch.FillLogo = (byte[])dtr["logo"];
                    }
                    catch { }
                    // These fields are read after the logo block, so they are filled whether or
                    // not the logo cast failed.
                    MyBranch.m_is_can_ws = MyConvert.CVBoolean(dtr["m_is_can_ws"]);
                    MyBranch.m_is_can_tem = MyConvert.CVBoolean(dtr["m_is_can_tem"]);
                    MyBranch.m_can_tem_code = MyConvert.CVString(dtr["m_can_tem_code"]);
                    // The text column is converted to an integer here.
                    MyBranch.m_can_tem_num = MyConvert.CVInt32(dtr["m_can_tem_num"]);
                    MyBranch.m_can_ws_com = MyConvert.CVString(dtr["m_can_ws_com"]);
                    MyBranch.m_can_ws_code = MyConvert.CVString(dtr["m_can_ws_code"]);

                    MyBranch.m_old_rtprice = MyConvert.CVBoolean(dtr["m_old_rtprice"]);               
                    MyBranch.m_old_wsprice = MyConvert.CVBoolean(dtr["m_old_wsprice"]);
                    MyBranch.m_pos_print_name = MyConvert.CVString(dtr["m_pos_print_name"]);
                    MyBranch.m_pos_ws_print_name = MyConvert.CVString(dtr["m_pos_ws_print_name"]);
                    MyBranch.m_tem_print_name = MyConvert.CVString(dtr["m_tem_print_name"]);
                    MyBranch.m_bep_print_name = MyConvert.CVString(dtr["m_bep_print_name"]);
                }
                // The same table whose rows were copied into MyBranch is returned to the caller.
                return dtb;
            }
        }

        /// <summary>
        /// kiểm tra chi nhánh có tồn tại hay không
        /// </summary>
        public static void CheckNullBranchLogin(WaitDialogForm wdl)
        {
            // Nếu là database offline thì k check chi nhánh
            if (MyVariable.m_globle_offline || MyVariable.m_globle_offline_of_online) return;
            // nếu chi nhánh trực thuộc không tồn tại
            if (!cSystemLib.isExists("tblBranch", "id", MyVariable.m_global_branchID, ""))
            {
                // This point is reached only online, when the logged-in user's branch id is
                // missing from tblBranch. The wait dialog is closed before any message or form
                // appears. Users who are neither branch admins nor administrators are told they
                // belong to no branch, and the application exit is called. For admins: if no
                // active iscash = 1 branch exists, they register one in FrmBranch; otherwise they
                // pick a branch in FrmUser. Each path then ends with a call to
                // cSystemLib.ApplicationExit so that the user logs in again.
                wdl.Close();
                // nếu là admin branch
                if (!MyVariable.m_isAdminBranch && !MyVariable.m_isAdministrator)
                {
                    XtraMessageBox.Show("Tài khoản của bạn không thuộc chi nhánh nào", "Liên hệ với quản trị");
                    cSystemLib.ApplicationExit();
                }

                // lấy ra chi nhánh
                DataTable _dtbBranch = BOtblBranch.SelectAll(1, " and status = 1");

                // kiểm tra nếu không có chi nhánh thì tạo chi nhánh mới
                // sau đó chọn lại chi nhánh trực thuộc cho nhân viên
                if (_dtbBranch == null || _dtbBranch.Rows.Count==0)
                {
                    // SelectAll(1, ...) counts only iscash = 1 branches and returns null when
                    // there are none, which is why the test above accepts both null and zero rows.
                    XtraMessageBox.Show("Đăng ký chi nhánh bán hàng");
                    // nếu không tồn tại chi nhánh
                    FrmBranch _frmBranch = new FrmBranch("", false);
                    // ShowDialog blocks until the branch form is closed, and only then do the
                    // re-login message and the exit follow.
                    _frmBranch.ShowDialog();
                    XtraMessageBox.Show("Thoát phần mềm đăng nhập lại");
                    cSystemLib.ApplicationExit();
                }
                // Chọn chi nhánh
                XtraMessageBox.Show("Bạn chọn lại chi nhánh trực thuộc");
                // The current user's id is passed to FrmUser so that the user can choose a branch.
                // The new choice only takes effect after logging in again, so the exit follows.
                FrmUser _frmUser = new FrmUser(MyVariable.m_global_userID.ToString(), true);
                _frmUser.ShowDialog();
                XtraMessageBox.Show("Thoát phần mềm đăng nhập lại");
                cSystemLib.ApplicationExit();
            }
        }

        /// <summary>
        /// Lists active branches with their stored balances, and end_amt = credit_amt - debit_amt
        /// is computed in SQL (500 and 120 give 380). iscash is returned as well.
        /// </summary>
        public static DataTable getFundCash(string _cond)
        {
            string _strSQL =
                " SELECT [id],[fullname],[credit_amt],[debit_amt],[credit_amt]-[debit_amt] as end_amt,[iscash] FROM tblBranch where status =1  " + _cond;
            // The result is passed through as MyExecuteDataTable gives it, without the
            // null-on-empty rule of SelectAll.
            return DataAccess.MyExecuteDataTable(_strSQL);
        }

        /// <summary>
        /// Fills a combo box with "id | fullname" entries for active branches, after a placeholder
        /// entry. When per_full is false and the user is neither an admin nor in accounting, the
        /// list is limited to the ids returned by GetBranchPosition for the current branch: that
        /// branch alone, or every branch sharing its position value. _isStore keeps only iscash = 1
        /// rows.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, string _cond, bool per_full, bool _isStore, string _selectByID)
        {
            try
            {
                if (!per_full)
                {
                    if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting)
                    {
                        // GetBranchPosition already joins its ids with "','", so wrapping the
                        // result in in('...') gives, for example, in('B01','B02'). An empty result
                        // gives in(''), which matches no branch whose id is non-empty.
                        _cond += " and id in('" + GetBranchPosition(MyVariable.m_global_branchID) + "')";
                    }
                }
                if (_isStore)
                {
                    _cond += "  and iscash = 1";
                }
                // The items are cleared first so that repeated calls do not pile up. On an empty
                // result the combo stays empty and shows a "no data" prompt instead.
                cbo.Properties.Items.Clear();
                DataTable _dtb = DataAccess.MyExecuteDataTable("select id,fullname,status from tblBranch where status =1" + _cond);
                if (_dtb.Rows.Count == 0)
                {
                    cbo.Properties.NullValuePrompt = "Không có dữ liệu";
                    cbo.Properties.ShowNullValuePromptWhenFocused = true;
                    return;
                }
                // The placeholder sits at index 0, so the real branches start at index 1.
                cbo.Properties.Items.Add("Chọn kho quầy");
                foreach (DataRow dtr in _dtb.Rows)
                {
                    cbo.Properties.Items.Add(dtr["id"] + " | " + dtr["fullname"]);
                }
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectByID))
                {
                    // cControlUI.setcomboboxid receives the combo and the wanted id, and its
                    // result becomes the selected item.
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectByID);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblBranch");
            }
        }
        /// <summary>
        /// Report variant. A restricted user sees only their own branch id, and no placeholder is
        /// added. When a selection id is passed, an admin also gets an all-branches entry with id 1
        /// appended at the end before the selection is made.
        /// </summary>
        public static void AddComboBoxEditReport(ComboBoxEdit cbo, string _cond, bool per_full, bool _isStore, string _selectByID)
        {
            try
            {
                if (!per_full)
                {
                    if (!cSystemLib.IsAdminUser() && !MyVariable.m_global_accting) {
                        // The current branch id is escaped before being quoted into the filter.
                        _cond += " and id ='" + EscapeSqlText(MyVariable.m_global_branchID) + "'";
                    }
                }
                if (_isStore)
                {
                    _cond += "  and iscash = 1";
                }
                cbo.Properties.Items.Clear();
                DataTable _dtb = DataAccess.MyExecuteDataTable("select id,fullname,status from tblBranch where status =1" + _cond);
                if (_dtb.Rows.Count == 0)
                {
                    cbo.Properties.NullValuePrompt = "Không có dữ liệu";
                    cbo.Properties.ShowNullValuePromptWhenFocused = true;
                    return;
                }
                foreach (DataRow dtr in _dtb.Rows)
                {
                    cbo.Properties.Items.Add(dtr["id"] + " | " + dtr["fullname"]);
                }
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectByID))
                {
                    // This extra entry exists only when _selectByID is non-empty, and passing "1"
                    // as that id selects it.
                    if(cSystemLib.IsAdminUser()) cbo.Properties.Items.Add("1 | Tất cả kho quầy");
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectByID);
                }
                else
                {
                    // Without a selection id, the first branch is selected only when there are at
                    // least two entries, so a single branch is left unselected.
                    if (cbo.Properties.Items.Count > 1)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblBranch");
            }
        }
        /// <summary>
        /// Cash-fund variant: the rows are limited only by _cond, and a "Chọn quỹ" placeholder is
        /// added first.
        /// </summary>
        public static void AddComboBoxEditCash(ComboBoxEdit cbo, string _cond, bool per_full, string _selectByID)
        {
            try
            {
                cbo.Properties.Items.Clear();
                DataTable _dtb = DataAccess.MyExecuteDataTable("select id,fullname,status from tblBranch where status =1" + _cond);
                if (_dtb.Rows.Count == 0)
                {
                    cbo.Properties.NullValuePrompt = "Không có dữ liệu";
                    cbo.Properties.ShowNullValuePromptWhenFocused = true;
                    return;
                }
                cbo.Properties.Items.Add("Chọn quỹ");
                foreach (DataRow dtr in _dtb.Rows)
                {
                    cbo.Properties.Items.Add(dtr["id"] + " | " + dtr["fullname"]);
                }
                // When a selection id is given, it is resolved by cControlUI.setcomboboxid exactly
                // as in the other fill methods.
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectByID))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectByID);
                }
                else
                {
                    if (cbo.Properties.Items.Count == 1)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblBranch");
            }
        }

        /// <summary>
        /// Selects the entry for an id by rebuilding the "id | fullname" text used by the fill
        /// methods, looking up the name with cSystemLib.GetInfofromId. Both parts are trimmed
        /// before joining. Any exception, for example from a null _valueId, is swallowed and leaves
        /// the selection as it was.
        /// </summary>
        public static void SelectedItem(ComboBoxEdit cbo, string _valueId)
        {
            string _brName = string.Empty;
            try
            {
                // lấy ra tên chi nhánh
                _brName = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", _valueId, "");
                // gán lại giá trị
                cbo.SelectedItem = _valueId.Trim() + " | " + _brName.Trim();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Hàm nạp dữ liệu
        /// </summary>
        public static void AddSearchLookUpEdit(SearchLookUpEdit _cbo, string NullValuePrompt, string _selected)
        {
            // Binds the fund rows from getFundCash, filtered by the permission condition from
            // BOPermit._cond_permit_Cash, with fullname displayed and id stored as the edit value.
            // NullText is cleared so that an empty editor shows nothing, or the prompt when one is
            // given. The prompt is prefixed with "Chọn ".
            try
            {
                // Xóa bỏ giá trị mặc định là rỗng
                _cbo.Properties.NullText = "";
                // thuộc tính phải có
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = "Chọn " + NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                // Lấy điều kiện cấp quyền
                string cond = BOPermit._cond_permit_Cash("");
                // The permission condition is appended after "status =1", so it has to be empty or
                // begin with " and".
                DataTable DTB = getFundCash(cond);

                // Nạp dữ liệu
                _cbo.Properties.DataSource = DTB;
                _cbo.Properties.DisplayMember = "fullname";
                _cbo.Properties.ValueMember = "id";

                // EditValue is set only when an id is supplied. It is matched against the id
                // column of the bound table.
                if (!string.IsNullOrEmpty(_selected))
                {
                    // Gán giá trị được chọn
                    _cbo.EditValue = _selected;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblstore");
            }
        }

        /// <summary>
        /// Returns the branch ids that a user of branch _id may see, joined with "','" for use
        /// inside in('...'). If MyBranch.position (the fax value loaded by SelectById) is empty or
        /// "0", only _id is returned. Otherwise it returns the branch_id of every branch whose fax
        /// equals that position, so rows B01 and B02 give "B01','B02". No match, or any error,
        /// gives "".
        /// </summary>
        public static string GetBranchPosition(string _id)
        {
            try
            {
                // nếu vị trí là 0 hoặc rỗng thì lấy
                if (string.IsNullOrEmpty(MyBranch.position) || MyBranch.position == "0")
                {
                    return _id;
                }
                // The position value is escaped because it is quoted into the query.
                string _strSQL = "select branch_id from tblbranch where fax ='" + EscapeSqlText(MyBranch.position) + "'";
                DataTable _dtb = DataAccess.MyExecuteDataTable(_strSQL);
                if (_dtb == null || _dtb.Rows.Count == 0) return "";

                string _vlid = string.Empty;
                for (int i = 0; i < _dtb.Rows.Count; i++)
                {
                    // Each id is trimmed so that fixed-width padding does not end up inside the
                    // list, and the separator goes only between items, never after the last one.
                    _vlid += _dtb.Rows[i]["branch_id"].ToString().Trim();
                    if (i < _dtb.Rows.Count - 1)
                    {
                        _vlid += "','";
                    }
                }
                return _vlid;
            }
            catch (Exception) { return ""; }
        }
    }
}
