using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits an income/expense item (tblKhoan). On a save, _isOk is set and _id holds the
    /// item's code, which BOtblKhoan selects in its combo.
    /// </summary>
    public partial class FrmKhoan : DevExpress.XtraEditors.XtraForm
    {
        public string _id = string.Empty;
        public bool _isOk = false;
        public bool isEdit = false;

        public FrmKhoan(string id, bool _isEdit)
        {
            InitializeComponent();
            this.Text = BEtblKhoan.Text_regis;
            _id = id;
            isEdit = _isEdit;
            if (isEdit)
            {
                Txt_Id.Text = id;
                DataTable dt = cSystemLib.ExecuteQuery("select description, status from tblKhoan where id = @id", "@id", id);
                if (dt.Rows.Count > 0)
                {
                    Txt_Description.Text = MyConvert.CVString(dt.Rows[0]["description"]).Trim();
                    Txt_Status.Text = MyConvert.CVBoolean(dt.Rows[0]["status"]) ? "Đang hoạt động" : "Đã bị xóa";
                }
            }
            else
            {
                Txt_Status.Text = "Đang hoạt động";
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(BEtblKhoan.tblName, BEtblKhoan.id, "{0:0000}");
            }
            Txt_Description.Focus();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string _description = Txt_Description.Text.Trim();
            if (string.IsNullOrEmpty(_description))
            {
                XtraMessageBox.Show("Bạn chưa nhập tên khoản thu chi");
                Txt_Description.Focus();
                return;
            }
            if (MyConvert.CVInt32(cSystemLib.ExecuteScalar("select count(*) from tblKhoan where description = @description and id <> @id",
                "@description", _description, "@id", Txt_Id.Text.Trim())) > 0)
            {
                XtraMessageBox.Show("Tên khoản này đã được đăng ký");
                Txt_Description.Focus();
                return;
            }
            string _code = Txt_Id.Text.Trim();
            bool _ok = isEdit
                ? cSystemLib.ExecuteCommand("update tblKhoan set description = @description where id = @id", "update tblKhoan", "@description", _description, "@id", _code)
                : cSystemLib.ExecuteCommand("insert into tblKhoan(id, description, status) values(@id, @description, 1)", "insert tblKhoan", "@id", _code, "@description", _description);
            if (!_ok)
            {
                XtraMessageBox.Show("Không lưu được khoản " + _code);
                return;
            }
            _id = _code;
            _isOk = true;
            this.Close();
        }

        private void FrmKhoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }
    }
}
