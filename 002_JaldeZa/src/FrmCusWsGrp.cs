/*
 * The constructor either generates a new code or loads the stored name and discount for the given
 * id. Every lookup uses the table name held in Tag. Saving checks that the name is filled and the
 * percent is in range, then inserts or updates tblCusGrp. If the write fails, the form stays open
 * and isOK stays false, so callers should read _id only when isOK is true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits a wholesale customer group (tblCusGrp, types 08): its name and the discount
    /// percent its customers get. New groups take the next VIP code (VIP00 is followed by VIP01).
    /// After a save, isOK is true and _id holds the group's code.
    /// </summary>
    public partial class FrmCusWsGrp : DevExpress.XtraEditors.XtraForm
    {
        public string _id = string.Empty;
        public bool isOK = false;
        private bool isEdit = false;
        /// <summary>
        /// This value is written with every insert and limits the duplicate-name check to groups of
        /// this type.
        /// </summary>
        private string _types = "08";

        public FrmCusWsGrp(string id, bool _isEdit)
        {
            InitializeComponent();
            this.Tag = "tblCusGrp";
            _id = id;
            isEdit = _isEdit;
            if (!isEdit)
            {
                // The new code uses the prefix VIP and a two-digit number format.
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "id", "VIP", "{0:00}");
            }
            else
            {
                Txt_Id.Text = id;
                Txt_FullName.Text = cSystemLib.GetInfofromId("fullname", this.Tag.ToString(), "id", id, "");
                txt_dispercent.EditValue = MyConvert.CVDouble(cSystemLib.GetInfofromId("dis_percent", this.Tag.ToString(), "id", id, ""));
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Stops when the name check returns false.
            if (!BOObject.CheckNullTextBox(Txt_FullName, "Bạn chưa nhập tên nhóm khách hàng")) return;
            double _percent = MyConvert.CVDouble(txt_dispercent.EditValue);
            // Both bounds are accepted: 0 and 100 pass, while 100.5 or -1 are rejected and focus
            // returns to the field.
            if (_percent < 0 || _percent > 100)
            {
                XtraMessageBox.Show("Phần trăm giảm giá phải từ 0 đến 100");
                txt_dispercent.Focus();
                return;
            }
            SaveData(_percent);
        }

        private void SaveData(double _percent)
        {
            string _code = Txt_Id.Text.Trim();
            string _fullname = Txt_FullName.Text.Trim();
            bool _saved;
            if (!isEdit)
            {
                // Duplicate names are checked only for new groups, and only among groups of this
                // type.
                if (cSystemLib.isExists(this.Tag.ToString(), "fullname", _fullname, " and types = '" + _types + "'"))
                {
                    XtraMessageBox.Show("Tên nhóm này đã được đăng ký");
                    Txt_FullName.Focus();
                    return;
                }
                // The description copies the name; dis_amt, amount and point start at 0, and
                // status starts at 1.
                _saved = cSystemLib.ExecuteCommand("INSERT INTO tblCusGrp(id,types,fullname,description,dis_percent,dis_amt,amount,point,status)" +
                    " VALUES(@id,@types,@fullname,@description,@dis_percent,0,0,0,1)", "Lỗi cập nhật dữ liệu",
                    "@id", _code, "@types", _types, "@fullname", _fullname, "@description", _fullname, "@dis_percent", _percent);
            }
            else
            {
                // Editing changes only the name and discount percent.
                _saved = cSystemLib.ExecuteCommand("UPDATE tblCusGrp SET fullname = @fullname, dis_percent = @dis_percent WHERE id = @id", "Lỗi cập nhật dữ liệu",
                    "@fullname", _fullname, "@dis_percent", _percent, "@id", _code);
            }
            // A failed write leaves the form open with isOK false.
            if (!_saved) return;
            _id = _code;
            isOK = true;
            this.Close();
        }

        /// <summary>
        /// F7 runs the same validation and save as the button.
        /// </summary>
        private void FrmCusWsGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }
    }
}
