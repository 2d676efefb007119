/*
 * Manages the tblUnit table of measurement units and feeds it into DevExpress pickers. BEtblUnit
 * holds the table and column names, the UI texts and the query for active rows (status = 1).
 * BOtblUnit writes rows through DataAccess, using SQL Server CE commands when
 * MyVariable.m_globle_offline is set and SqlCommand otherwise. Units are retired by setting status
 * to 0 rather than deleting them, and imports reactivate a matching row instead of adding a second
 * one. The combo-driven actions rebuild the combo after changing data; its items read "id |
 * description" and are mapped back to ids through cControlUI.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace JaldeZa
{
    class BEtblUnit
    {
        public const String NullValuePrompt = "Chọn đơn vị";       
        /// <summary>
        /// Wrapping the prompt in brackets lets it sit as the first, selectable item of a
        /// ComboBoxEdit without looking like a unit.
        /// </summary>
        public const String ValueDefaultCmb = "[" + NullValuePrompt + "]";
        public const String tblName = "tblUnit";
        public const String Text_regis = "Đăng ký đơn vị";
        public const String Text_List = "Danh sách đơn vị";
        public const String id = "id";        
        public const String description = "description";
        public const String isbig = "isbig";        
        public const String status = "status";
        /// <summary>
        /// The single query every loader here uses, so retired units (status 0) never appear in
        /// pickers.
        /// </summary>
        public const string ssql = "select id,description,status from tblUnit where status =1";
    }
    class BOtblUnit
    {
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling quotes, e.g. O'K becomes
        /// O''K; null becomes an empty string, so concatenation never sees null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new unit when isEditt is false; otherwise it rewrites only the description of
        /// the row with the given id, so id and status cannot change through an edit. Returns the
        /// result of the DataAccess call.
        /// </summary>
        public static bool InsUpd(tblUnit _tblunit, bool isEditt)
        {
            string ssql = "";
            if (!isEditt)
            {
                ssql = "INSERT INTO tblUnit(" +
                                 "id,description,status" +
                                 ") VALUES(" +
                                 "@id,@description,@status" +
                                 ")";
            }
            else
            {
                ssql = "UPDATE tblUnit set " +                            
                            "description =@description" +
                          " where id =@id";
            }

            // Both branches bind the same values. @id is sized to three characters (NChar offline,
            // VarChar online), which matches the three-character ids InsUnit produces.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(ssql);
                cmd.Parameters.Add("@id", SqlDbType.NChar, 3).Value = _tblunit.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = _tblunit.Status;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblUnit");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(ssql);
                cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = _tblunit.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = _tblunit.Status;
                return DataAccess.MyExcuteCommand(cmd, "insert tblUnit");
            }
        }
        /// <summary>
        /// Adds a unit during import. If a row already has the same id or the same description, it
        /// sets status = 1 on those rows instead. Either way the unit ends up active.
        /// </summary>
        public static bool InsImport(tblUnit _tblunit)
        {
            string ssql = "";

            // Offline, the existence check and the update are separate calls with values escaped
            // by SqlText, because they are concatenated into the text; a match returns true
            // without inserting.
            if (MyVariable.m_globle_offline)
            {
                //kiem tra có tồn tại rồi thì chỉ update status
                if (cSystemLib.isExists(BEtblUnit.tblName, "id", _tblunit.Id, " or description = '" + SqlText(_tblunit.Description) + "'"))
                {
                    DataAccess.MyExecuteNonQuery("update " + BEtblUnit.tblName + " set status = 1 where id ='" + SqlText(_tblunit.Id) + "' or description = '" + SqlText(_tblunit.Description) + "'");
                    return true;
                }

                ssql = " INSERT INTO tblUnit(" +
                                 "id,description,status" +
                                 ") VALUES(" +
                                 "@id,@description,@status" +
                                 ")";
                SqlCeCommand cmd = new SqlCeCommand(ssql);
                cmd.Parameters.Add("@id", SqlDbType.NChar, 3).Value = _tblunit.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblUnit");
            }
            else
            {
                // Online, one T-SQL batch does the same check, then inserts or reactivates. It
                // matches on id or description, so importing a description that already exists
                // under another id reactivates that row.
                ssql = "if not exists(select id FROM tblUnit where id = @id OR description = @description) INSERT INTO tblUnit(" +
                                 "id,description,status" +
                                 ") VALUES(" +
                                 "@id,@description,@status" +
                                 ") else update tblUnit set status = @status where id = @id OR description = @description";
                SqlCommand cmd = new SqlCommand(ssql);
                cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = _tblunit.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                return DataAccess.MyExcuteCommand(cmd, "insert tblUnit");
            }            
        }
        
        /// <summary>
        /// Opens FrmUnits in edit mode for the unit selected in cbo. The combo is rebuilt only when
        /// the form reports isOK, with frm._id preselected so the edited unit stays chosen.
        /// </summary>
        public static void Edit(DevExpress.XtraEditors.ComboBoxEdit cbo )
        {
            //kiem tra trong cbo phai chon don vi
            if (!BOObject.CheckNullCombobox(cbo,"Bạn chưa chọn đơn vị")) return;

            FrmUnits frm = new FrmUnits(cControlUI.getcomboboxid(cbo),true);
            frm.ShowDialog();
            if (frm.isOK)
            { 
                //cập nhật lại combo
                BOtblUnit.AddComboBoxEdit(cbo, BEtblUnit.ValueDefaultCmb,frm._id);
            }
        }
        /// <summary>
        /// Always rebuilds the combo after the list form closes, with no selection, so the
        /// placeholder ends up selected and any units added there appear.
        /// </summary>
        public static void Add(DevExpress.XtraEditors.ComboBoxEdit cbo)
        {
            FrmListUnits frm = new FrmListUnits();
            frm.ShowDialog();
            BOtblUnit.AddComboBoxEdit(cbo, BEtblUnit.ValueDefaultCmb,"");
        }
        
        /// <summary>
        /// Retires the unit selected in cbo, after a confirmation prompt and a check that no active
        /// goods row uses it as piceunit. The row stays in tblUnit with status 0, so BEtblUnit.ssql
        /// stops returning it.
        /// </summary>
        public static void UpdateStatus(DevExpress.XtraEditors.ComboBoxEdit cbo,string NullValuePrompt)
        {
            try
            {

                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn đơn vị")) return;
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + NullValuePrompt + " ?", MessageBoxButtons.AbortRetryIgnore) != DialogResult.OK)
                    return;
                string _id = cControlUI.getcomboboxid(cbo);
                if (cSystemLib.isExists("tblGoods", "piceunit", _id, " and status = 1"))
                {
                    XtraMessageBox.Show("Đã có mặt hàng thuộc đơn vị " + NullValuePrompt + " không thể xóa ?", "Sửa lại mặt hàng bỏ đơn vị muốn xóa sau đó vào xóa lại" + NullValuePrompt);
                    return;
                }
                // The outcome is reported by message, and the combo is rebuilt in both cases with
                // NullValuePrompt as its placeholder.
                if (DataAccess.MyExecuteNonQuery("update " + BEtblUnit.tblName + " set status = 0 where id ='" + SqlText(_id) + "'"))
                    XtraMessageBox.Show("Xóa thành công mã " + _id + "");
                else
                    XtraMessageBox.Show("Lỗi không xóa được mã " + _id + "");

                BOtblUnit.AddComboBoxEdit  (cbo, NullValuePrompt , "");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + ex.Message);
            }
        }
        /// <summary>
        /// Sets any status value on a unit by id. Only a change to 0 runs the goods-usage check, so
        /// setting status 1 always goes through. Exceptions are shown in a message box, not
        /// rethrown.
        /// </summary>
        public static void UpdateStatus(string _id,int _status,string NullValuePrompt)
        {
            try
            {
                if (_status == 0)
                { 
                    if (cSystemLib.isExists("tblGoods", "piceunit", _id, " and status = 1"))
                    {
                        XtraMessageBox.Show("Đã có mặt hàng thuộc đơn vị " + NullValuePrompt + " không thể xóa ?", "Sửa lại mặt hàng bỏ đơn vị muốn xóa sau đó vào xóa lại" + NullValuePrompt);
                        return;
                    }
                
                }

                DataAccess.MyExecuteNonQuery("update " + BEtblUnit.tblName + " set status = " + _status + " where id ='" + SqlText(_id) + "'");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + ex.Message);
            }
        }
        
        /// <summary>
        /// Binds active units to a SearchLookUpEdit that shows description and stores id. An empty
        /// result returns early and leaves any earlier DataSource in place. _selected is applied
        /// only when non-empty.
        /// </summary>
        public static void AddSearchLookUpEdit(DevExpress.XtraEditors.SearchLookUpEdit _cbo, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                _cbo.Properties.NullValuePrompt = BEtblUnit.NullValuePrompt;
                _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                DataTable tb = DataAccess.MyExecuteDataTable(BEtblUnit.ssql);
                if (tb.Rows.Count == 0)
                    return;

                _cbo.Properties.DataSource = tb;
                _cbo.Properties.DisplayMember = BEtblUnit.description;
                _cbo.Properties.ValueMember = BEtblUnit.id;

                if(!String.IsNullOrEmpty(_selected))  _cbo.EditValue = _selected;
                 
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit " + BEtblUnit.tblName);
            }
        }

        /// <summary>
        /// Clears the items, adds _NullValuePrompt as the first item and selects it, then appends
        /// one text item per active unit as id + " | " + description. With no active units only the
        /// prompt remains. A given _selectedValue is selected through cControlUI.setcomboboxid.
        /// </summary>
        public static void AddComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit cbo, string _NullValuePrompt, string _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();
                cbo.Properties.NullValuePrompt = _NullValuePrompt;
                cbo.Properties.NullValuePromptShowForEmptyValue = true;

                if (!String.IsNullOrEmpty(_NullValuePrompt) )
                {
                    cbo.Properties.Items.Add(_NullValuePrompt);
                    cbo.SelectedItem = _NullValuePrompt;
                }

                DataTable tb = DataAccess.MyExecuteDataTable(BEtblUnit.ssql);
                if (tb.Rows.Count == 0)
                    return;

                DevExpress.XtraEditors.Repository.RepositoryItemComboBox reposit = cbo.Properties ;
                foreach (DataRow row in tb.Rows)
                {
                    reposit.Items.Add(row[BEtblUnit.id] + " | " + row[BEtblUnit.description]);
                }

                if (cbo.Properties.Items.Count > 0 && !String.IsNullOrEmpty(_selectedValue) )
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add combobox tblGoodsGrp");
            }
        }

        //add dua vao bằng datarow
        public static void AddComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit cbo, DataRow[] _Rows, string _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();

                DevExpress.XtraEditors.Repository.RepositoryItemComboBox reposit = cbo.Properties;
                foreach (DataRow row in _Rows)
                {
                    reposit.Items.Add(row[BEtblUnit.id] + " | " + row[BEtblUnit.description]);
                }

                if (cbo.Properties.Items.Count > 0 && !String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add combobox tblGoodsGrp");
            }
        }
        //add vào cho repositcombobox
        public static void AddRepositComboBoxEdit(DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbo, DataRow[] _Rows, string _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();

                DevExpress.XtraEditors.Repository.RepositoryItemComboBox reposit = cbo.Properties;
                foreach (DataRow row in _Rows)
                {
                    reposit.Items.Add(row[BEtblUnit.id]);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add combobox tblGoodsGrp");
            }
        }
        //lấy theo điều kiện trong tblgoods.cs -> "unit,medunit,packunit" 
        public static void AddComboboxEditImpByGoods(DevExpress.XtraEditors.ComboBoxEdit cmb, DataTable _tb, string unit, string medunit, string packunit, bool unit_imp)
        {
            try
            {
                // An empty medunit or packunit becomes '' in the IN list, which only matches a row
                // whose id is empty.
                string _where = " id in ('" + unit + "','" + medunit + "','" + packunit + "') ";
                DataRow[] rows = _tb.Select(_where, BEtblUnit.description);
                if (unit_imp)
                {
                    if (String.IsNullOrEmpty(packunit))
                        BOtblUnit.AddComboBoxEdit(cmb, rows, unit);
                    else
                        BOtblUnit.AddComboBoxEdit(cmb, rows, packunit); //nhập thùng
                }
                else BOtblUnit.AddComboBoxEdit(cmb, rows, unit);

                // With a single unit there is nothing to choose, so the combo leaves the tab
                // order.
                if (cmb.Properties.Items.Count > 1) cmb.TabStop = true;
                else cmb.TabStop = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Add combobox " + BEtblUnit.tblName);
            }
        }
        //lấy theo điều kiện trong tblgoods.cs -> "unit,medunit,packunit" 
        public static void AddComboboxEditImpByGoods(DevExpress.XtraEditors.ComboBoxEdit cmb, DataTable _tb, string unit, string medunit, string packunit,string selected)
        {
            // Unlike the bool overload, empty medunit and packunit are left out of the IN list.
            // Example: unit CAI, medunit empty and packunit THU give " id in ('CAI','THU' ) ".
            // Rows are sorted by id, and selected is preselected.
            string _id = "'" + unit + "'";
            if (!String.IsNullOrEmpty(medunit))
            {
                _id = _id + ",'" + medunit + "' ";
            }
            if (!String.IsNullOrEmpty(packunit))
            {
                _id = _id + ",'" + packunit + "' ";
            }
            string _where = " id in (" + _id + ") ";
            DataRow[] rows = _tb.Select(_where, "id asc");
            BOtblUnit.AddComboBoxEdit(cmb, rows, selected);
        }
        //lấy theo điều kiện trong tblgoods.cs -> "unit,medunit,packunit" 
        public static void AddComboboxEditImpByGoods(DevExpress.XtraEditors.ComboBoxEdit cmb, DevExpress.XtraEditors.Repository.RepositoryItemComboBox reposit, DataTable _tb, string unit, string medunit, string packunit, string selected)
        {
            string _id = "'" + unit + "'";
            if (!String.IsNullOrEmpty(medunit))
            {
                _id = _id + ",'" + medunit + "' ";
            }
            if (!String.IsNullOrEmpty(packunit))
            {
                _id = _id + ",'" + packunit + "' ";
            }
            string _where = " id in (" + _id + ") ";
            DataRow[] rows = _tb.Select(_where, "id asc");
            BOtblUnit.AddComboBoxEdit(cmb, rows, selected);
            BOtblUnit.AddRepositComboBoxEdit(reposit, rows, selected);
        }
        //lấy theo điều kiện trong tblgoods.cs -> "unit,medunit,packunit" 
        public static void AddComboboxEditExpByGoods(DevExpress.XtraEditors.ComboBoxEdit cmb, DataTable _tb, string unit, string medunit, string packunit, bool unit_exp)
        {
            DataRow[] rows = _tb.Select("id in('" + unit + "','" + medunit + "','" + packunit + "')");
            if (unit_exp)
                BOtblUnit.AddComboBoxEdit(cmb, rows, unit);
            else BOtblUnit.AddComboBoxEdit(cmb, rows, packunit);
        }
        /// <summary>
        /// Creates or reactivates a unit from a typed description and returns its id. The id is the
        /// result of cSystemLib.RemoveSign4VietnameseString, upper-cased and cut to three
        /// characters, e.g. THUNG becomes THU. Empty input returns an empty string without touching
        /// the database.
        /// </summary>
        public static string InsUnit(string _descript)
        {
            if (String.IsNullOrEmpty(_descript)) return "";

            string _id = cSystemLib.RemoveSign4VietnameseString(_descript).ToUpper();
            try
            {
                if (_id.Length > 3)
                {
                    _id = _id.Substring(0, 3);
                }

                tblUnit _tblunit = new tblUnit();
                _tblunit.Id = _id;
                _tblunit.Description = _descript;
                _tblunit.Status = true;
                // Any exception is swallowed, so the computed id is returned either way. Because
                // InsImport matches on id or description, two descriptions that share their first
                // three characters map to the same row.
                BOtblUnit.InsImport(_tblunit);
            }
            catch { };
            return _id;
        }
        
    }
}
