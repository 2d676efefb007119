/*
 * Reads and writes goods groups in tblGoodsGrp and fills DevExpress editors with the active ones.
 * Writes go through the SQL Server CE command when MyVariable.m_globle_offline is set, and through
 * the SQL Server command otherwise. Add and Edit open FrmGoodsGrp and, when it reports _isOk,
 * reload the combo and select the id the form returns. Combo entries are built as "id |
 * description" text. InsGrp makes a group from a description alone by generating an id and passing
 * it to InsImport, which skips descriptions already present.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using System.Data.Common;
using DevExpress.XtraEditors.Repository;
namespace JaldeZa
{
    class BOtblGoodsGrp
    {
        /// <summary>
        /// Insert writes id, description and status. Update changes only the description of the row
        /// matching id, so status stays as it was. The bool comes straight from the DataAccess
        /// executor for the chosen connection.
        /// </summary>
        public static bool InsUpd(tblUnit _tblunit, bool isEditt)
        {
            string strSql = "";

            if (!isEditt)
            {
                strSql = "INSERT INTO tblGoodsGrp(id,description,status) VALUES(@id,@description,@status)";

            }
            else
            {
                strSql = "UPDATE tblGoodsGrp set description = @description where id =@id";
            }
            // Both branches bind the same values and differ only in command type and the id's SQL
            // type, so a change to one branch has to be mirrored in the other.
            if (MyVariable.m_globle_offline)
            {


                SqlCeCommand objSql_Ce = new SqlCeCommand(strSql);


                // Offline binds id as NChar(4) while online binds VarChar(4); ids longer than
                // four characters are cut or rejected here.
                objSql_Ce.Parameters.Add("@id", SqlDbType.NChar, 4).Value = _tblunit.Id;
                objSql_Ce.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                objSql_Ce.Parameters.Add("@status", SqlDbType.Bit, 3).Value = _tblunit.Status;

                return DataAccess.MyExcuteCommand_Ce(objSql_Ce, "insert tblGoodsGrp");

            }
            else
            {

                SqlCommand objSql = new SqlCommand(strSql);


                objSql.Parameters.Add("@id", SqlDbType.VarChar, 4).Value = _tblunit.Id;
                objSql.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblunit.Description;
                objSql.Parameters.Add("@status", SqlDbType.Bit, 3).Value = _tblunit.Status;

                return DataAccess.MyExcuteCommand(objSql, "insert tblGoodsGrp");
            }

        }

        /// <summary>
        /// Returns active groups only. _cond is pasted between the status filter and ORDER BY, so
        /// it must be empty or begin with a connector such as "and".
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            return DataAccess.MyExecuteDataTable("select id , description,status  from tblgoodsGrp where status =1 " + _cond + " order by id");
        }
        /// <summary>
        /// Inserts only when no row already has this description, then looks the id up by
        /// description and returns it. So importing an existing description returns that row's id
        /// rather than _tblgrp.Id, and "" comes back only when nothing matches after the insert
        /// attempt.
        /// </summary>
        public static string InsImport(tblGoodsGrp _tblgrp)
        {
            string strSql = "";


            if (MyVariable.m_globle_offline)
            {
                // Offline, the duplicate check is a separate isExists query run before the insert.
                // Online, the same check runs inside the statement as IF NOT EXISTS.
                if (!cSystemLib.isExists("tblGoodsGrp", "description", _tblgrp.Description, ""))
                {
                    strSql = " INSERT INTO tblGoodsGrp(id,description,status) VALUES(@id,@description,@status)";
                    SqlCeCommand objSql_Ce = new SqlCeCommand(strSql);
                    objSql_Ce.Parameters.Add("@id", SqlDbType.NChar, 4).Value = _tblgrp.Id;
                    objSql_Ce.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblgrp.Description;
                    objSql_Ce.Parameters.Add("@status", SqlDbType.Bit).Value = _tblgrp.Status;
                    DataAccess.MyExcuteCommand_Ce(objSql_Ce, "insert tblGoodsGrp");
                }
            }
            else
            {

                strSql = "if not exists(select id FROM tblGoodsGrp where description = @description) INSERT INTO tblGoodsGrp(id,description,status) VALUES(@id,@description,@status)";
                SqlCommand objSql = new SqlCommand(strSql);


                objSql.Parameters.Add("@id", SqlDbType.VarChar, 4).Value = _tblgrp.Id;
                objSql.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tblgrp.Description;

                objSql.Parameters.Add("@status", SqlDbType.Bit).Value = _tblgrp.Status;

                DataAccess.MyExcuteCommand(objSql, "insert tblUnit");
            }

            // This lookup runs on both paths and has no status filter, so an inactive group with
            // the same description also supplies the id. Single quotes are doubled to keep the
            // description inside the N'' literal.
            DataTable _dt = DataAccess.MyExecuteDataTable("select id FROM tblGoodsGrp where description = N'" + (_tblgrp.Description ?? "").Replace("'", "''") + "'");
            if (_dt.Rows.Count == 0)
            {
                return "";
            }
            return _dt.Rows[0]["id"].ToString();

        }

        /// <summary>
        /// A group must be selected first. The form opens in edit mode with the id read from the
        /// combo text. On OK the list is rebuilt with its prompt and the edited id is selected
        /// again.
        /// </summary>
        public static void Edit(ComboBoxEdit cbo)
        {
            if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn nhóm hàng")) return;
            FrmGoodsGrp frm = new FrmGoodsGrp(cControlUI.getcomboboxid(cbo), true);
            frm.ShowDialog();
            if (frm._isOk)
            {
                AddComboBoxEdit(cbo, "[Chọn nhóm hàng]", frm._id);
            }
        }
        /// <summary>
        /// Opens the form in add mode with an empty id. On OK the list is reloaded with the new id
        /// selected; otherwise the combo is left as it was.
        /// </summary>
        public static void Add(ComboBoxEdit cbo)
        {

            FrmGoodsGrp frm = new FrmGoodsGrp("", false);
            frm.ShowDialog();
            if (frm._isOk)
            {
                AddComboBoxEdit(cbo, "[Chọn nhóm hàng]",frm._id);
            
            }


        }
        /// <summary>
        /// The checks run in order: a group must be selected, the user must confirm (NewMsgBox
        /// returning 1), and no active goods in tblGoods may point to the group through grp_id.
        /// Only then is the row deleted outright rather than marked inactive.
        /// </summary>
        public static void Delete(ComboBoxEdit cbo,string NullValuePrompt)
        {
            try
            {
                if (!BOObject.CheckNullCombobox(cbo, "Bạn chưa chọn nhóm hàng")) return;
                if (cSystemLib.NewMsgBox("Bạn muốn xóa " + NullValuePrompt + " ?", 2) != 1)
                {
                    return;
                }
                string _id = cControlUI.getcomboboxid(cbo);
                if (cSystemLib.isExists("tblGoods", "grp_id", _id, " and status = 1"))
                {
                    XtraMessageBox.Show("Đã có mặt hàng thuộc nhóm " + NullValuePrompt + " không thể xóa ?", "Sửa lại mặt hàng bỏ nhóm muốn xóa sau đó vào xóa lại" + NullValuePrompt);
                    return;
                }
                if (DataAccess.MyExecuteNonQuery("delete from tblGoodsGrp where id ='" + (_id ?? "").Replace("'", "''") + "'")) XtraMessageBox.Show(@"Xóa thành công mã " + _id??""); else XtraMessageBox.Show("Lỗi không xóa được mã "+_id??"");
                // The list is rebuilt after the delete whether or not it succeeded, with
                // NullValuePrompt as its first item and nothing selected.
                AddComboBoxEdit(cbo, NullValuePrompt, "");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không xóa được " + NullValuePrompt + ex.Message);
            }
        }
        /// <summary>
        /// Binds the active groups as the lookup's data source, showing description and storing id
        /// as the value. With no active rows it returns before binding, so any earlier data source
        /// stays.
        /// </summary>
        public static void AddSearchLookUpEdit(SearchLookUpEdit _cbo, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";

                _cbo.Properties.NullValuePrompt = "Chọn nhóm hàng";
                _cbo.Properties.NullValuePromptShowForEmptyValue = true;

                DataTable _dt = DataAccess.MyExecuteDataTable("select id,description,status from tblGoodsGrp where status =1");
                if (_dt.Rows.Count == 0) return;
                _cbo.Properties.DataSource = _dt;
                _cbo.Properties.DisplayMember = "description";
                _cbo.Properties.ValueMember = "id";

                // An empty _selected leaves EditValue untouched rather than clearing it.
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }



            }
            catch (Exception _e)
            {
                XtraMessageBox.Show(_e.Message, ("Add SearchLookUpEdit tblGoodsGrp"));
            }


        }
        /// <summary>
        /// Rebuilds the repository item's list: the optional prompt first, then one "id |
        /// description" entry per active group, for example "0003 | Drinks". This overload only
        /// fills the list.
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

              
                

                DataTable _dt = DataAccess.MyExecuteDataTable("select id,description,status from tblGoodsGrp where status =1");
                if (_dt.Rows.Count == 0) return;

                foreach (DataRow _dr in _dt.Rows)
                {
                    cbo.Items.Add(_dr["id"] + " | " +_dr["description"]);
                }
            }
            catch (Exception _e)
            {
                XtraMessageBox.Show(_e.Message, ("Add combobox tblGoodsGrp"));
            }


        }
        /// <summary>
        /// Builds the same list on the editor itself. The prompt is added and selected first, so
        /// the combo still shows the prompt when there are no active groups or no _selectedValue. A
        /// given _selectedValue is matched to its list entry by cControlUI.setcomboboxid.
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

              

                DataTable _dt = DataAccess.MyExecuteDataTable("select id,description,status from tblGoodsGrp where status =1");
                if (_dt.Rows.Count == 0) return;

                foreach (DataRow _dr in _dt.Rows)
                {
                    cbo.Properties.Items.Add(_dr["id"] +  " | " + _dr["description"]);
                }
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectedValue)) 
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                    return; 
                }
               

              
            }

            catch (Exception _e)
            {
                XtraMessageBox.Show(_e.Message, ("Add combobox tblGoodsGrp"));
            }


        }
        /// <summary>
        /// Returns "" for a null or empty description without touching the database. Otherwise the
        /// id comes from GENNUM_BY_TABLE_RECNUM with the {0:0000} format, so a generated 7 becomes
        /// "0007", which fits the four-character id bound in InsImport.
        /// </summary>
        public static string InsGrp(string _descript)
        {
            
                if(string.IsNullOrEmpty(_descript)) return "";
                tblGoodsGrp _tb = new tblGoodsGrp();
                _tb.Id = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblGoodsGrp", "id", "{0:0000}");
                _tb.Description = _descript;
                _tb.Status = true;
               return InsImport(_tb);

            


        }
    }
}
