/*
 * Registers a new wholesale customer in tblStore, or edits an existing one, through a DevExpress
 * form. The constructor sets isEdit, fills the group combo and then calls PermitGoods, which puts
 * an id into Txt_Id. In edit mode that assignment raises Txt_Id_EditValueChanged, which loads the
 * stored record into the controls. Saving checks the name and group, builds a tblStore from the
 * controls and hands it to BOtblStore.InsertOrUpdate. On success it sets isOK and closes, so a
 * caller can check isOK after the form closes to see whether anything was stored.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
namespace JaldeZa
{
	public class FrmCustomerWs : XtraForm
	{
		internal DevExpress.XtraEditors.LabelControl LabelControl11;
		internal DevExpress.XtraEditors.TextEdit Txt_Contactperson;
		internal DevExpress.XtraEditors.LabelControl LabelControl7;
		internal DevExpress.XtraEditors.TextEdit Txt_Remark;
		internal GroupBox GroupBox2;
		internal DevExpress.XtraEditors.LabelControl LabelControl5;
		internal DevExpress.XtraEditors.LabelControl LabelControl10;
		internal DevExpress.XtraEditors.LabelControl LabelControl9;
		internal DevExpress.XtraEditors.LabelControl LabelControl8;
		internal DevExpress.XtraEditors.TextEdit Txt_VatNumber;
		internal DevExpress.XtraEditors.TextEdit Txt_BankName;
		internal DevExpress.XtraEditors.TextEdit txt_bankid;
		internal DevExpress.XtraEditors.LabelControl LabelControl4;
		internal DevExpress.XtraEditors.TextEdit Txt_Id;
		internal DevExpress.XtraEditors.TextEdit Txt_Fax;
		internal DevExpress.XtraEditors.LabelControl LabelControl2;
		internal DevExpress.XtraEditors.LabelControl LabelControl1;
		internal DevExpress.XtraEditors.TextEdit Txt_Phone;
		internal DevExpress.XtraEditors.TextEdit Txt_Address;
		internal DevExpress.XtraEditors.LabelControl LabelControl15;
		internal DevExpress.XtraEditors.TextEdit Txt_FullName;
		internal GroupBox groupBox1;
		private SimpleButton btn_Exit;
		private SimpleButton btn_Save;
		internal DevExpress.XtraEditors.TextEdit Txt_birthday;
		internal DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl lbl_per_goods;
		internal DevExpress.XtraEditors.LabelControl labelControl17;
		internal DevExpress.XtraEditors.LabelControl labelControl19;
		internal GroupBox groupBox3;
		internal GroupBox groupBox4;
		internal DevExpress.XtraEditors.LabelControl labelControl14;
		internal DevExpress.XtraEditors.TextEdit txt_bankplace;
		internal GroupBox groupBox6;
		internal GroupBox groupBox5;
		internal DevExpress.XtraEditors.LabelControl labelControl18;
		internal DevExpress.XtraEditors.TextEdit txt_PlaceOfIssue;
		internal DevExpress.XtraEditors.LabelControl labelControl20;
		internal DevExpress.XtraEditors.LabelControl labelControl21;
		internal DevExpress.XtraEditors.TextEdit txt_identity_card;
		internal DevExpress.XtraEditors.TextEdit txt_dateOfIssue;
		internal DevExpress.XtraEditors.LabelControl labelControl22;
		internal DevExpress.XtraEditors.TextEdit txt_email;
		internal DevExpress.XtraEditors.LabelControl LabelControl6;
		internal DevExpress.XtraEditors.ComboBoxEdit Cmb_CustType;
		private SimpleButton btn_addgroup;
		internal DevExpress.XtraEditors.LabelControl labelControl12;
		internal DevExpress.XtraEditors.TextEdit txt_cardid;
		internal GroupBox groupBox7;
		internal DevExpress.XtraEditors.LabelControl labelControl13;
		internal DevExpress.XtraEditors.TextEdit txt_cardname;
		internal GroupBox groupBox8;
		internal GroupBox groupBox9;
		internal DevExpress.XtraEditors.LabelControl labelControl3;
		internal DevExpress.XtraEditors.ComboBoxEdit cmb_levelprice;
		internal DevExpress.XtraEditors.LabelControl labelControl23;
		internal DevExpress.XtraEditors.TextEdit txt_numdebit;
		internal DevExpress.XtraEditors.LabelControl labelControl24;
		private string sSql = null;
		/// <summary>
		/// Set only in edit mode, to the id passed to the constructor.
		/// </summary>
		public string _id = string.Empty;
		private string _Supplierid = string.Empty;
		/// <summary>
		/// Becomes true only after InsertOrUpdate succeeds, just before the form closes. Exit, Esc
		/// and a failed save leave it false.
		/// </summary>
		public bool isOK = false;
		/// <summary>
		/// Must be assigned before PermitGoods runs. The load handler fired by setting Txt_Id reads
		/// it to decide whether to fetch the record.
		/// </summary>
		public bool isEdit = false;
		private IContainer components = null;
		public FrmCustomerWs(string id, bool _isEdit, string type)
		{
			this.InitializeComponent();
			cControlUI.FocusedControl(this);
			this.Text = "Đăng ký khách hàng";
			base.Tag = "tblStore";
			this.isEdit = _isEdit;
			this.Txt_Id.Enabled = false;
			this.Txt_Id.TabStop = false;
			this._Supplierid = type;
			// Fills the group list before PermitGoods. In edit mode the load handler selects a
			// group by its full name, and that name has to be among the items already.
			BOtblCusGrp.AddComboBoxEdit(this.Cmb_CustType, "08", 0, "");
			this.PermitGoods(id);
		}
		private void PermitGoods(string id)
		{
			if (!this.isEdit)
			{
				// Passes the prefix "K" and the format "{0:00000}". The hint label on the form
				// reads K00001 -> K99999, six characters, which matches Txt_Id's MaxLength of 6.
				this.Txt_Id.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(base.Tag.ToString(), "id", "K", "{0:00000}");
				this.Txt_Id.Enabled = false;
				this.Txt_Id.Properties.ReadOnly = true;
			}
			else
			{
				this._id = id;
				// Setting the text changes the edit value, which raises Txt_Id_EditValueChanged
				// and fills every field from the database.
				this.Txt_Id.Text = id;
				this.Txt_FullName.Focus();
				this.Txt_Id.Enabled = false;
				this.Txt_Id.Properties.ReadOnly = true;
			}
		}
		private void btn_Save_Click(object sender, EventArgs e)
		{
			// Each check returns false to stop the save. The name is checked before the group.
			if (!BOObject.CheckNullTextBox(this.Txt_FullName, "Bạn chưa nhập tên khách hàng"))
			{
				return;
			}
			if (!BOObject.CheckNullCombobox(this.Cmb_CustType, "Bạn chưa chọn nhóm khách hàng"))
			{
				return;
			}
			this.SaveData();
		}
		private void SaveData()
		{
			string id = this.Txt_Id.Text.Trim();
			tblStore val = new tblStore();
			// The open date is taken from the global current date on edits as well as inserts.
			val.Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
			val.Fullname = cSystemLib.RemoveSpecalCharSpe(this.Txt_FullName.Text.Trim());
			val.Address = this.Txt_Address.Text.Trim();
			val.Phone = cSystemLib.RemoveSpecalCharSpe(this.Txt_Phone.Text.Trim());
			val.Fax = this.Txt_Fax.Text.Trim();
			val.Bank_name = this.Txt_BankName.Text.Trim();
			val.Bank_id = this.txt_bankid.Text.Trim();
			// These three are always written as the text "0", whatever the bank place and VAT
			// boxes show.
			val.Bank_place = "0";
			val.Accnum = "0";
			val.Vatnum = "0";
			val.Contactps = this.Txt_Contactperson.Text.Trim();
			val.Remark = this.Txt_Remark.Text.Trim();
			val.Grp = cControlUI.getcomboboxid(this.Cmb_CustType);
			val.Types = MyConstant.STORE.CUS_WS;
			val.ID = this.Txt_Id.Text.Trim();
			val.Cha = "K";
			val.Status = true;
			val.Branch_id = MyVariable.m_global_branchID;
			val.Branch_name = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", MyVariable.m_global_branchID, "");
			val.Supplierid = "";
			val.Card_id = MyConvert.CVString(this.txt_cardid.Text);
			val.Card_name = MyConvert.CVString(this.txt_cardname.Text);
			// Stores the position of the price level, not its text. For example "2 | Giá cấp 2" is
			// index 2 and is stored as "2". Loading turns it back with CVInt32.
			val.Vip = this.cmb_levelprice.SelectedIndex.ToString();
			val.Sex = false;
			val.Birthday = MyConvert.CVDateString(this.Txt_birthday.EditValue);
			val.Identity_card = MyConvert.CVString(this.txt_identity_card.Text);
			val.DateOfIssue = MyConvert.CVDateString(this.txt_dateOfIssue.EditValue);
			val.PlaceOfIssue = MyConvert.CVString(this.txt_PlaceOfIssue.Text);
			val.Email = MyConvert.CVString(this.txt_email.Text);
			// Point is written as 0.0 on every save, while loading shows Point in txt_numdebit.
			val.Point = 0.0;
			val.Amt = 0.0;
			// The card-number check runs only on insert and only for a non-empty card. An edit can
			// keep its own card number. Duplicates are looked for only among wholesale customers.
			if (!this.isEdit && !string.IsNullOrEmpty(val.Card_id) && cSystemLib.isExists("tblStore", "card_id", val.Card_id, " and  types ='" + MyConstant.STORE.CUS_WS + "'"))
			{
				XtraMessageBox.Show("Mã số thẻ này đã được sử dụng");
				return;
			}
			// On failure the form stays open and isOK stays false.
			if (!BOtblStore.InsertOrUpdate(val, this.isEdit))
			{
				return;
			}
			this.isOK = true;
			base.Close();
		}
		private void btn_Edit_Click(object sender, EventArgs e)
		{
		}
		private void btn_Exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Only edit mode loads anything. On insert the generated id also raises this handler, and
		/// it returns at once.
		/// </summary>
		private void Txt_Id_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.isEdit)
			{
				return;
			}
			tblStore val = BOtblStore.SelectByID(this.Txt_Id.Text.Trim());
			// Setting the name fires Txt_FullName_EditValueChanged, which copies the name into the
			// contact box. The stored contact person is set afterwards, so it overwrites that
			// copy.
			this.Txt_FullName.Text = val.Fullname;
			this.Txt_Address.Text = val.Address;
			this.Txt_Phone.Text = val.Phone;
			this.Txt_Fax.Text = val.Fax;
			this.Txt_Contactperson.Text = val.Contactps;
			this.Txt_VatNumber.Text = val.Vatnum;
			this.Txt_BankName.Text = val.Bank_name;
			// The group is selected by the full name looked up from the stored group id, because
			// the combo holds names.
			this.Cmb_CustType.SelectedItem = cSystemLib.GetFullValue("fullname", val.Grp, "tblCusGrp");
			this.txt_bankid.Text = val.Bank_id;
			this.txt_bankplace.Text = val.Bank_place;
			this.txt_cardid.Text = val.Card_id;
			this.txt_cardname.Text = val.Card_name;
			this.Txt_birthday.Text = val.Birthday.ToString();
			this.txt_identity_card.Text = val.Identity_card;
			this.txt_PlaceOfIssue.Text = val.PlaceOfIssue;
			this.txt_dateOfIssue.Text = val.DateOfIssue.ToString();
			this.Txt_Remark.Text = val.Remark;
			this.txt_numdebit.EditValue = val.Point;
			// Reverses the save mapping: the stored Vip text becomes the combo index.
			this.cmb_levelprice.SelectedIndex = MyConvert.CVInt32(val.Vip);
		}
		private void FrmCustomer_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form gets F7 and Esc before the focused editor does. F7
			// goes through the same checks as the Save button.
			if (e.KeyCode == Keys.F7)
			{
				this.btn_Save_Click(this, new EventArgs());
			}
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
		private void FrmCustomer_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The contact person follows every change to the name, so a contact typed before the name
		/// is overwritten.
		/// </summary>
		private void Txt_FullName_EditValueChanged(object sender, EventArgs e)
		{
			this.Txt_Contactperson.Text = this.Txt_FullName.Text;
		}
		private void btn_addgroup_Click(object sender, EventArgs e)
		{
			// The dialog reports success through isOK and the new group's id through _id. Only
			// then is the combo reloaded, with that id passed along.
			FrmCusWsGrp frmCusWsGrp = new FrmCusWsGrp("", false);
			frmCusWsGrp.ShowDialog();
			if (frmCusWsGrp.isOK)
			{
				BOtblCusGrp.AddComboBoxEdit(this.Cmb_CustType, "08", -1, frmCusWsGrp._id);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The BeginInit and SuspendLayout calls are paired with the EndInit and
		/// ResumeLayout calls at the end, so property changes are applied once. Txt_birthday and
		/// txt_dateOfIssue start at 01/01/1990 under a dd/MM/yyyy mask. cmb_levelprice and its
		/// label are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCustomerWs));
			this.LabelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_Contactperson = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
			this.GroupBox2 = new GroupBox();
			this.groupBox8 = new GroupBox();
			this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_VatNumber = new DevExpress.XtraEditors.TextEdit();
			this.Txt_BankName = new DevExpress.XtraEditors.TextEdit();
			this.txt_bankid = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_Id = new DevExpress.XtraEditors.TextEdit();
			this.Txt_Fax = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_Phone = new DevExpress.XtraEditors.TextEdit();
			this.Txt_Address = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_FullName = new DevExpress.XtraEditors.TextEdit();
			this.groupBox1 = new GroupBox();
			this.groupBox6 = new GroupBox();
			this.Txt_birthday = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.lbl_per_goods = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox3 = new GroupBox();
			this.groupBox4 = new GroupBox();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txt_bankplace = new DevExpress.XtraEditors.TextEdit();
			this.groupBox5 = new GroupBox();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txt_PlaceOfIssue = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txt_identity_card = new DevExpress.XtraEditors.TextEdit();
			this.txt_dateOfIssue = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.txt_email = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.Cmb_CustType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txt_cardid = new DevExpress.XtraEditors.TextEdit();
			this.groupBox7 = new GroupBox();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txt_cardname = new DevExpress.XtraEditors.TextEdit();
			this.groupBox9 = new GroupBox();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cmb_levelprice = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.txt_numdebit = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.btn_Exit = new SimpleButton();
			this.btn_addgroup = new SimpleButton();
			this.btn_Save = new SimpleButton();
			((System.ComponentModel.ISupportInitialize) this.Txt_Contactperson.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Remark.Properties).BeginInit();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.Txt_VatNumber.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_BankName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_bankid.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Id.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Fax.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Phone.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Address.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_FullName.Properties).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.Txt_birthday.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_bankplace.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_PlaceOfIssue.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_identity_card.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_dateOfIssue.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_email.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Cmb_CustType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_cardid.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_cardname.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.cmb_levelprice.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txt_numdebit.Properties).BeginInit();
			base.SuspendLayout();
			this.LabelControl11.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl11.Location = new Point(12, 82);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new Size(62, 13);
			this.LabelControl11.TabIndex = 7;
			this.LabelControl11.Text = "Người liên hệ";
			this.Txt_Contactperson.EnterMoveNextControl = true;
			this.Txt_Contactperson.Location = new Point(118, 79);
			this.Txt_Contactperson.Name = "Txt_Contactperson";
			this.Txt_Contactperson.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Contactperson.Properties.Appearance.Options.UseFont = true;
			this.Txt_Contactperson.Properties.NullValuePrompt = "Trần Văn An";
			this.Txt_Contactperson.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_Contactperson.Size = new Size(180, 20);
			this.Txt_Contactperson.TabIndex = 8;
			this.LabelControl7.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl7.Location = new Point(12, 404);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new Size(35, 13);
			this.LabelControl7.TabIndex = 42;
			this.LabelControl7.Text = "Ghi chú";
			this.Txt_Remark.EnterMoveNextControl = true;
			this.Txt_Remark.Location = new Point(119, 402);
			this.Txt_Remark.Name = "Txt_Remark";
			this.Txt_Remark.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
			this.Txt_Remark.Properties.NullValuePrompt = "Khách hàng mua thường xuyên";
			this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_Remark.Size = new Size(415, 20);
			this.Txt_Remark.TabIndex = 43;
			this.GroupBox2.Controls.Add(this.groupBox8);
			this.GroupBox2.Location = new Point(-113, 105);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(762, 5);
			this.GroupBox2.TabIndex = 347;
			this.GroupBox2.TabStop = false;
			this.groupBox8.Location = new Point(0, 0);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new Size(762, 5);
			this.groupBox8.TabIndex = 348;
			this.groupBox8.TabStop = false;
			this.LabelControl5.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl5.Location = new Point(12, 183);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new Size(18, 13);
			this.LabelControl5.TabIndex = 13;
			this.LabelControl5.Text = "Fax";
			this.LabelControl10.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl10.Location = new Point(319, 209);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new Size(53, 13);
			this.LabelControl10.TabIndex = 16;
			this.LabelControl10.Text = "Mã số thuế";
			this.LabelControl9.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl9.Location = new Point(319, 343);
			this.LabelControl9.Name = "LabelControl9";
			this.LabelControl9.Size = new Size(52, 13);
			this.LabelControl9.TabIndex = 27;
			this.LabelControl9.Text = "Ngân hàng";
			this.LabelControl8.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl8.Location = new Point(12, 344);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new Size(59, 13);
			this.LabelControl8.TabIndex = 25;
			this.LabelControl8.Text = "Số tài khoản";
			this.Txt_VatNumber.EnterMoveNextControl = true;
			this.Txt_VatNumber.Location = new Point(389, 207);
			this.Txt_VatNumber.Name = "Txt_VatNumber";
			this.Txt_VatNumber.Properties.Appearance.BackColor = Color.White;
			this.Txt_VatNumber.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_VatNumber.Properties.Appearance.Options.UseBackColor = true;
			this.Txt_VatNumber.Properties.Appearance.Options.UseFont = true;
			this.Txt_VatNumber.Size = new Size(143, 20);
			this.Txt_VatNumber.TabIndex = 18;
			this.Txt_BankName.EnterMoveNextControl = true;
			this.Txt_BankName.Location = new Point(391, 333);
			this.Txt_BankName.Name = "Txt_BankName";
			this.Txt_BankName.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_BankName.Properties.Appearance.Options.UseFont = true;
			this.Txt_BankName.Properties.NullValuePrompt = "Vietcombank";
			this.Txt_BankName.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_BankName.Size = new Size(141, 20);
			this.Txt_BankName.TabIndex = 29;
			this.txt_bankid.EnterMoveNextControl = true;
			this.txt_bankid.Location = new Point(119, 341);
			this.txt_bankid.Name = "txt_bankid";
			this.txt_bankid.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_bankid.Properties.Appearance.Options.UseFont = true;
			this.txt_bankid.Properties.NullValuePrompt = "0000000000000";
			this.txt_bankid.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_bankid.Size = new Size(181, 20);
			this.txt_bankid.TabIndex = 26;
			this.LabelControl4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl4.Location = new Point(12, 30);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new Size(28, 13);
			this.LabelControl4.TabIndex = 0;
			this.LabelControl4.Text = "Mã số";
			this.Txt_Id.Enabled = false;
			this.Txt_Id.EnterMoveNextControl = true;
			this.Txt_Id.Location = new Point(117, 27);
			this.Txt_Id.Name = "Txt_Id";
			this.Txt_Id.Properties.Appearance.BackColor = Color.Yellow;
			this.Txt_Id.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
			this.Txt_Id.Properties.Appearance.Options.UseFont = true;
			this.Txt_Id.Properties.Mask.PlaceHolder = ' ';
			this.Txt_Id.Properties.MaxLength = 6;
			this.Txt_Id.Properties.ValidateOnEnterKey = true;
			this.Txt_Id.Size = new Size(181, 20);
			this.Txt_Id.TabIndex = 2;
			this.Txt_Id.EditValueChanged += new EventHandler(this.Txt_Id_EditValueChanged);
			this.Txt_Fax.EnterMoveNextControl = true;
			this.Txt_Fax.Location = new Point(117, 181);
			this.Txt_Fax.Name = "Txt_Fax";
			this.Txt_Fax.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Fax.Properties.Appearance.Options.UseFont = true;
			this.Txt_Fax.Size = new Size(181, 20);
			this.Txt_Fax.TabIndex = 14;
			this.LabelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl2.Location = new Point(12, 209);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new Size(62, 13);
			this.LabelControl2.TabIndex = 11;
			this.LabelControl2.Text = "Số điện thoại";
			this.LabelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl1.Location = new Point(12, 153);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new Size(32, 13);
			this.LabelControl1.TabIndex = 9;
			this.LabelControl1.Text = "Địa chỉ";
			this.Txt_Phone.EnterMoveNextControl = true;
			this.Txt_Phone.Location = new Point(117, 206);
			this.Txt_Phone.Name = "Txt_Phone";
			this.Txt_Phone.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Phone.Properties.Appearance.Options.UseFont = true;
			this.Txt_Phone.Properties.NullValuePrompt = "090 000 0000";
			this.Txt_Phone.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_Phone.Size = new Size(181, 20);
			this.Txt_Phone.TabIndex = 12;
			this.Txt_Address.EnterMoveNextControl = true;
			this.Txt_Address.Location = new Point(117, 155);
			this.Txt_Address.Name = "Txt_Address";
			this.Txt_Address.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_Address.Properties.Appearance.Options.UseFont = true;
			this.Txt_Address.Properties.NullValuePrompt = "Số 1 - Đường Mẫu - Quận Mẫu - Thành phố Mẫu";
			this.Txt_Address.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_Address.Size = new Size(415, 20);
			this.Txt_Address.TabIndex = 10;
			this.LabelControl15.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl15.Location = new Point(12, 56);
			this.LabelControl15.Name = "LabelControl15";
			this.LabelControl15.Size = new Size(76, 13);
			this.LabelControl15.TabIndex = 4;
			this.LabelControl15.Text = "Tên khách hàng";
			this.Txt_FullName.EditValue = "";
			this.Txt_FullName.EnterMoveNextControl = true;
			this.Txt_FullName.Location = new Point(117, 53);
			this.Txt_FullName.Name = "Txt_FullName";
			this.Txt_FullName.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_FullName.Properties.Appearance.Options.UseFont = true;
			this.Txt_FullName.Properties.NullValuePrompt = "Trần Văn An";
			this.Txt_FullName.Properties.NullValuePromptShowForEmptyValue = true;
			this.Txt_FullName.Size = new Size(415, 20);
			this.Txt_FullName.TabIndex = 6;
			this.Txt_FullName.EditValueChanged += new EventHandler(this.Txt_FullName_EditValueChanged);
			this.groupBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.groupBox6);
			this.groupBox1.Location = new Point(-102, 426);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(762, 5);
			this.groupBox1.TabIndex = 389;
			this.groupBox1.TabStop = false;
			this.groupBox6.Location = new Point(0, -46);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(762, 5);
			this.groupBox6.TabIndex = 390;
			this.groupBox6.TabStop = false;
			this.Txt_birthday.EditValue = "01/01/1990";
			this.Txt_birthday.EnterMoveNextControl = true;
			this.Txt_birthday.Location = new Point(389, 181);
			this.Txt_birthday.Name = "Txt_birthday";
			this.Txt_birthday.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Txt_birthday.Properties.Appearance.Options.UseFont = true;
			this.Txt_birthday.Properties.Appearance.Options.UseTextOptions = true;
			this.Txt_birthday.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Txt_birthday.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.Txt_birthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_birthday.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.Txt_birthday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.Txt_birthday.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.Txt_birthday.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.Txt_birthday.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.Txt_birthday.Size = new Size(143, 20);
			this.Txt_birthday.TabIndex = 17;
			this.labelControl16.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl16.Location = new Point(319, 183);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new Size(47, 13);
			this.labelControl16.TabIndex = 15;
			this.labelControl16.Text = "Ngày sinh";
			this.lbl_per_goods.Location = new Point(304, 30);
			this.lbl_per_goods.Name = "lbl_per_goods";
			this.lbl_per_goods.Size = new Size(146, 13);
			this.lbl_per_goods.TabIndex = 3;
			this.lbl_per_goods.Text = "Mã tự tăng K00001 -> K99999";
			this.labelControl17.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl17.Appearance.ForeColor = Color.Red;
			this.labelControl17.Location = new Point(51, 30);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new Size(14, 13);
			this.labelControl17.TabIndex = 1;
			this.labelControl17.Text = "(*)";
			this.labelControl19.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl19.Appearance.ForeColor = Color.Red;
			this.labelControl19.Location = new Point(93, 56);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new Size(14, 13);
			this.labelControl19.TabIndex = 5;
			this.labelControl19.Text = "(*)";
			this.groupBox3.Location = new Point(-111, 392);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(762, 5);
			this.groupBox3.TabIndex = 493;
			this.groupBox3.TabStop = false;
			this.groupBox4.Location = new Point(-111, 329);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(762, 5);
			this.groupBox4.TabIndex = 494;
			this.groupBox4.TabStop = false;
			this.labelControl14.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl14.Location = new Point(319, 362);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new Size(46, 13);
			this.labelControl14.TabIndex = 28;
			this.labelControl14.Text = "chi nhánh";
			this.txt_bankplace.EnterMoveNextControl = true;
			this.txt_bankplace.Location = new Point(391, 359);
			this.txt_bankplace.Name = "txt_bankplace";
			this.txt_bankplace.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_bankplace.Properties.Appearance.Options.UseFont = true;
			this.txt_bankplace.Properties.NullValuePrompt = "Hà Nội";
			this.txt_bankplace.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_bankplace.Size = new Size(142, 20);
			this.txt_bankplace.TabIndex = 30;
			this.groupBox5.Location = new Point(-111, 233);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(762, 5);
			this.groupBox5.TabIndex = 514;
			this.groupBox5.TabStop = false;
			this.labelControl18.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl18.Location = new Point(317, 273);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new Size(35, 13);
			this.labelControl18.TabIndex = 22;
			this.labelControl18.Text = "Nơi cấp";
			this.txt_PlaceOfIssue.EnterMoveNextControl = true;
			this.txt_PlaceOfIssue.Location = new Point(389, 271);
			this.txt_PlaceOfIssue.Name = "txt_PlaceOfIssue";
			this.txt_PlaceOfIssue.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_PlaceOfIssue.Properties.Appearance.Options.UseFont = true;
			this.txt_PlaceOfIssue.Properties.NullValuePrompt = "CA- Hà Nội";
			this.txt_PlaceOfIssue.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_PlaceOfIssue.Size = new Size(142, 20);
			this.txt_PlaceOfIssue.TabIndex = 24;
			this.labelControl20.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl20.Location = new Point(317, 247);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new Size(45, 13);
			this.labelControl20.TabIndex = 21;
			this.labelControl20.Text = "Ngày cấp";
			this.labelControl21.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl21.Location = new Point(12, 248);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new Size(29, 13);
			this.labelControl21.TabIndex = 19;
			this.labelControl21.Text = "CMND";
			this.txt_identity_card.EnterMoveNextControl = true;
			this.txt_identity_card.Location = new Point(117, 245);
			this.txt_identity_card.Name = "txt_identity_card";
			this.txt_identity_card.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_identity_card.Properties.Appearance.Options.UseFont = true;
			this.txt_identity_card.Properties.NullValuePrompt = "0000000000";
			this.txt_identity_card.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_identity_card.Size = new Size(181, 20);
			this.txt_identity_card.TabIndex = 20;
			this.txt_dateOfIssue.EditValue = "01/01/1990";
			this.txt_dateOfIssue.EnterMoveNextControl = true;
			this.txt_dateOfIssue.Location = new Point(388, 245);
			this.txt_dateOfIssue.Name = "txt_dateOfIssue";
			this.txt_dateOfIssue.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_dateOfIssue.Properties.Appearance.Options.UseFont = true;
			this.txt_dateOfIssue.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_dateOfIssue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_dateOfIssue.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txt_dateOfIssue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txt_dateOfIssue.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.txt_dateOfIssue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txt_dateOfIssue.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txt_dateOfIssue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.txt_dateOfIssue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_dateOfIssue.Size = new Size(143, 20);
			this.txt_dateOfIssue.TabIndex = 23;
			this.labelControl22.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl22.Location = new Point(12, 370);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new Size(24, 13);
			this.labelControl22.TabIndex = 516;
			this.labelControl22.Text = "Email";
			this.txt_email.EnterMoveNextControl = true;
			this.txt_email.Location = new Point(119, 367);
			this.txt_email.Name = "txt_email";
			this.txt_email.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_email.Properties.Appearance.Options.UseFont = true;
			this.txt_email.Properties.NullValuePrompt = "an.tran@mail.example";
			this.txt_email.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_email.Size = new Size(181, 20);
			this.txt_email.TabIndex = 27;
			this.LabelControl6.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelControl6.Location = new Point(12, 121);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new Size(58, 13);
			this.LabelControl6.TabIndex = 517;
			this.LabelControl6.Text = "Thuộc nhóm";
			this.Cmb_CustType.EditValue = "";
			this.Cmb_CustType.Location = new Point(117, 120);
			this.Cmb_CustType.Name = "Cmb_CustType";
			this.Cmb_CustType.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Cmb_CustType.Properties.Appearance.Options.UseFont = true;
			this.Cmb_CustType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Cmb_CustType.Properties.NullValuePrompt = "CLick vào + đăng ký";
			this.Cmb_CustType.Properties.NullValuePromptShowForEmptyValue = true;
			this.Cmb_CustType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.Cmb_CustType.Size = new Size(152, 20);
			this.Cmb_CustType.TabIndex = 519;
			this.labelControl12.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl12.Location = new Point(12, 307);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new Size(97, 13);
			this.labelControl12.TabIndex = 521;
			this.labelControl12.Text = "Mã số thẻ (giảm giá)";
			this.txt_cardid.EnterMoveNextControl = true;
			this.txt_cardid.Location = new Point(120, 304);
			this.txt_cardid.Name = "txt_cardid";
			this.txt_cardid.Properties.Appearance.BackColor = Color.PeachPuff;
			this.txt_cardid.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_cardid.Properties.Appearance.Options.UseBackColor = true;
			this.txt_cardid.Properties.Appearance.Options.UseFont = true;
			this.txt_cardid.Properties.NullValuePrompt = "00001111";
			this.txt_cardid.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_cardid.Size = new Size(180, 20);
			this.txt_cardid.TabIndex = 522;
			this.groupBox7.Location = new Point(-111, 293);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(762, 5);
			this.groupBox7.TabIndex = 523;
			this.groupBox7.TabStop = false;
			this.labelControl13.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl13.Location = new Point(319, 307);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new Size(37, 13);
			this.labelControl13.TabIndex = 524;
			this.labelControl13.Text = "Tên thẻ";
			this.txt_cardname.EnterMoveNextControl = true;
			this.txt_cardname.Location = new Point(391, 304);
			this.txt_cardname.Name = "txt_cardname";
			this.txt_cardname.Properties.Appearance.BackColor = Color.Snow;
			this.txt_cardname.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_cardname.Properties.Appearance.Options.UseBackColor = true;
			this.txt_cardname.Properties.Appearance.Options.UseFont = true;
			this.txt_cardname.Properties.NullValuePrompt = "Voucher";
			this.txt_cardname.Size = new Size(141, 20);
			this.txt_cardname.TabIndex = 525;
			this.groupBox9.Location = new Point(-111, 145);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(762, 5);
			this.groupBox9.TabIndex = 526;
			this.groupBox9.TabStop = false;
			this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl3.Location = new Point(317, 123);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(64, 13);
			this.labelControl3.TabIndex = 527;
			this.labelControl3.Text = "Nhóm cấp giá";
			this.labelControl3.Visible = false;
			this.cmb_levelprice.EditValue = "0 | Giá mặc định";
			this.cmb_levelprice.Location = new Point(388, 119);
			this.cmb_levelprice.Name = "cmb_levelprice";
			this.cmb_levelprice.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmb_levelprice.Properties.Appearance.Options.UseFont = true;
			this.cmb_levelprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmb_levelprice.Properties.Items.AddRange(new object[]
			{
				"0 | Giá mặc định",
				"1 | Giá cấp 1",
				"2 | Giá cấp 2",
				"3 | Giá cấp 3",
				"4 | Giá cấp 4",
				"5 | Giá cấp 5"
			});
			this.cmb_levelprice.Properties.NullValuePrompt = "CLick vào + đăng ký";
			this.cmb_levelprice.Properties.NullValuePromptShowForEmptyValue = true;
			this.cmb_levelprice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_levelprice.Size = new Size(144, 20);
			this.cmb_levelprice.TabIndex = 528;
			this.cmb_levelprice.Visible = false;
			this.labelControl23.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl23.Location = new Point(12, 273);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new Size(79, 13);
			this.labelControl23.TabIndex = 529;
			this.labelControl23.Text = "Giới hạn công nợ";
			this.txt_numdebit.EnterMoveNextControl = true;
			this.txt_numdebit.Location = new Point(117, 270);
			this.txt_numdebit.Name = "txt_numdebit";
			this.txt_numdebit.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_numdebit.Properties.Appearance.Options.UseFont = true;
			this.txt_numdebit.Properties.DisplayFormat.FormatString = "n0";
			this.txt_numdebit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_numdebit.Properties.EditFormat.FormatString = "n0";
			this.txt_numdebit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_numdebit.Properties.Mask.EditMask = "n0";
			this.txt_numdebit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_numdebit.Properties.NullValuePrompt = "0000000000";
			this.txt_numdebit.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_numdebit.Size = new Size(120, 20);
			this.txt_numdebit.TabIndex = 530;
			this.labelControl24.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl24.Location = new Point(253, 275);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new Size(25, 13);
			this.labelControl24.TabIndex = 531;
			this.labelControl24.Text = "Ngày";
			this.btn_Exit.Anchor = AnchorStyles.Bottom;
			this.btn_Exit.DialogResult = DialogResult.Cancel;
			this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
			this.btn_Exit.Location = new Point(430, 441);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new Size(93, 23);
			this.btn_Exit.TabIndex = 46;
			this.btn_Exit.Text = "Esc - &Thoát";
			this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
			this.btn_addgroup.Image = (Image) resources.GetObject("btn_addgroup.Image");
			this.btn_addgroup.Location = new Point(275, 120);
			this.btn_addgroup.Name = "btn_addgroup";
			this.btn_addgroup.Size = new Size(25, 20);
			this.btn_addgroup.TabIndex = 520;
			this.btn_addgroup.TabStop = false;
			this.btn_addgroup.ToolTip = "Thêm mới nhóm hàng";
			this.btn_addgroup.ToolTipTitle = "Thêm nhóm";
			this.btn_addgroup.Click += new EventHandler(this.btn_addgroup_Click);
			this.btn_Save.Anchor = AnchorStyles.Bottom;
			this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
			this.btn_Save.Location = new Point(353, 441);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new Size(75, 23);
			this.btn_Save.TabIndex = 45;
			this.btn_Save.Text = "F7 - &Lưu";
			this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btn_Exit;
			base.ClientSize = new Size(540, 468);
			base.Controls.Add(this.labelControl24);
			base.Controls.Add(this.labelControl23);
			base.Controls.Add(this.txt_numdebit);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.cmb_levelprice);
			base.Controls.Add(this.groupBox9);
			base.Controls.Add(this.labelControl13);
			base.Controls.Add(this.txt_cardname);
			base.Controls.Add(this.groupBox7);
			base.Controls.Add(this.labelControl12);
			base.Controls.Add(this.txt_cardid);
			base.Controls.Add(this.btn_addgroup);
			base.Controls.Add(this.LabelControl6);
			base.Controls.Add(this.Cmb_CustType);
			base.Controls.Add(this.labelControl22);
			base.Controls.Add(this.txt_email);
			base.Controls.Add(this.txt_dateOfIssue);
			base.Controls.Add(this.groupBox5);
			base.Controls.Add(this.labelControl18);
			base.Controls.Add(this.txt_PlaceOfIssue);
			base.Controls.Add(this.labelControl20);
			base.Controls.Add(this.labelControl21);
			base.Controls.Add(this.txt_identity_card);
			base.Controls.Add(this.labelControl14);
			base.Controls.Add(this.txt_bankplace);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.labelControl19);
			base.Controls.Add(this.labelControl17);
			base.Controls.Add(this.lbl_per_goods);
			base.Controls.Add(this.Txt_birthday);
			base.Controls.Add(this.labelControl16);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.btn_Exit);
			base.Controls.Add(this.btn_Save);
			base.Controls.Add(this.LabelControl11);
			base.Controls.Add(this.Txt_Contactperson);
			base.Controls.Add(this.LabelControl7);
			base.Controls.Add(this.Txt_Remark);
			base.Controls.Add(this.GroupBox2);
			base.Controls.Add(this.LabelControl5);
			base.Controls.Add(this.LabelControl10);
			base.Controls.Add(this.LabelControl9);
			base.Controls.Add(this.LabelControl8);
			base.Controls.Add(this.Txt_VatNumber);
			base.Controls.Add(this.Txt_BankName);
			base.Controls.Add(this.txt_bankid);
			base.Controls.Add(this.LabelControl4);
			base.Controls.Add(this.Txt_Id);
			base.Controls.Add(this.Txt_Fax);
			base.Controls.Add(this.LabelControl2);
			base.Controls.Add(this.LabelControl1);
			base.Controls.Add(this.Txt_Phone);
			base.Controls.Add(this.Txt_Address);
			base.Controls.Add(this.LabelControl15);
			base.Controls.Add(this.Txt_FullName);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "FrmCustomerWs";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Đăng ký khách sỉ";
			base.Load += new EventHandler(this.FrmCustomer_Load);
			base.KeyDown += new KeyEventHandler(this.FrmCustomer_KeyDown);
			((System.ComponentModel.ISupportInitialize) this.Txt_Contactperson.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Remark.Properties).EndInit();
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.Txt_VatNumber.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_BankName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_bankid.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Id.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Fax.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Phone.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_Address.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Txt_FullName.Properties).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.Txt_birthday.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_bankplace.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_PlaceOfIssue.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_identity_card.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_dateOfIssue.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_email.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Cmb_CustType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_cardid.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_cardname.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.cmb_levelprice.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txt_numdebit.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
