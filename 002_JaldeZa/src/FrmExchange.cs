/*
 * Maintains one exchange-rate row with a single form. In edit mode the constructor reads the name
 * and rate for the given code and locks the code box. On save, the button handler validates the
 * code, name and rate before SaveData runs. SaveData upper-cases the code, then either inserts
 * after a duplicate check or updates by code, and closes the form only when the command succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits an exchange rate (tblExchanges): a currency code, its name and its rate.
    /// The code is typed once and cannot change afterwards. After a save, _isOk is true and _id
    /// holds the code.
    /// </summary>
    public partial class FrmExchange : DevExpress.XtraEditors.XtraForm
    {
        public string _id = string.Empty;
        public bool _isOk = false;
        private bool isEdit = false;

        public FrmExchange(string id, bool _isEdit)
        {
            InitializeComponent();
            isEdit = _isEdit;
            // The code is the key in the UPDATE's WHERE clause, so it is locked while editing.
            Txt_Id.Enabled = !isEdit;
            if (isEdit)
            {
                Txt_Id.Text = id;
                Txt_Description.Text = cSystemLib.GetInfofromId("description", "tblExchanges", "id", id, "");
                txt_exchange.EditValue = MyConvert.CVDouble(cSystemLib.GetInfofromId("exchange", "tblExchanges", "id", id, ""));
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(Txt_Id, "Bạn chưa nhập mã tiền tệ")) return;
            if (!BOObject.CheckNullTextBox(Txt_Description, "Bạn chưa nhập tên tiền tệ")) return;
            if (!BOObject.CheckNumberTextBox(txt_exchange, "Tỷ giá phải lớn hơn 0")) return;
            SaveData();
        }

        private void SaveData()
        {
            // Upper-casing means a typed "usd" is both checked and stored as "USD".
            string _code = Txt_Id.Text.Trim().ToUpper();
            // Invariant culture keeps the decimal point whatever the machine's locale, so 23.5 is
            // sent as "23.5", not "23,5".
            string _rate = MyConvert.CVDouble(txt_exchange.EditValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
            bool _saved;
            if (!isEdit)
            {
                // Only new codes are checked for duplicates; an edit targets the existing row.
                if (cSystemLib.isExists("tblExchanges", "id", _code))
                {
                    XtraMessageBox.Show("Mã tiền tệ này đã được đăng ký");
                    Txt_Id.Focus();
                    return;
                }
                _saved = cSystemLib.ExecuteCommand("INSERT INTO tblExchanges(id,description,exchange) VALUES(@id,@description,@exchange)", "Lỗi cập nhật dữ liệu",
                    "@id", _code, "@description", Txt_Description.Text.Trim(), "@exchange", _rate);
            }
            else
            {
                _saved = cSystemLib.ExecuteCommand("UPDATE tblExchanges SET description = @description, exchange = @exchange WHERE id = @id", "Lỗi cập nhật dữ liệu",
                    "@description", Txt_Description.Text.Trim(), "@exchange", _rate, "@id", _code);
            }
            // A failed command leaves the form open with _isOk false.
            if (!_saved) return;
            _id = _code;
            _isOk = true;
            this.Close();
        }

        private void FrmExchange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // F7 runs the same three checks as the Save button.
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, new EventArgs());
        }
    }
}
