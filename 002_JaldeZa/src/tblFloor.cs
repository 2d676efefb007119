/*
 * Manages floor records in tblFloor and fills DevExpress combo boxes with them. BEtblFloor holds
 * the table and column names, the UI prompts and the query for active rows. BOtblFloor builds SQL
 * from those names and sends writes either to a SQL Server Compact command or to a SQL Server
 * command, depending on MyVariable.m_globle_offline. Deleting only sets status to 0, so the reads
 * here filter on status = 1. The UI helpers open FrmFloors, then rebuild a combo's items as "id |
 * description" and reselect an entry by id.
 */
using System;
using JaldeZa;
using System.Data;
using DevExpress.XtraPrinting.Native;
using JaldeZa;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.Common;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Constants shared by the SQL and UI code below; the column-name constants are concatenated
    /// straight into query text, so they must match the real column names.
    /// </summary>
    class BEtblFloor
    {
        public const string NullValuePrompt = "Chọn tầng";
        public const string ValueDefaultCmb = "[Chọn tầng]";
        public const string tblName = "tblFloor";
        public const string Text_regis = "Đăng ký tầng";
        public const string Text_List = "Danh sách tầng";
        public const string id = "id";  
        public const string  description = "description";  
        public const string  status= "status";

        /// <summary>
        /// Query that AddComboBoxEdit uses to load every active floor.
        /// </summary>
        public const string ssql = "select id,description,status from tblFloor where status =1";
    }


    class BOtblFloor
    {
        /// <summary>
        /// Returns active floors ordered by id, loaded into a DataSet under the given table name.
        /// </summary>
        public static DataSet SelectAll(string table)
        {
            String sSql = " SELECT [id],[description] FROM [tblFloor] WHERE status =1  order by id";
            return DataAccess.MyExecuteDataset(sSql, table);
        }

        /// <summary>
        /// isEditt false inserts a new row with all three columns; true updates only the
        /// description of the row whose id matches.
        /// </summary>
        public static bool InsUpd(tblFloor _tblFloor, bool isEditt)
        {
            String sSql = "";
            if (!isEditt)
            {
                sSql =
                    @"INSERT INTO tblFloor(id,description,status) VALUES(@id,@description,@status)";
            }
            else
            {
                sSql =
                @"UPDATE tblFloor set description =@description where id =@id"; 
            }

            // The offline branch builds a SQL Server Compact command and the online branch a SQL
            // Server command, so each parameter is declared twice and both copies must stay in
            // step.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.NChar, 3).Value = _tblFloor.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar,150).Value = _tblFloor.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit,3).Value = _tblFloor.Status;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblFloor");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = _tblFloor.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblFloor.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = _tblFloor.Status;
                return DataAccess.MyExcuteCommand(cmd, "insert tblFloor");
            }
        }

        /// <summary>
        /// Inserts a floor only when no row already has the same id or the same description;
        /// returns true without writing anything when such a row is found.
        /// </summary>
        public static bool InsImport(tblFloor _tblFloor)
        {
            String sSql = "";
            if (MyVariable.m_globle_offline)
            {
                // Offline, the duplicate check is done before the insert and is widened with an
                // extra OR on description; single quotes in the description are doubled so the
                // value stays inside its SQL literal.
                if (cSystemLib.isExists(BEtblFloor.tblName, BEtblFloor.id, _tblFloor.Id, " or " + BEtblFloor.description + " = '" + (_tblFloor.Description ?? "").Replace("'", "''") + "'")) return true;
                sSql = @" INSERT INTO tblFloor(id,description,status) VALUES(@id,@description,@status)";
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.NChar, 3).Value = _tblFloor.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar,150).Value = _tblFloor.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _tblFloor.Status;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblFloor");
            }
            else
            {
                // Online, the existence check and the insert run as one SQL batch.
                sSql = "if not exists(select id FROM tblFloor where id = @id OR description = @description) INSERT INTO tblFloor(id,description,status) VALUES(@id,@description,@status)";
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = _tblFloor.Id;
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblFloor.Description;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _tblFloor.Status;
                return DataAccess.MyExcuteCommand(cmd, "insert tblFloor");
            }
        }

        /// <summary>
        /// Returns early when the combo has no selection; otherwise it opens the floor form for the
        /// selected id and, after a confirmed save, reloads the combo with the saved id selected.
        /// </summary>
        public static void Edit(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn đơn vị")) return;
            FrmFloors frm = new FrmFloors(cControlUI.getcomboboxid(cbo), true);
            frm.ShowDialog();
            if (frm._isOk)
            {
                AddComboBoxEdit(cbo, BEtblFloor.ValueDefaultCmb, frm._id);

            }

        }


        /// <summary>
        /// Opens the floor form with an empty id and false, and after a confirmed save reloads the
        /// combo with the new id selected.
        /// </summary>
        public static void Add(ComboBoxEdit cbo)
        {
            FrmFloors FrmUnit = new FrmFloors("",false);
            FrmUnit.ShowDialog();
            if (FrmUnit._isOk)
            {
                AddComboBoxEdit(cbo, BEtblFloor.ValueDefaultCmb, FrmUnit._id);
            }
        }

        /// <summary>
        /// Soft-deletes the floor selected in the combo after the user confirms, then reloads the
        /// combo.
        /// </summary>
        public static void UpdateStatus(ComboBoxEdit cbo , String NullValuePrompt)
        {
            Boolean result;
            try
            {
                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn đơn vị")) return;
                if(cSystemLib.NewMsgBox("Bạn muốn xóa "+ NullValuePrompt +" ?",MessageBoxButtons.OKCancel ) != MessageBoxStatus.OK)
                  return;
                  String id = cControlUI.getcomboboxid(cbo);
                        //kiểm tra tồn tại bàn phòng không trong tblGoods
                     if (cSystemLib.isExists("tblGoods", "piceunit", id, " and status = 1"))
                     {
                         XtraMessageBox.Show("Đã có tầng thuộc bảng / phòng" + NullValuePrompt + " không thể xóa ?", "Sửa lạibàn / phòng đi muốn xóa sau đó vào xóa lại" + NullValuePrompt);
                         return;
                     }
                        // Sets status to 0 rather than deleting the row, so the floor drops out of
                        // every status = 1 query here; single quotes in the id are doubled.
                        result = DataAccess.MyExecuteNonQuery("update  "+BEtblFloor.tblName+
                                                               " set "+BEtblFloor.status+" = 0 "+
                                           " where "+BEtblFloor.id+" ='" + (id ?? "").Replace("'", "''") + "'");
                    if(result)
                        XtraMessageBox.Show("Xóa thành công mã " + id);
                    else
                        XtraMessageBox.Show("Lỗi không xóa được mã " + id);

                    // Runs whether or not the update succeeded: the combo is reloaded with the
                    // prompt as its only selection.
                    AddComboBoxEdit(cbo, NullValuePrompt, "");
               
               
                  
            }
            catch (Exception er)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + er.Message);
            }

        }

        /// <summary>
        /// Rebuilds the combo from the database. When a prompt is given it becomes the first item
        /// and the selected item, and each active floor follows. For example, id "T01" with
        /// description "Ground" becomes "T01 | Ground".
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, String _NullValuePrompt, String _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();
                cbo.Properties.NullValuePrompt = _NullValuePrompt;
                cbo.Properties.NullValuePromptShowForEmptyValue = true;
                if (!String.IsNullOrEmpty(_NullValuePrompt))
                {
                    cbo.Properties.Items.Add(_NullValuePrompt);
                    cbo.SelectedItem = _NullValuePrompt;
                }
                DataTable dt = DataAccess.MyExecuteDataTable(BEtblFloor.ssql);
                // With no active floors the combo keeps only the prompt item, if one was added.
                if (dt.Rows.Count == 0) return;
                DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb = cbo.Properties;
                foreach (DataRow dr in dt.Rows)
                {

                    cmb.Items.Add(dr[BEtblFloor.id] + " | " + dr[BEtblFloor.description]);
                }
                // cControlUI.setcomboboxid picks the item to select from the id; with an empty id
                // the selection set above is kept.
                if (cbo.Properties.Items.Count > 0 && !String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ct)
            {
                XtraMessageBox.Show(ct.Message, "Add combobox tblGoodsGrp");
            }
        }

        /// <summary>
        /// Same item format as the overload above, but built from rows the caller has already
        /// filtered, with no prompt item added.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, DataRow[] _Rows, String _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();
                DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb = cbo.Properties;
                foreach (DataRow dr in _Rows)
                {

                    cmb.Items.Add(dr[BEtblFloor.id] + " | " + dr[BEtblFloor.description]);
                }
                if (cbo.Properties.Items.Count > 0 && !String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }

            }
            catch (Exception ct)
            {

                XtraMessageBox.Show(ct.Message, "Add combobox tblGoodsGrp");
            }
        }

        /// <summary>
        /// Keeps only the rows whose id is one of the three given values, sorted by description.
        /// Empty values still go into the IN list as ''.
        /// </summary>
        public static void AddComboboxEditImpByGoods(ComboBoxEdit cmb, DataTable _tb, String unit, String medunit, String packunit,bool unit_imp)
        {
            try
            {
                String _where = " "+BEtblFloor.id+" in ('" + unit+ "','" + medunit + "','" + packunit + "') ";
                DataRow[] drs = _tb.Select(_where, BEtblFloor.description);
                // When unit_imp is true, packunit is preselected if it is not empty and unit
                // otherwise; when unit_imp is false, unit is always preselected.
                if(unit_imp)
                {
                    if (String.IsNullOrEmpty(packunit))    AddComboBoxEdit(cmb, drs, unit);
                           else   AddComboBoxEdit(cmb, drs, packunit);
                }
                else AddComboBoxEdit(cmb, drs, unit);
                // The combo stays in the tab order only when there is more than one choice to
                // make.
                if (cmb.Properties.Items.Count > 1) cmb.TabStop = true;
                else cmb.TabStop = false;
                
              
            }
            catch(Exception e)
            {
                XtraMessageBox.Show(e.Message, "Add combobox tblFloor");
            }
        }


        /// <summary>
        /// Builds the IN list only from non-empty values, after unit. For example, unit "A",
        /// medunit "" and packunit "C" give " id in ('A','C' ) ". The caller chooses which id is
        /// selected.
        /// </summary>
        public static void AddComboboxEditImpByGoods(ComboBoxEdit cmb, DataTable _tb, String unit, String medunit, String packunit, String selected)
        {
            String _where;
               _where ="'"+ unit+"'";
               if (!String.IsNullOrEmpty(medunit))
               {
                   _where =_where+",'"+ medunit +"' ";
               }
               if (!String.IsNullOrEmpty(packunit))
               {
                   _where =_where+",'"+ packunit +"' ";
               }
               _where = " "+BEtblFloor.id+" in ("+_where+") ";
               DataRow[] drs = _tb.Select(_where);
             
               AddComboBoxEdit(cmb, drs, selected); 
        }

        /// <summary>
        /// Filters on all three ids, including empty ones. It selects unit when unit_exp is true
        /// and packunit otherwise.
        /// </summary>
        public static void AddComboboxEditExpByGoods(ComboBoxEdit cmb, DataTable _tb, String unit, String medunit, String packunit,bool unit_exp)
        {
            DataRow[] drs = _tb.Select(""+BEtblFloor.id+" in('" + unit + "','"+medunit+"','" + packunit + "')");
            if(unit_exp)  AddComboBoxEdit(cmb, drs, unit);
            else AddComboBoxEdit(cmb, drs, packunit);
        }

        /// <summary>
        /// Derives an id from the description and inserts the floor through InsImport. For example,
        /// "Floor A" is cut to "Flo", passed through RemoveSign4VietnameseString, then upper-cased.
        /// </summary>
        public static String InsUnit(String _descript)
        {
            String id="";
            try
            {
                
                String _short = _descript;
                if (_descript.Length > 3)
                {
                    _short = _descript.Substring(0, 3);
                }
                id = cSystemLib.RemoveSign4VietnameseString(_short).ToUpper();
                tblFloor _tblunit = new tblFloor();
                _tblunit.Id = id;
                _tblunit.Description = _descript;
                _tblunit.Status = true;
                // The insert result is not checked. An existing floor with the same id or
                // description leaves the table unchanged, yet the derived id is still returned.
                InsImport(_tblunit);
            }
            catch
            { }
            // If an exception is thrown before the id is assigned, an empty string is returned.
            return id;
        }
    }
}
