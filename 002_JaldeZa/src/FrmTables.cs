/*
 * Adds a new café table or edits an existing one. The constructor gets the id and an edit flag. A
 * new table gets a generated code, while an edit loads the stored name and floor by id. Either
 * way, the floor combo is then filled with the current floor passed in. Save requires a name and a
 * floor, then runs an INSERT or an UPDATE through parameters. Only when the command succeeds does
 * the form set _id and _isOk and close. The code box is disabled, so the code can never be typed
 * by hand.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits a café table (tblTable): its name and the floor it stands on. A new table
    /// gets the next four-digit code and starts free and not booked. After a save, _isOk is true
    /// and _id holds the table's code.
    /// </summary>
    public partial class FrmTables : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only after a successful save, so if the form is closed any other way these keep
        /// their empty and false values.
        /// </summary>
        public string _id = string.Empty;
        public bool _isOk = false;
        private bool isEdit = false;

        public FrmTables(string id, bool _isEdit)
        {
            InitializeComponent();
            isEdit = _isEdit;
            // Stays empty for a new table, or when the id matches no row.
            string _floor = "";
            if (!isEdit)
            {
                // The format pads to four digits, so a number such as 7 becomes "0007".
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblTable", "id", "{0:0000}");
            }
            else
            {
                DataTable dt = BOtblTable.SelectByID(id, "");
                if (dt.Rows.Count > 0)
                {
                    Txt_Description.Text = MyConvert.CVString(dt.Rows[0][BEtblTable.description]);
                    _floor = MyConvert.CVString(dt.Rows[0][BEtblTable.floor_id]).Trim();
                }
                Txt_Id.Text = id;
            }
            BOtblFloor.AddComboBoxEdit(cmb_floor, "", _floor);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, so SaveData runs only with a name
            // and a chosen floor.
            if (!BOObject.CheckNullTextBox(Txt_Description, "Bạn chưa nhập tên bàn")) return;
            if (!BOObject.CheckNullCombobox(cmb_floor, "Bạn chưa chọn tầng")) return;
            SaveData();
        }

        private void SaveData()
        {
            string _code = Txt_Id.Text.Trim();
            bool _saved;
            if (!isEdit)
            {
                // A new table starts with isbusy 0, isbooked 0 and status 1, and both the floor id
                // and floor name are stored with it.
                _saved = cSystemLib.ExecuteCommand("INSERT INTO tblTable(id,description,floor_id,floor_name,isbusy,isbooked,status)" +
                    " VALUES(@id,@description,@floor_id,@floor_name,0,0,1)", "Lỗi cập nhật dữ liệu",
                    "@id", _code, "@description", Txt_Description.Text.Trim(),
                    "@floor_id", cControlUI.getcomboboxid(cmb_floor), "@floor_name", cControlUI.getcomboboxName(cmb_floor));
            }
            else
            {
                _saved = cSystemLib.ExecuteCommand("UPDATE tblTable SET description = @description, floor_id = @floor_id, floor_name = @floor_name WHERE id = @id", "Lỗi cập nhật dữ liệu",
                    "@description", Txt_Description.Text.Trim(), "@floor_id", cControlUI.getcomboboxid(cmb_floor),
                    "@floor_name", cControlUI.getcomboboxName(cmb_floor), "@id", _code);
            }
            // On failure the form stays open with its fields intact, so the user can retry.
            if (!_saved) return;
            _id = _code;
            _isOk = true;
            this.Close();
        }

        private void FrmTables_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // F7 goes through the same click handler, so the same validation applies as for the
            // button.
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, new EventArgs());
        }
    }
}
