/*
 * A caller builds the form with an id and an edit flag, shows it, then reads _isOk and _id once it
 * closes. The table name travels in Tag and is joined into every SQL statement, so a subclass
 * picks its table through the protected constructor. The save button and F7 both run the
 * empty-name check before SaveData writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits one goods group (tblGoodsGrp: id, description, status). A new group gets
    /// the next four-digit code. After a save, _isOk is true and _id holds the saved code.
    /// FrmMadeIn is the same editor over tblMadein.
    /// </summary>
    public partial class FrmGoodsGrp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keeps the id passed in until a write succeeds, so closing without saving leaves the
        /// caller's value unchanged.
        /// </summary>
        public string _id = string.Empty;
        public bool _isOk = false;
        public bool isEdit = false;
        /// <summary>The texts for the name: the editor's title and the item's name in messages.</summary>
        protected string _text = "Đăng ký nhóm hàng";
        protected string _name = "nhóm hàng";

        public FrmGoodsGrp(string id, bool _isEdit) : this(id, _isEdit, "tblGoodsGrp")
        {
        }

        protected FrmGoodsGrp(string id, bool _isEdit, string _table)
        {
            InitializeComponent();
            // Tag must hold the table name before the code generation and lookup below read it.
            this.Tag = _table;
            _id = id;
            isEdit = _isEdit;
            if (!isEdit)
            {
                // The format {0:0000} pads the generated number, so 7 shows as 0007.
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "id", "{0:0000}");
            }
            else
            {
                Txt_Id.Text = id;
                Txt_Description.Text = cSystemLib.GetInfofromId("description", this.Tag.ToString(), "id", id, "");
            }
        }

        private void FrmGoodsGrp_Load(object sender, EventArgs e)
        {
            this.Text = _text;
            labelControl2.Text = "Tên " + _name;
            Txt_Description.Focus();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(Txt_Description, "Bạn chưa nhập tên " + _name)) return;
            SaveData();
        }

        private void SaveData()
        {
            string _description = Txt_Description.Text.Trim();
            string _code = Txt_Id.Text.Trim();
            bool _saved;
            if (!isEdit)
            {
                // Only the add path looks for a duplicate name.
                if (cSystemLib.isExists(this.Tag.ToString(), "description", _description))
                {
                    XtraMessageBox.Show("Tên " + _name + " này đã được đăng ký");
                    Txt_Description.Focus();
                    return;
                }
                // A new row always starts with status 1; the update below changes only
                // description.
                _saved = cSystemLib.ExecuteCommand("INSERT INTO " + this.Tag.ToString() + "(id,description,status) VALUES(@id,@description,1)", "Lỗi cập nhật dữ liệu",
                    "@id", _code, "@description", _description);
            }
            else
            {
                _saved = cSystemLib.ExecuteCommand("UPDATE " + this.Tag.ToString() + " SET description = @description WHERE id = @id", "Lỗi cập nhật dữ liệu",
                    "@description", _description, "@id", _code);
            }
            // On a failed write the form stays open with its fields intact, and _isOk stays false.
            if (!_saved) return;
            _id = _code;
            _isOk = true;
            this.Close();
        }

        private void FrmGoodsGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            // F7 goes through the button handler so the empty-name check still runs.
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }
    }
}
