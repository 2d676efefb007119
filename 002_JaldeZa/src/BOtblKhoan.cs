/*
 * Fills pickers with active tblkhoan rows and wraps the add, edit and delete actions for them. Add
 * and Edit open FrmKhoan as a dialog and, when it reports _isOk, reload the combo through
 * AddComboBoxEdit with the returned _id selected. Delete asks for confirmation, checks tblAccTrans
 * for active references, deletes the row and reloads the combo. Every loader runs BEtblKhoan.ssql,
 * so only rows with status 1 appear, and combo items are written as "id | description", the text
 * that cControlUI.getcomboboxid and setcomboboxid are given.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Shared strings for tblkhoan: prompt and placeholder texts, two display texts, column names
    /// and the query for active rows.
    /// </summary>
    internal class BEtblKhoan
    {
        public const string NullValuePrompt = "Chọn khoản";
        public const string ValueDefaultCmb = "[Chọn khoản]";
        public const string tblName = "tblkhoan";
        public const string Text_regis = "Đăng ký khoản thu chi";
        public const string Text_List = "Danh sách khoản thu chi";
        public const string id = "id";
        public const string description = "description";
        public const string status = "status";
        public const string ssql = "select id,description,status from tblKhoan where status =1";
    }
    internal class BOtblKhoan
    {
        /// <summary>
        /// Stops when BOObject.CheckNullCombobox returns false for an empty choice. Otherwise it
        /// opens FrmKhoan for the selected id, with true as the second argument. A dialog that does
        /// not report _isOk leaves the combo unchanged.
        /// </summary>
        public static void Edit(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn khoản thu chi")) return;
            FrmKhoan a = new FrmKhoan(cControlUI.getcomboboxid(cbo),true);
            a.ShowDialog();
            if (a._isOk)
            {
                AddComboBoxEdit(cbo, BEtblKhoan.ValueDefaultCmb, a._id);
                return;
            }
        }
        /// <summary>
        /// Opens FrmKhoan with an empty id and false; on success the combo is rebuilt with the
        /// placeholder item first and the new _id selected.
        /// </summary>
        public static void Add(ComboBoxEdit cbo)
        {
            FrmKhoan frm = new FrmKhoan("",false);
            frm.ShowDialog();
            if (frm._isOk)
            {
                AddComboBoxEdit(cbo, BEtblKhoan.ValueDefaultCmb, frm._id);
            }
        }

        public static void Delete(ComboBoxEdit cbo, string NullValuePrompt)
        {
            try
            {
                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn khoản")) return;
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + NullValuePrompt + " ?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                string id = cControlUI.getcomboboxid(cbo);
                // If active tblAccTrans rows reference this id, the user gets a second Yes/No
                // prompt; only Yes goes on to the delete, and any other answer stops here.
                if (cSystemLib.isExists("tblAccTrans", "khoan_id", id, " and status = 1"))
                {
                        DialogResult dr = cSystemLib.NewMsgBox("Đã có giao dịch " + NullValuePrompt + " không thể xóa ?", NullValuePrompt ?? "", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    {                      
                        return;
                    }
                }
                // Single quotes in the id are doubled inline, and a null id becomes an empty
                // string.
                if (DataAccess.MyExecuteNonQuery("delete from tblkhoan where id ='" + (id ?? "").Replace("'", "''") + "'"))
                    XtraMessageBox.Show("Xóa thành công mã " + id);
                else
                    XtraMessageBox.Show("Lỗi không xóa được mã " + id);
                // The combo is reloaded after both success and failure, with the caller's prompt
                // text as the first item and nothing else selected.
                AddComboBoxEdit(cbo, NullValuePrompt, "");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + ex.Message);
            }
        }

        /// <summary>
        /// Binds the active rows as the lookup's data source, showing description and storing id.
        /// An empty result returns before binding, so an earlier data source stays in place. A
        /// non-empty _selected is set as EditValue, so it has to be an id.
        /// </summary>
        public static void AddSearchLookUpEdit(SearchLookUpEdit _cbo, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                _cbo.Properties.NullValuePrompt = BEtblKhoan.NullValuePrompt;
                _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblKhoan.ssql);
                if (dt.Rows.Count == 0) return;
                _cbo.Properties.DataSource = dt;
                _cbo.Properties.DisplayMember = BEtblKhoan.description;
                _cbo.Properties.ValueMember = BEtblKhoan.id;
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblkhoan");
            }
        }

        /// <summary>
        /// Rebuilds a repository combo: the prompt, if given, becomes the first item, followed by
        /// one "id | description" item per active row.
        /// </summary>
        public static void AddComboBoxEdit(RepositoryItemComboBox cbo, string _NullValuePrompt, string _selectedValue)
        {
            try
            {
                cbo.Items.Clear();
                if (!string.IsNullOrEmpty(_NullValuePrompt))
                {
                    cbo.Items.Add(_NullValuePrompt);
                }
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblKhoan.ssql);
                if (dt.Rows.Count == 0) return;
                foreach (DataRow row in dt.Rows)
                {
                    cbo.Items.Add(row["id"] + " | " + row["description"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblkhoan");
            }
        }

        /// <summary>
        /// Builds the same list for a standalone editor, where the prompt item is also selected.
        /// With no active rows the editor ends up holding only the prompt. Otherwise a non-empty
        /// _selectedValue is passed to setcomboboxid, and its result becomes SelectedItem.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, string _NullValuePrompt, string _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();
                if (!string.IsNullOrEmpty(_NullValuePrompt))
                {
                    cbo.Properties.Items.Add(_NullValuePrompt);
                    cbo.SelectedItem = _NullValuePrompt;
                }
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblKhoan.ssql);
                if (dt.Rows.Count == 0) return;
                foreach (DataRow row in dt.Rows)
                {
                    cbo.Properties.Items.Add(row["id"] + " | " + row["description"]);
                }
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblkhoan");
            }
        }
    }
}
