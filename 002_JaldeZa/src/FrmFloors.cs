/*
 * Adds or edits one floor row in the table named by the form's Tag. The constructor sets Tag and
 * isEdit before writing Txt_Id, because that write raises Txt_Id_EditValueChanged, which in edit
 * mode reloads the description and status. Saving, by button or F7, checks the description, then
 * inserts or updates the row, sets _isOk and closes. Callers read _isOk to learn whether anything
 * was written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public partial class FrmFloors : DevExpress.XtraEditors.XtraForm
    {
        
        #region ------------- General variable


        public string _id = string.Empty;
        public bool _isOk = false;
        /// <summary>
        /// is new or edit data
        /// </summary>
        public bool isEdit = false;

        #endregion


        #region ------------- Initialization
        public FrmFloors(string id, bool _isEdit)
        {
            InitializeComponent();

            this.Text = "Đăng ký tầng";
            // Every query on this form takes its table name from Tag, so it must be set before
            // Txt_Id is assigned below.
            this.Tag = "tblFloor";

            _id = id;
            isEdit = _isEdit;

            if (string.IsNullOrEmpty(id))
            {
                Txt_Status.Text = "Đang hoạt động";
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "id", "{0:00}");
            }
            else
            {
                Txt_Id.Text = id;
            }
            Txt_Description.Focus();

            //foucs to empty control if contais
            cControlUI.FocusedControl(this);
        }
        #endregion

        #region ------------- Event Control


        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {

            // Only an empty string is rejected here; text of only spaces passes and is trimmed to
            // empty in SaveData.
            if (string.IsNullOrEmpty(Txt_Description.Text))
            {
                XtraMessageBox.Show("Bạn chưa nhập tên tầng");
                Txt_Description.Focus();
                return;
            }
            else SaveData();
           
        }

        private void SaveData()
        {
            string _description = Txt_Description.Text.Trim();
            // This local hides the _id field, so the key written is what Txt_Id shows, not the
            // constructor argument.
            string _id = Txt_Id.Text.Trim();
            string _sql = null;
            if (!isEdit)
            {
                // Duplicate names are checked only on insert; an update is not checked.
                if (cSystemLib.isExists(this.Tag.ToString(), "Description", _description))
                {
                    XtraMessageBox.Show("Tên tầng này đã được đăng ký");
                    Txt_Description.Focus();
                    return;
                }

                // New rows always start with status 1; each single quote is doubled so a name with
                // an apostrophe stays inside its literal.
                _sql = "INSERT INTO " + this.Tag.ToString() + "(id,Description,status) VALUES('" + _id.Replace("'", "''") + "',N'" + _description.Replace("'", "''")  + "',1 )";
                DataAccess.MyExecuteNonQuery(_sql);
            }
            else
            {
                _sql = "UPDATE " + this.Tag.ToString() + " SET Description =N'" +  _description.Replace("'", "''")  + "'  ";
                _sql = _sql + " WHERE ID = '" + _id.Replace("'", "''") + "' ";
                DataAccess.MyExecuteNonQuery(_sql);
            }
            // _isOk turns true only here, after the statement returned without throwing.
            _isOk = true;
            this.Close();            
        }


        //Event data by code
        private void Txt_Id_EditValueChanged(object sender, EventArgs e)
        {
            if (!isEdit)
                return;

            DataSet ds = DataAccess.MyExecuteDataset("SELECT * FROM " + this.Tag.ToString() + " WHERE Id = '" + Txt_Id.Text.Trim().Replace("'", "''") + "' ", "Table1");
            if (ds.Tables[0].Rows.Count != 0)
            {
                Txt_Description.Text = ds.Tables[0].Rows[0]["Description"].ToString();
                // Status is cast straight to bool, so a null value in that column would throw
                // InvalidCastException.
                Txt_Status.Text = (bool)ds.Tables[0].Rows[0]["Status"] ? "Đang hoạt động" : "Đã bị xóa";
            }
        }

        //key down event
        private void FrmGoodsGrp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even while an editor
            // has focus.
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F1) { new FrmHelpView("31").Show(); }
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }

        #endregion
    }
}
