/*
 * Shows one shop record in a DevExpress form and writes it back to tblBranch. The constructor
 * fills four printer combos from the installed printers, then loads the shop through Find or
 * starts a new one with defaults, and copies every field into the controls. The bank id and
 * account number are read and written with separate SQL, because Find and the tblBranch object do
 * not carry them. Saving copies the controls back onto the same _branch object, runs
 * BOtblBranch.InsertOrUpdate, then updates the bank columns. Callers read _id and isOK after the
 * form closes.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits a shop (tblBranch): its name and contacts, the texts printed on receipts,
    /// the receipt and label layouts and the printers they go to, the scale, the price and stock
    /// rules, the designed layouts and the bank account of the payment QR code (FrmGetQRcode).
    /// Settings the form does not show keep their stored values.
    /// Saving the shop the program runs in reloads MyBranch, so the new settings apply at once.
    /// </summary>
    public partial class FrmBranch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the saved shop, set only after a successful save; it stays empty when the form is
        /// closed without saving.
        /// </summary>
        public string _id = string.Empty;
        /// <summary>
        /// Becomes true only at the end of SaveData, so a caller can tell a save from a cancel.
        /// </summary>
        public bool isOK = false;
        /// <summary>
        /// True only when Find returned a row; SaveData passes it to InsertOrUpdate to choose
        /// between update and insert.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Holds every loaded setting, including the ones without a control, so SaveData overwrites
        /// only the fields the form edits.
        /// </summary>
        private tblBranch _branch = null;

        public FrmBranch(string id, bool _isEdit)
        {
            InitializeComponent();
            // All four combos get the same list of installed printers; the stored names are put
            // into their text later.
            foreach (string _printer in PrinterSettings.InstalledPrinters)
            {
                cmb_pos_print_name.Properties.Items.Add(_printer);
                cmb_pos_ws_print_name.Properties.Items.Add(_printer);
                cmb_tem_print_name.Properties.Items.Add(_printer);
                cmb_bep_print_name.Properties.Items.Add(_printer);
            }
            // An edit whose id is no longer found falls through to the new-shop branch, so isEdit
            // is false and the save inserts a fresh record under a new id.
            if (_isEdit) _branch = Find(id);
            isEdit = _branch != null;
            if (!isEdit)
            {
                _branch = new tblBranch();
                // The new id comes from cSystemLib.GENNUM_BY_TABLE_RECNUM for the id column of
                // tblBranch, with "S" and a five-digit pattern as arguments.
                _branch.Id = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblBranch", "id", "S", "{0:00000}");
                // A new shop's Branch_id is set equal to its own Id.
                _branch.Branch_id = _branch.Id;
                _branch.Cha = "S";
                _branch.IsCash = true;
                _branch.M_pos_Print = "HoaDon80";
                _branch.M_pos_ws_Print = "HoaDonA5";
                _branch.M_pos_view = "0";
                _branch.M_pos_ws_view = "0";
                // These fields start as empty strings rather than null, since no control on the
                // form fills them.
                _branch.Fax = ""; _branch.Facebook = ""; _branch.Description = "";
                _branch.M_can_tem_code = ""; _branch.M_can_tem_num = ""; _branch.M_can_ws_code = ""; _branch.M_can_ws_com = "";
            }
            // From here on, new and edited shops are shown the same way, so a new shop's defaults
            // appear in the controls.
            Txt_Id.Text = _branch.Id;
            txt_fullname.Text = _branch.Fullname;
            txt_sName.Text = _branch.SName;
            txt_address.Text = _branch.Address;
            txt_phone.Text = _branch.Phone;
            txt_email.Text = _branch.Email;
            txt_website.Text = _branch.Website;
            txt_mst.Text = _branch.Mst;
            txt_title.Text = _branch.Title;
            txt_remark.Text = _branch.M_remark;
            txt_pos_msg.Text = _branch.M_pos_msg;
            txt_pos_ws_msg.Text = _branch.M_pos_ws_msg;
            txt_pos_print.Text = _branch.M_pos_Print;
            txt_pos_ws_print.Text = _branch.M_pos_ws_Print;
            txt_tem_print.Text = _branch.M_tem_print;
            cmb_pos_print_name.Text = _branch.M_pos_print_name;
            cmb_pos_ws_print_name.Text = _branch.M_pos_ws_print_name;
            cmb_tem_print_name.Text = _branch.M_tem_print_name;
            cmb_bep_print_name.Text = _branch.M_bep_print_name;
            chk_pos_print_lien.Checked = _branch.M_pos_Print_lien;
            chk_logo.Checked = _branch.M_logo;
            chk_pos_ws_vat.Checked = _branch.M_pos_ws_vat;
            chk_is_can_tem.Checked = _branch.M_is_can_tem;
            txt_can_tem_code.Text = _branch.M_can_tem_code;
            txt_can_tem_num.Text = _branch.M_can_tem_num;
            chk_is_can_ws.Checked = _branch.M_is_can_ws;
            txt_can_ws_com.Text = _branch.M_can_ws_com;
            txt_can_ws_code.Text = _branch.M_can_ws_code;
            chk_tem_price_show.Checked = _branch.M_tem_price_show;
            chk_disexcept.Checked = _branch.M_disexcept;
            chk_old_rtprice.Checked = _branch.M_old_rtprice;
            chk_old_wsprice.Checked = _branch.M_old_wsprice;
            chk_edit_day.Checked = _branch.M_edit_day;
            chk_pos_design.Checked = _branch.M_pos_design;
            chk_pos_ws_design.Checked = _branch.M_pos_ws_design;
            chk_stock_design.Checked = _branch.M_stock_design;
            chk_store_design.Checked = _branch.M_store_design;
            chk_tem_design.Checked = _branch.M_tem_design;
            // This query runs for new shops too; when no row matches the id, both bank boxes stay
            // empty.
            DataTable bank = cSystemLib.ExecuteQuery("select bank_id, accnum from tblBranch where id = @id", "@id", _branch.Id);
            if (bank.Rows.Count > 0)
            {
                // Both values are trimmed, so padding in the stored columns does not show in the
                // boxes.
                txt_bank_id.Text = MyConvert.CVString(bank.Rows[0]["bank_id"]).Trim();
                txt_accnum.Text = MyConvert.CVString(bank.Rows[0]["accnum"]).Trim();
            }
        }

        /// <summary>The active shop with that id, with every stored setting; null when there is none.</summary>
        private static tblBranch Find(string id)
        {
            // Loads every shop and scans for the id, so the cost grows with the number of shops;
            // the first matching row wins.
            DataTable dt = BOtblBranch.SelectAll("");
            if (dt == null) return null;
            foreach (DataRow r in dt.Rows)
            {
                // Both sides are trimmed and a null id counts as empty, so "S00001 " matches a
                // stored "S00001".
                if (MyConvert.CVString(r["id"]).Trim() != (id ?? "").Trim()) continue;
                tblBranch b = new tblBranch();
                // Ids, codes, layout names and view values are trimmed, while names, addresses and
                // printed texts are kept as stored.
                b.Id = MyConvert.CVString(r["id"]).Trim();
                b.Branch_id = MyConvert.CVString(r["branch_id"]).Trim();
                b.Cha = MyConvert.CVString(r["cha"]).Trim();
                b.Fullname = MyConvert.CVString(r["fullname"]);
                b.SName = MyConvert.CVString(r["sName"]);
                b.Address = MyConvert.CVString(r["address"]);
                b.Phone = MyConvert.CVString(r["phone"]);
                b.Fax = MyConvert.CVString(r["fax"]);
                // A database null yields a null Logo here, which SaveData then replaces before
                // saving.
                b.Logo = r["logo"] as byte[];
                b.M_pos_Print = MyConvert.CVString(r["m_pos_Print"]).Trim();
                b.M_pos_Print_lien = MyConvert.CVBoolean(r["m_pos_Print_lien"]);
                b.M_pos_ws_Print = MyConvert.CVString(r["m_pos_ws_print"]).Trim();
                b.M_pos_ws_vat = MyConvert.CVBoolean(r["m_pos_ws_vat"]);
                b.M_disexcept = MyConvert.CVBoolean(r["m_disexcept"]);
                b.M_edit_day = MyConvert.CVBoolean(r["m_edit_day"]);
                b.Website = MyConvert.CVString(r["website"]);
                b.Email = MyConvert.CVString(r["email"]);
                b.Facebook = MyConvert.CVString(r["facebook"]);
                b.Mst = MyConvert.CVString(r["mst"]);
                b.M_pos_view = MyConvert.CVString(r["m_pos_view"]).Trim();
                b.M_pos_ws_view = MyConvert.CVString(r["m_pos_ws_view"]).Trim();
                b.M_store_design = MyConvert.CVBoolean(r["m_store_design"]);
                b.M_stock_design = MyConvert.CVBoolean(r["m_stock_design"]);
                b.M_pos_design = MyConvert.CVBoolean(r["m_pos_design"]);
                b.M_pos_ws_design = MyConvert.CVBoolean(r["m_pos_ws_design"]);
                b.Title = MyConvert.CVString(r["title"]);
                b.Description = MyConvert.CVString(r["description"]);
                b.IsCash = MyConvert.CVBoolean(r["isCash"]);
                b.M_remark = MyConvert.CVString(r["m_remark"]);
                b.M_logo = MyConvert.CVBoolean(r["m_logo"]);
                b.M_pos_msg = MyConvert.CVString(r["m_pos_msg"]);
                b.M_pos_ws_msg = MyConvert.CVString(r["m_pos_ws_msg"]);
                b.M_tem_print = MyConvert.CVString(r["m_tem_print"]).Trim();
                b.M_tem_design = MyConvert.CVBoolean(r["m_tem_design"]);
                b.M_tem_price_show = MyConvert.CVBoolean(r["m_tem_price_show"]);
                // Credit_amt and Debit_amt have no control on the form; they are read so that
                // saving writes them back unchanged.
                b.Credit_amt = MyConvert.CVDouble(r["credit_amt"]);
                b.Debit_amt = MyConvert.CVDouble(r["debit_amt"]);
                b.M_is_can_ws = MyConvert.CVBoolean(r["m_is_can_ws"]);
                b.M_is_can_tem = MyConvert.CVBoolean(r["m_is_can_tem"]);
                b.M_can_tem_code = MyConvert.CVString(r["m_can_tem_code"]).Trim();
                b.M_can_tem_num = MyConvert.CVString(r["m_can_tem_num"]).Trim();
                b.M_can_ws_com = MyConvert.CVString(r["m_can_ws_com"]).Trim();
                b.M_can_ws_code = MyConvert.CVString(r["m_can_ws_code"]).Trim();
                b.M_old_rtprice = MyConvert.CVBoolean(r["m_old_rtprice"]);
                b.M_old_wsprice = MyConvert.CVBoolean(r["m_old_wsprice"]);
                // Printer names are not trimmed here but are trimmed when saved from the combos.
                b.M_pos_print_name = MyConvert.CVString(r["m_pos_print_name"]);
                b.M_pos_ws_print_name = MyConvert.CVString(r["m_pos_ws_print_name"]);
                b.M_tem_print_name = MyConvert.CVString(r["m_tem_print_name"]);
                b.M_bep_print_name = MyConvert.CVString(r["m_bep_print_name"]);
                return b;
            }
            return null;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Closing this way leaves isOK false and _id empty.
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The name is checked first and then the retail receipt layout; the first empty box
            // stops the save, and no other field is required.
            if (!BOObject.CheckNullTextBox(txt_fullname, "Bạn chưa nhập tên cửa hàng")) return;
            if (!BOObject.CheckNullTextBox(txt_pos_print, "Bạn chưa nhập mẫu in hóa đơn bán lẻ")) return;
            // Validation lives in this handler, so the F7 key and the button go through the same
            // checks.
            SaveData();
        }

        private void SaveData()
        {
            // Every text is trimmed before it is stored, so a name typed as " Shop A " is saved as
            // "Shop A".
            _branch.Fullname = txt_fullname.Text.Trim();
            _branch.SName = txt_sName.Text.Trim();
            _branch.Address = txt_address.Text.Trim();
            _branch.Phone = txt_phone.Text.Trim();
            _branch.Email = txt_email.Text.Trim();
            _branch.Website = txt_website.Text.Trim();
            _branch.Mst = txt_mst.Text.Trim();
            _branch.Title = txt_title.Text.Trim();
            _branch.M_remark = txt_remark.Text.Trim();
            _branch.M_pos_msg = txt_pos_msg.Text.Trim();
            _branch.M_pos_ws_msg = txt_pos_ws_msg.Text.Trim();
            _branch.M_pos_Print = txt_pos_print.Text.Trim();
            _branch.M_pos_ws_Print = txt_pos_ws_print.Text.Trim();
            _branch.M_tem_print = txt_tem_print.Text.Trim();
            _branch.M_pos_print_name = cmb_pos_print_name.Text.Trim();
            _branch.M_pos_ws_print_name = cmb_pos_ws_print_name.Text.Trim();
            _branch.M_tem_print_name = cmb_tem_print_name.Text.Trim();
            _branch.M_bep_print_name = cmb_bep_print_name.Text.Trim();
            // Check boxes are copied as they stand, so a cleared box turns the setting off in the
            // database.
            _branch.M_pos_Print_lien = chk_pos_print_lien.Checked;
            _branch.M_logo = chk_logo.Checked;
            _branch.M_pos_ws_vat = chk_pos_ws_vat.Checked;
            _branch.M_is_can_tem = chk_is_can_tem.Checked;
            _branch.M_can_tem_code = txt_can_tem_code.Text.Trim();
            _branch.M_can_tem_num = txt_can_tem_num.Text.Trim();
            _branch.M_is_can_ws = chk_is_can_ws.Checked;
            _branch.M_can_ws_com = txt_can_ws_com.Text.Trim();
            _branch.M_can_ws_code = txt_can_ws_code.Text.Trim();
            _branch.M_tem_price_show = chk_tem_price_show.Checked;
            _branch.M_disexcept = chk_disexcept.Checked;
            _branch.M_old_rtprice = chk_old_rtprice.Checked;
            _branch.M_old_wsprice = chk_old_wsprice.Checked;
            _branch.M_edit_day = chk_edit_day.Checked;
            _branch.M_pos_design = chk_pos_design.Checked;
            _branch.M_pos_ws_design = chk_pos_ws_design.Checked;
            _branch.M_stock_design = chk_stock_design.Checked;
            _branch.M_store_design = chk_store_design.Checked;
            _branch.M_tem_design = chk_tem_design.Checked;
            // The commands bind every column, so a shop without a logo is sent an empty picture.
            if (_branch.Logo == null) _branch.Logo = new byte[0];
            // When InsertOrUpdate reports failure, the method returns with the form open, isOK
            // false and the bank columns untouched. The bank update runs only after this call, so
            // a newly inserted shop already has a row to update.
            if (!BOtblBranch.InsertOrUpdate(_branch, isEdit, MyVariable.m_globle_offline)) return;
            // The bank account that FrmGetQRcode shows for this store.
            cSystemLib.ExecuteCommand("update tblBranch set bank_id = @bank_id, accnum = @accnum where id = @id", "tblBranch",
                "@bank_id", txt_bank_id.Text.Trim(), "@accnum", txt_accnum.Text.Trim(), "@id", _branch.Id);
            // The reload happens only for the shop this program runs in; saving another shop
            // leaves the current settings alone.
            if (_branch.Id == MyVariable.m_global_branchID) BOtblBranch.SelectById(_branch.Id, "");
            // _id is set after both writes, so a caller sees it only once the record is saved.
            _id = _branch.Id;
            isOK = true;
            this.Close();
        }

        private void FrmBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 saves through the same path as the Save button, and Escape closes without saving.
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
