/*
 * A dialog that creates or edits one supplier row in the tblStore table. The constructor sets the
 * mode and calls PermitGoods. In create mode PermitGoods fills Txt_Id with a generated code. In
 * edit mode it puts the given id into Txt_Id, and Txt_Id's change handler then loads that record
 * into the fields. Saving, by button or F7, needs a name. It builds a tblStore from the fields
 * plus fixed defaults and passes it to BOtblStore.InsertOrUpdate. On success isOK becomes true and
 * the form closes, so the caller reads isOK and _id after the dialog returns.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace JaldeZa
{
    public class FrmSupply : XtraForm
    {
        internal LabelControl LabelControl11;
        internal TextEdit Txt_Contactperson;
        internal LabelControl LabelControl7;
        internal TextEdit Txt_Remark;
        internal GroupBox GroupBox2;
        internal LabelControl LabelControl5;
        internal LabelControl LabelControl10;
        internal LabelControl LabelControl9;
        internal LabelControl LabelControl8;
        internal TextEdit Txt_VatNumber;
        internal TextEdit Txt_BankName;
        internal TextEdit txt_bankid;
        internal LabelControl LabelControl4;
        internal TextEdit Txt_Id;
        internal TextEdit Txt_Fax;
        internal LabelControl LabelControl2;
        internal LabelControl LabelControl1;
        internal TextEdit Txt_Phone;
        internal TextEdit Txt_Address;
        internal LabelControl LabelControl15;
        internal TextEdit Txt_FullName;
        internal GroupBox groupBox1;
        private SimpleButton btn_Exit;
        private SimpleButton btn_Save;
        private LabelControl lbl_per_goods;
        internal LabelControl labelControl17;
        internal LabelControl labelControl19;
        internal GroupBox groupBox3;
        internal LabelControl labelControl14;
        internal TextEdit txt_bankplace;
        internal GroupBox groupBox6;
        internal GroupBox groupBox5;
        internal LabelControl labelControl22;
        internal TextEdit txt_email;
        private string sSql = null;
        /// <summary>
        /// Holds the id being saved or edited; it is set in edit mode by PermitGoods and again by
        /// SaveData just before the insert or update.
        /// </summary>
        public string _id = string.Empty;
        private string _Supplierid = string.Empty;
        /// <summary>
        /// Becomes true only after InsertOrUpdate reports success; it stays false when the user
        /// exits or the save fails.
        /// </summary>
        public bool isOK = false;
        public bool isEdit = false;
        private IContainer components = null;
        public FrmSupply(string id, bool _isEdit)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            Text = "Đăng ký nhà cung cấp";
            Tag = "tblStore";
            // isEdit must be set before PermitGoods runs, because writing Txt_Id raises
            // Txt_Id_EditValueChanged, which loads data only when isEdit is true.
            isEdit = _isEdit;
            Txt_Id.Enabled = false;
            Txt_Id.TabStop = false;
            PermitGoods(id);
        }

        private void PermitGoods(string id)
        {
            if (!isEdit)
            {
                // The format string pads the number to five digits, for example 7 becomes "00007";
                // the label beside the field shows the range as N00001 to N99999.
                Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(Tag.ToString(), "id", "N", "{0:00000}");
                Txt_Id.Enabled = false;
                Txt_Id.Properties.ReadOnly = true;
            }
            else
            {
                _id = id;
                // Setting the text raises EditValueChanged, which fills every other field from the
                // stored record.
                Txt_Id.Text = id;
                Txt_FullName.Focus();
                Txt_Id.Enabled = false;
                Txt_Id.Properties.ReadOnly = true;
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // When the name check fails, nothing is saved and the form stays open.
            if (!BOObject.CheckNullTextBox(Txt_FullName, "Bạn chưa nhập tên nhà cung cấp")) return;
            SaveData();
        }

        private void SaveData()
        {
            string id = Txt_Id.Text.Trim();
            var objNCC = new tblStore();
            // Open_date takes the current global date on every save, so an edit overwrites the
            // stored value too.
            objNCC.Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
            objNCC.Fullname = cSystemLib.RemoveSpecalCharSpe(Txt_FullName.Text.Trim());
            objNCC.Address = Txt_Address.Text.Trim();
            objNCC.Phone = cSystemLib.RemoveSpecalCharSpe(Txt_Phone.Text.Trim());
            objNCC.Fax = Txt_Fax.Text.Trim();
            objNCC.Bank_name = Txt_BankName.Text.Trim();
            objNCC.Bank_id = txt_bankid.Text.Trim();
            objNCC.Bank_place = txt_bankplace.Text.Trim();
            // The fields from here down that are not read from the form are fixed values written
            // on every save.
            objNCC.Accnum = "0";
            objNCC.Vatnum = Txt_VatNumber.Text.Trim();
            objNCC.Contactps = Txt_Contactperson.Text.Trim();
            objNCC.Remark = Txt_Remark.Text.Trim();
            objNCC.Grp = "";
            objNCC.Types = MyConstant.STORE.NCC;
            objNCC.Birthday = "01/01/1990";
            objNCC.Amt = 0;
            objNCC.Point = 0;
            objNCC.ID = Txt_Id.Text.Trim();
            objNCC.Cha = "N";
            objNCC.Status = true;
            objNCC.Branch_id = MyVariable.m_global_branchID;
            objNCC.Branch_name = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", MyVariable.m_global_branchID);
            objNCC.Supplierid = "";
            objNCC.Card_id = "";
            objNCC.Card_name = "";
            objNCC.Vip = "";
            objNCC.Sex = false;
            objNCC.Birthday = "01/01/1990";
            objNCC.Identity_card = "";
            objNCC.DateOfIssue = "01/01/1990";
            objNCC.PlaceOfIssue = "";
            objNCC.Email = MyConvert.CVString(txt_email.Text);
            objNCC.Point = 0;
            objNCC.Amt = 0;

            // Duplicate checks run only on create, so an edited supplier can keep its own phone
            // number; an empty phone skips the check.
            if (!isEdit)
            {
                if (!string.IsNullOrEmpty(objNCC.Card_id))
                {
                    if (cSystemLib.isExists("tblStore", "card_id", objNCC.Card_id))
                    {
                        XtraMessageBox.Show("Mã số thẻ này đã được sử dụng");
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(objNCC.Phone))
                {
                    if (cSystemLib.isExists("tblStore", "phone", objNCC.Phone))
                    {
                        XtraMessageBox.Show("Số điện thoại này đã được sử dụng");
                        return;
                    }
                }
            }
            // _id is updated even if InsertOrUpdate then fails.
            _id = id;
            // isEdit tells InsertOrUpdate whether to update the existing row or insert a new one.
            if (BOtblStore.InsertOrUpdate(objNCC, isEdit))
            {
                isOK = true;
                Close();
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Txt_Id_EditValueChanged(object sender, EventArgs e)
        {
            if (isEdit)
            {
                tblStore objKH = new tblStore();
                // The record is looked up by the trimmed id from Txt_Id.
                objKH = BOtblStore.SelectByID(Txt_Id.Text.Trim());
                Txt_FullName.Text = objKH.Fullname;
                Txt_Address.Text = objKH.Address;
                Txt_Phone.Text = objKH.Phone;
                Txt_Fax.Text = objKH.Fax;
                // The contact person is assigned after the full name because setting the name
                // copies it into this field; this order keeps the stored contact.
                Txt_Contactperson.Text = objKH.Contactps;
                Txt_VatNumber.Text = objKH.Vatnum;
                Txt_BankName.Text = objKH.Bank_name;
                txt_bankid.Text = objKH.Bank_id;
                txt_bankplace.Text = objKH.Bank_place;
                Txt_Remark.Text = objKH.Remark;
                txt_email.Text = objKH.Email;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. F7 goes
        /// through btn_Save_Click so the name check still applies.
        /// </summary>
        private void FrmCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Txt_FullName_EditValueChanged(object sender, EventArgs e)
        {
            // The contact field follows every change to the name, overwriting anything typed there
            // earlier.
            Txt_Contactperson.Text = Txt_FullName.Text;
        }

        private void FrmSupply_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers for the id and name fields, the
        /// two buttons, Load and KeyDown. btn_Exit is the CancelButton, so Escape closes the form
        /// there as well as in the KeyDown handler. Txt_Id allows six characters, which fits a
        /// one-letter prefix plus five digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelControl11 = new LabelControl();
            this.Txt_Contactperson = new TextEdit();
            this.LabelControl7 = new LabelControl();
            this.Txt_Remark = new TextEdit();
            this.GroupBox2 = new GroupBox();
            this.LabelControl5 = new LabelControl();
            this.LabelControl10 = new LabelControl();
            this.LabelControl9 = new LabelControl();
            this.LabelControl8 = new LabelControl();
            this.Txt_VatNumber = new TextEdit();
            this.Txt_BankName = new TextEdit();
            this.txt_bankid = new TextEdit();
            this.LabelControl4 = new LabelControl();
            this.Txt_Id = new TextEdit();
            this.Txt_Fax = new TextEdit();
            this.LabelControl2 = new LabelControl();
            this.LabelControl1 = new LabelControl();
            this.Txt_Phone = new TextEdit();
            this.Txt_Address = new TextEdit();
            this.LabelControl15 = new LabelControl();
            this.Txt_FullName = new TextEdit();
            this.groupBox1 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.lbl_per_goods = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.btn_Exit = new SimpleButton();
            this.btn_Save = new SimpleButton();
            this.groupBox3 = new GroupBox();
            this.labelControl14 = new LabelControl();
            this.txt_bankplace = new TextEdit();
            this.groupBox5 = new GroupBox();
            this.labelControl22 = new LabelControl();
            this.txt_email = new TextEdit();
            ((ISupportInitialize)(this.Txt_Contactperson.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_VatNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_BankName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_bankid.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_Id.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_Fax.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_Phone.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_Address.Properties)).BeginInit();
            ((ISupportInitialize)(this.Txt_FullName.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.txt_bankplace.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_email.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl11
            // 
            this.LabelControl11.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl11.Location = new Point(12, 82);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new Size(68, 13);
            this.LabelControl11.TabIndex = 7;
            this.LabelControl11.Text = "Người đại diện";
            // 
            // Txt_Contactperson
            // 
            this.Txt_Contactperson.EnterMoveNextControl = true;
            this.Txt_Contactperson.Location = new Point(118, 79);
            this.Txt_Contactperson.Name = "Txt_Contactperson";
            this.Txt_Contactperson.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Contactperson.Properties.Appearance.Options.UseFont = true;
            this.Txt_Contactperson.Properties.NullValuePrompt = "Chợ đồng xuân";
            this.Txt_Contactperson.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Contactperson.Size = new Size(415, 20);
            this.Txt_Contactperson.TabIndex = 8;
            // 
            // LabelControl7
            // 
            this.LabelControl7.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl7.Location = new Point(11, 269);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new Size(35, 13);
            this.LabelControl7.TabIndex = 42;
            this.LabelControl7.Text = "Ghi chú";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new Point(118, 267);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Nhà cung cấp giá hợp lý";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.Size = new Size(415, 20);
            this.Txt_Remark.TabIndex = 43;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Location = new Point(-113, 105);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(762, 5);
            this.GroupBox2.TabIndex = 347;
            this.GroupBox2.TabStop = false;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl5.Location = new Point(10, 173);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new Size(18, 13);
            this.LabelControl5.TabIndex = 13;
            this.LabelControl5.Text = "Fax";
            // 
            // LabelControl10
            // 
            this.LabelControl10.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl10.Location = new Point(319, 144);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new Size(53, 13);
            this.LabelControl10.TabIndex = 16;
            this.LabelControl10.Text = "Mã số thuế";
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl9.Location = new Point(317, 207);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new Size(52, 13);
            this.LabelControl9.TabIndex = 27;
            this.LabelControl9.Text = "Ngân hàng";
            // 
            // LabelControl8
            // 
            this.LabelControl8.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl8.Location = new Point(9, 208);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new Size(59, 13);
            this.LabelControl8.TabIndex = 25;
            this.LabelControl8.Text = "Số tài khoản";
            // 
            // Txt_VatNumber
            // 
            this.Txt_VatNumber.EnterMoveNextControl = true;
            this.Txt_VatNumber.Location = new Point(389, 142);
            this.Txt_VatNumber.Name = "Txt_VatNumber";
            this.Txt_VatNumber.Properties.Appearance.BackColor = Color.White;
            this.Txt_VatNumber.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_VatNumber.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_VatNumber.Properties.Appearance.Options.UseFont = true;
            this.Txt_VatNumber.Size = new Size(143, 20);
            this.Txt_VatNumber.TabIndex = 18;
            // 
            // Txt_BankName
            // 
            this.Txt_BankName.EnterMoveNextControl = true;
            this.Txt_BankName.Location = new Point(389, 205);
            this.Txt_BankName.Name = "Txt_BankName";
            this.Txt_BankName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_BankName.Properties.Appearance.Options.UseFont = true;
            this.Txt_BankName.Properties.NullValuePrompt = "Vietcombank";
            this.Txt_BankName.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_BankName.Size = new Size(141, 20);
            this.Txt_BankName.TabIndex = 29;
            // 
            // txt_bankid
            // 
            this.txt_bankid.EnterMoveNextControl = true;
            this.txt_bankid.Location = new Point(117, 205);
            this.txt_bankid.Name = "txt_bankid";
            this.txt_bankid.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_bankid.Properties.Appearance.Options.UseFont = true;
            this.txt_bankid.Properties.NullValuePrompt = "0123456789012";
            this.txt_bankid.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_bankid.Size = new Size(181, 20);
            this.txt_bankid.TabIndex = 26;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl4.Location = new Point(12, 30);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new Size(28, 13);
            this.LabelControl4.TabIndex = 0;
            this.LabelControl4.Text = "Mã số";
            // 
            // Txt_Id
            // 
            this.Txt_Id.Enabled = false;
            this.Txt_Id.EnterMoveNextControl = true;
            this.Txt_Id.Location = new Point(117, 27);
            this.Txt_Id.Name = "Txt_Id";
            this.Txt_Id.Properties.Appearance.BackColor = Color.Yellow;
            this.Txt_Id.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Id.Properties.Appearance.Options.UseFont = true;
            this.Txt_Id.Properties.Mask.PlaceHolder = ' ';
            this.Txt_Id.Properties.MaxLength = 6;
            this.Txt_Id.Properties.ValidateOnEnterKey = true;
            this.Txt_Id.Size = new Size(181, 20);
            this.Txt_Id.TabIndex = 2;
            this.Txt_Id.EditValueChanged += new EventHandler(this.Txt_Id_EditValueChanged);
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.EnterMoveNextControl = true;
            this.Txt_Fax.Location = new Point(117, 168);
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Fax.Properties.Appearance.Options.UseFont = true;
            this.Txt_Fax.Size = new Size(181, 20);
            this.Txt_Fax.TabIndex = 14;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl2.Location = new Point(10, 145);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new Size(62, 13);
            this.LabelControl2.TabIndex = 11;
            this.LabelControl2.Text = "Số điện thoại";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl1.Location = new Point(10, 114);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(32, 13);
            this.LabelControl1.TabIndex = 9;
            this.LabelControl1.Text = "Địa chỉ";
            // 
            // Txt_Phone
            // 
            this.Txt_Phone.EnterMoveNextControl = true;
            this.Txt_Phone.Location = new Point(117, 142);
            this.Txt_Phone.Name = "Txt_Phone";
            this.Txt_Phone.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Phone.Properties.Appearance.Options.UseFont = true;
            this.Txt_Phone.Properties.NullValuePrompt = "0900 000 000";
            this.Txt_Phone.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Phone.Size = new Size(181, 20);
            this.Txt_Phone.TabIndex = 12;
            // 
            // Txt_Address
            // 
            this.Txt_Address.EnterMoveNextControl = true;
            this.Txt_Address.Location = new Point(117, 116);
            this.Txt_Address.Name = "Txt_Address";
            this.Txt_Address.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_Address.Properties.Appearance.Options.UseFont = true;
            this.Txt_Address.Properties.NullValuePrompt = "Chợ đồng xuân - Hà Nội";
            this.Txt_Address.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Address.Size = new Size(415, 20);
            this.Txt_Address.TabIndex = 10;
            // 
            // LabelControl15
            // 
            this.LabelControl15.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LabelControl15.Location = new Point(11, 56);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new Size(85, 13);
            this.LabelControl15.TabIndex = 4;
            this.LabelControl15.Text = "Tên nhà cung cấp";
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.EnterMoveNextControl = true;
            this.Txt_FullName.Location = new Point(117, 53);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Txt_FullName.Properties.Appearance.Options.UseFont = true;
            this.Txt_FullName.Properties.NullValuePrompt = "Chợ đồng xuân";
            this.Txt_FullName.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_FullName.Size = new Size(415, 20);
            this.Txt_FullName.TabIndex = 6;
            this.Txt_FullName.EditValueChanged += new EventHandler(this.Txt_FullName_EditValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Location = new Point(-102, 295);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(762, 5);
            this.groupBox1.TabIndex = 389;
            this.groupBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new Point(0, -46);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(762, 5);
            this.groupBox6.TabIndex = 390;
            this.groupBox6.TabStop = false;
            // 
            // lbl_per_goods
            // 
            this.lbl_per_goods.Location = new Point(383, 30);
            this.lbl_per_goods.Name = "lbl_per_goods";
            this.lbl_per_goods.Size = new Size(148, 13);
            this.lbl_per_goods.TabIndex = 3;
            this.lbl_per_goods.Text = "Mã tự tăng N00001 -> N99999";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl17.Appearance.ForeColor = Color.Red;
            this.labelControl17.Location = new Point(51, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(14, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "(*)";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl19.Appearance.ForeColor = Color.Red;
            this.labelControl19.Location = new Point(100, 56);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(14, 13);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "(*)";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = DialogResult.Cancel;
            this.btn_Exit.Image = Properties.Resources.shutdown;
            this.btn_Exit.Location = new Point(430, 308);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new Size(93, 23);
            this.btn_Exit.TabIndex = 46;
            this.btn_Exit.Text = "Esc - &Thoát";
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = AnchorStyles.Bottom;
            this.btn_Save.Image = Properties.Resources.SAVE;
            this.btn_Save.Location = new Point(353, 308);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(75, 23);
            this.btn_Save.TabIndex = 45;
            this.btn_Save.Text = "F7 - &Lưu";
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new Point(-113, 256);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(762, 5);
            this.groupBox3.TabIndex = 493;
            this.groupBox3.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl14.Location = new Point(317, 233);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(48, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Chi nhánh";
            // 
            // txt_bankplace
            // 
            this.txt_bankplace.EnterMoveNextControl = true;
            this.txt_bankplace.Location = new Point(389, 231);
            this.txt_bankplace.Name = "txt_bankplace";
            this.txt_bankplace.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_bankplace.Properties.Appearance.Options.UseFont = true;
            this.txt_bankplace.Properties.NullValuePrompt = "Hà nội";
            this.txt_bankplace.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_bankplace.Size = new Size(142, 20);
            this.txt_bankplace.TabIndex = 30;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new Point(-111, 194);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(762, 5);
            this.groupBox5.TabIndex = 514;
            this.groupBox5.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl22.Location = new Point(9, 234);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(24, 13);
            this.labelControl22.TabIndex = 516;
            this.labelControl22.Text = "Email";
            // 
            // txt_email
            // 
            this.txt_email.EnterMoveNextControl = true;
            this.txt_email.Location = new Point(117, 231);
            this.txt_email.Name = "txt_email";
            this.txt_email.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_email.Properties.Appearance.Options.UseFont = true;
            this.txt_email.Properties.NullValuePrompt = "nhacungcap@mail.example";
            this.txt_email.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_email.Size = new Size(181, 20);
            this.txt_email.TabIndex = 27;
            // 
            // FrmSupply
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new Size(540, 335);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txt_bankplace);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.lbl_per_goods);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.LabelControl11);
            this.Controls.Add(this.Txt_Contactperson);
            this.Controls.Add(this.LabelControl7);
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.LabelControl5);
            this.Controls.Add(this.LabelControl10);
            this.Controls.Add(this.LabelControl9);
            this.Controls.Add(this.LabelControl8);
            this.Controls.Add(this.Txt_VatNumber);
            this.Controls.Add(this.Txt_BankName);
            this.Controls.Add(this.txt_bankid);
            this.Controls.Add(this.LabelControl4);
            this.Controls.Add(this.Txt_Id);
            this.Controls.Add(this.Txt_Fax);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.Txt_Phone);
            this.Controls.Add(this.Txt_Address);
            this.Controls.Add(this.LabelControl15);
            this.Controls.Add(this.Txt_FullName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSupply";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng ký nhà cung cấp";
            this.Load += new EventHandler(this.FrmSupply_Load);
            this.KeyDown += new KeyEventHandler(this.FrmCustomer_KeyDown);
            ((ISupportInitialize)(this.Txt_Contactperson.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_VatNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_BankName.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_bankid.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_Id.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_Fax.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_Phone.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_Address.Properties)).EndInit();
            ((ISupportInitialize)(this.Txt_FullName.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.txt_bankplace.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_email.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
