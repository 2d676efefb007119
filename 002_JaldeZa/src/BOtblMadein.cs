/*
 * Fills pickers with active tblMadein rows and wraps the add, edit and delete actions for them.
 * FrmMadeIn dialogs handle add and edit, after which AddComboBoxEdit reloads the combo with the
 * returned _id selected; combo items are written as "id | description". Delete refuses outright
 * while any active tblGoods row points at the id through madein_id. The ComboBoxEdit loader shows
 * its prompt through NullValuePrompt on an empty editor, rather than adding it as an item.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Shared strings for tblMadein: prompt and placeholder texts, two display texts, column names
    /// and the query for active rows.
    /// </summary>
    internal class BEtblMadein
    {
        public const string NullValuePrompt = "Chọn Xuất xứ";
        public const string ValueDefaultCmb = "[Chọn Xuất xứ]";
        public const string tblName = "tblMadein";
        public const string Text_regis = "Đăng ký Xuất xứ";
        public const string Text_List = "Danh sách Xuất xứ";
        public const string id = "id";
        public const string description = "description";
        public const string status = "status";
        public const string ssql = "select id,description,status from tblMadein where status =1";
    }
    internal class BOtblMadein
    {
        /// <summary>
        /// When a value is chosen, opens FrmMadeIn on its id with true as the second argument. If
        /// the dialog reports _isOk, the combo is rebuilt with a._id selected; otherwise nothing
        /// changes.
        /// </summary>
        public static void Edit(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn Xuất xứ")) return;
            FrmMadeIn a = new FrmMadeIn(cControlUI.getcomboboxid(cbo), true);
            a.ShowDialog();
            if (a._isOk)
            {
                AddComboBoxEdit(cbo, BEtblMadein.ValueDefaultCmb, a._id);
                return;
            }
        }
        /// <summary>
        /// Opens FrmMadeIn with an empty id and false, then rebuilds the combo with the new _id
        /// selected when the dialog reports _isOk.
        /// </summary>
        public static void Add(ComboBoxEdit cbo)
        {
            FrmMadeIn frm = new FrmMadeIn("",false);
            frm.ShowDialog();
            if (frm._isOk)
            {
                AddComboBoxEdit(cbo, BEtblMadein.ValueDefaultCmb, frm._id);
            }
        }

        public static void Delete(ComboBoxEdit cbo, string NullValuePrompt)
        {
            // Holds the delete result so the message shown afterwards can tell success from
            // failure.
            bool bsl = false;
            try
            {
                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn Xuất xứ")) return;
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + NullValuePrompt + " ?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                string id = cControlUI.getcomboboxid(cbo);
                // Unlike the tblkhoan delete, there is no way to go ahead here: any active goods
                // row using this id shows a message and stops without deleting.
                if (cSystemLib.isExists("tblGoods", "madein_id", id, " and status = 1"))
                {
                    XtraMessageBox.Show("Đã có mặt hàng thuộc  " + NullValuePrompt + " không thể xóa ?", "Sửa lại mặt hàng bỏ xuất xứ xóa sau đó vào xóa lại" + NullValuePrompt);
                    return;
                }
                // Single quotes in the id are doubled, and a null id becomes an empty string.
                bsl = DataAccess.MyExecuteNonQuery("delete from tblMadein where id ='" + (id ?? "").Replace("'", "''") + "'");
                if (bsl)
                {
                    XtraMessageBox.Show("Xóa thành công mã " + id);
                }
                else
                {
                    XtraMessageBox.Show("Lỗi không xóa được mã " + id);
                }
                // The combo is reloaded after both success and failure, with nothing selected.
                AddComboBoxEdit(cbo, NullValuePrompt, "");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + ex.Message);
            }
        }

        /// <summary>
        /// Binds the active rows as the data source, with description shown and id as the value. An
        /// empty table returns before binding, leaving any earlier source in place. A non-empty
        /// _selected is set as EditValue.
        /// </summary>
        public static void AddSearchLookUpEdit(SearchLookUpEdit _cbo, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                _cbo.Properties.NullValuePrompt = BEtblMadein.NullValuePrompt;
                _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblMadein.ssql);
                if (dt.Rows.Count == 0) return;
                _cbo.Properties.DataSource = dt;
                _cbo.Properties.DisplayMember = BEtblMadein.description;
                _cbo.Properties.ValueMember = BEtblMadein.id;
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblMadein");
            }
        }

        /// <summary>
        /// Rebuilds a repository combo with the optional prompt item first, then one item per
        /// active row.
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

                DataTable dt = DataAccess.MyExecuteDataTable(BEtblMadein.ssql);
                if (dt.Rows.Count == 0) return;
                foreach (DataRow row in dt.Rows)
                {
                    cbo.Items.Add(row["id"] + " | " + row["description"]);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblMadein");
            }
        }

        public static void AddComboBoxEdit(ComboBoxEdit cbo, string _NullValuePrompt, string _selectedValue)
        {
            try
            {
                // Clearing Text and the items leaves the editor empty, so the NullValuePrompt set
                // next is what shows until something is picked.
                cbo.Text = "";
                cbo.Properties.Items.Clear(); 
                cbo.Properties.NullValuePrompt = _NullValuePrompt;
                cbo.Properties.NullValuePromptShowForEmptyValue = true;
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblMadein.ssql);
                // With no active rows the editor stays empty and only the prompt shows.
                if (dt.Rows.Count == 0) return;
                foreach (DataRow row in dt.Rows)
                {
                    cbo.Properties.Items.Add(row["id"] + " | " + row["description"]);
                }
                // A non-empty _selectedValue is passed to setcomboboxid, and the result becomes
                // SelectedItem.
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox tblMadein");
            }
        }
    }
}
