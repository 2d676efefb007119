/*
 * Adds a new cash fund or edits the name and note of an existing one in tblBranch. The constructor
 * either loads the existing row or fills in a generated id. Save validates the input, runs one
 * insert or update, and on success sets _isOk and closes the form. The public fields are left for
 * the opener to read afterwards. KeyPreview lets F7 and Esc act like the two buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits a cash fund (quỹ). A fund is a tblBranch row that is not a store (iscash = 0),
    /// owned by the current branch, with its receipts in credit_amt and payments in debit_amt.
    /// </summary>
    public partial class FrmCash : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the id passed in, then the id actually saved.
        /// </summary>
        public string _id = string.Empty;
        /// <summary>
        /// Becomes true only after a successful write. Closing with Esc or Exit leaves it false.
        /// </summary>
        public bool _isOk = false;
        public bool isEdit = false;

        public FrmCash(string id, bool _isEdit)
        {
            InitializeComponent();
            _id = id;
            isEdit = _isEdit;
            if (isEdit)
            {
                // The id box is disabled, so the user cannot change the id shown here.
                Txt_Id.Text = id;
                DataTable dt = cSystemLib.ExecuteQuery("select fullname, description from tblBranch where id = @id", "@id", id);
                // If no row matches the id, the name and note boxes stay empty.
                if (dt.Rows.Count > 0)
                {
                    Txt_FullName.Text = MyConvert.CVString(dt.Rows[0]["fullname"]).Trim();
                    Txt_Description.Text = MyConvert.CVString(dt.Rows[0]["description"]).Trim();
                }
            }
            else
            {
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblBranch", "id", "Q", "{0:00000}");
            }
            Txt_FullName.Focus();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string _fullname = Txt_FullName.Text.Trim();
            // A name made only of spaces trims to empty and is rejected here.
            if (string.IsNullOrEmpty(_fullname))
            {
                XtraMessageBox.Show("Bạn chưa nhập tên quỹ");
                Txt_FullName.Focus();
                return;
            }
            // The duplicate-name check runs only when adding, and it only counts rows with status
            // = 1.
            if (!isEdit && cSystemLib.isExists("tblBranch", "fullname", _fullname, " and status = 1"))
            {
                XtraMessageBox.Show("Tên quỹ này đã được đăng ký");
                Txt_FullName.Focus();
                return;
            }
            // The id is read back from the box, so when adding it is the generated value rather
            // than the constructor argument.
            _id = Txt_Id.Text.Trim();
            bool _ok;
            if (isEdit)
            {
                _ok = cSystemLib.ExecuteCommand("update tblBranch set fullname = @fullname, sName = @fullname, description = @description where id = @id", "update tblBranch",
                    "@fullname", _fullname, "@description", Txt_Description.Text.Trim(), "@id", _id);
            }
            else
            {
                // A new fund starts with iscash 0, status 1 and zero credit and debit amounts. The
                // branch id becomes an empty string when no global branch id is set.
                _ok = cSystemLib.ExecuteCommand("insert into tblBranch(id, branch_id, fullname, sName, description, iscash, status, credit_amt, debit_amt) "
                    + "values(@id, @branch_id, @fullname, @fullname, @description, 0, 1, 0, 0)", "insert tblBranch",
                    "@id", _id, "@branch_id", MyVariable.m_global_branchID ?? "", "@fullname", _fullname, "@description", Txt_Description.Text.Trim());
            }
            // On failure _isOk stays false and the form stays open so the user can retry.
            if (!_ok)
            {
                XtraMessageBox.Show("Không lưu được quỹ " + _id);
                return;
            }
            _isOk = true;
            this.Close();
        }

        private void FrmCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            // F7 calls the save handler directly, so validation and closing behave exactly as a
            // click does.
            if (e.KeyCode == Keys.F7) { btn_Save_Click(this, new EventArgs()); }
        }
    }
}
