/*
 * Builds and saves one customer record through a single form instance. The constructor chooses add
 * or edit mode. It loads the record when asked to edit, and falls back to add mode with a newly
 * generated code when no record is found, so isEdit ends up true only when _store is set. SaveData
 * then updates that loaded record, or a new one, filling defaults only for new records. It copies
 * the visible fields, rejects a card number held by another customer and passes the record to
 * BOtblStore.InsertOrUpdate with the same isEdit flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Adds or edits a customer in tblStore: retail (types 09, code C00001...) or, when the
    /// caller passes 08, wholesale (code K00001...). In edit mode the stored record is loaded and
    /// the fields the form does not show keep their values. After a save, isOK is true and _id
    /// and Txt_Id hold the customer's code.
    /// </summary>
    public partial class FrmCustomer : DevExpress.XtraEditors.XtraForm
    {
        public string _id = string.Empty;
        public bool isOK = false;
        public bool isEdit = false;
        private string _types = MyConstant.STORE.CUS;
        private tblStore _store = null;

        public FrmCustomer(string id, bool _isEdit, string types)
        {
            InitializeComponent();
            // Tag carries the table name that the code generator reads back when a new customer
            // code is made.
            this.Tag = "tblStore";
            isEdit = _isEdit;
            // A null or empty types keeps the retail default.
            if (!string.IsNullOrEmpty(types)) _types = types;
            // The group list is filled for this customer kind before any record is loaded, since
            // the stored group is then picked out of these items.
            BOtblCusGrp.AddComboBoxEdit(Cmb_CustType, _types, -1, "");
            if (isEdit) _store = BOtblStore.SelectByID(id);
            // A record that cannot be found turns an edit into an add, with a fresh code.
            if (_store == null)
            {
                isEdit = false;
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "id", Cha(), "{0:00000}");
            }
            else
            {
                // _id is set here only for a found record; in add mode it stays empty until a save
                // succeeds.
                _id = id;
                Txt_Id.Text = _store.ID;
                Txt_FullName.Text = _store.Fullname;
                Txt_Phone.Text = _store.Phone;
                Txt_Address.Text = _store.Address;
                Txt_Email.Text = _store.Email;
                // An empty stored birthday leaves the editor's current value untouched.
                if (!string.IsNullOrEmpty(_store.Birthday)) Txt_birthday.Text = _store.Birthday;
                txt_cardid.Text = _store.Card_id;
                Txt_Remark.Text = _store.Remark;
                if (!string.IsNullOrEmpty(_store.Grp)) Cmb_CustType.SelectedItem = cControlUI.setcomboboxid(Cmb_CustType, _store.Grp);
            }
        }

        /// <summary>The code prefix and cha of the customer kind: K for wholesale, C for retail.</summary>
        private string Cha()
        {
            return _types == MyConstant.STORE.CUS_WS ? "K" : "C";
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(Txt_FullName, "Bạn chưa nhập tên khách hàng")) return;
            SaveData();
        }

        private void SaveData()
        {
            // When editing, val is the very object loaded in the constructor, so every property
            // not assigned below keeps its stored value.
            tblStore val = _store ?? new tblStore();
            if (!isEdit)
            {
                // The code, kind, opening date, branch and default values are written only for new
                // records; an edit never changes them.
                val.ID = Txt_Id.Text.Trim();
                val.Cha = Cha();
                val.Types = _types;
                val.Status = true;
                val.Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                val.Branch_id = MyVariable.m_global_branchID;
                val.Branch_name = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", MyVariable.m_global_branchID, "");
                val.Fax = ""; val.Bank_name = ""; val.Bank_id = ""; val.Bank_place = "0"; val.Accnum = "0"; val.Vatnum = "0";
                val.Supplierid = ""; val.Card_name = ""; val.Vip = "0"; val.Sex = false;
                val.Identity_card = ""; val.PlaceOfIssue = "";
                val.DateOfIssue = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                val.Point = 0.0;
                val.Amt = 0.0;
            }
            val.Fullname = cSystemLib.RemoveSpecalCharSpe(Txt_FullName.Text.Trim());
            // The contact person is always overwritten with the full name, on edits too.
            val.Contactps = val.Fullname;
            val.Phone = cSystemLib.RemoveSpecalCharSpe(Txt_Phone.Text.Trim());
            val.Address = Txt_Address.Text.Trim();
            val.Email = MyConvert.CVString(Txt_Email.Text);
            val.Birthday = MyConvert.CVDateString(Txt_birthday.EditValue);
            val.Card_id = MyConvert.CVString(txt_cardid.Text).Trim();
            val.Remark = Txt_Remark.Text.Trim();
            val.Grp = cControlUI.getcomboboxid(Cmb_CustType);
            // A card number may belong to one customer only; an edit may keep its own.
            string _holder = string.IsNullOrEmpty(val.Card_id) ? "" : cSystemLib.GetInfofromId("id", "tblStore", "card_id", val.Card_id, "");
            // For example, card 123 held by C00002 blocks a save of C00005, but a re-save of
            // C00002 itself passes.
            if (!string.IsNullOrEmpty(_holder) && _holder != val.ID.Trim())
            {
                XtraMessageBox.Show("Mã số thẻ này đã được sử dụng");
                txt_cardid.Focus();
                return;
            }
            // On a failed save the form stays open and isOK stays false.
            if (!BOtblStore.InsertOrUpdate(val, isEdit)) return;
            _id = val.ID;
            isOK = true;
            this.Close();
        }

        private void FrmCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // F7 goes through the same name check as the Save button.
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
