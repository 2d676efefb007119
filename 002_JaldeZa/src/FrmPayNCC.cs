/*
 * A modal dialog for settling a payment to a supplier. The constructor fills read-only boxes with
 * the supplier's old debt, the new amount and their sum, then pre-fills the payment box with that
 * sum. Typing in the payment box updates the remaining debt as you go. Save or Enter checks the
 * amount, sets OK and closes the form. The caller reads OK after closing, since the form stores
 * nothing itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
	public class FrmPayNCC : DevExpress.XtraEditors.XtraForm
	{
		internal DevExpress.XtraEditors.LabelControl LabelControl9;

		private DevExpress.XtraEditors.SimpleButton btn_Save;

		internal DevExpress.XtraEditors.LabelControl Lbl_ExpName;

		internal DevExpress.XtraEditors.TextEdit Txt_ExpID;

		internal DevExpress.XtraEditors.LabelControl labelControl10;

		internal DevExpress.XtraEditors.LabelControl labelControl16;

		internal DevExpress.XtraEditors.TextEdit txt_PayCusAmt;

		internal DevExpress.XtraEditors.LabelControl lbl_paycus;

		private DevExpress.XtraEditors.GroupControl groupControl1;

		internal DevExpress.XtraEditors.LabelControl labelControl3;

		internal System.Windows.Forms.GroupBox groupBox4;

		internal DevExpress.XtraEditors.LabelControl labelControl1;

		internal DevExpress.XtraEditors.LabelControl labelControl2;

		internal DevExpress.XtraEditors.SimpleButton btn_thoat;

		internal DevExpress.XtraEditors.LabelControl labelControl5;

		internal DevExpress.XtraEditors.TextEdit txt_totalPay;

		internal DevExpress.XtraEditors.LabelControl labelControl4;

		internal DevExpress.XtraEditors.TextEdit txt_tol_pay_amt;

		internal DevExpress.XtraEditors.LabelControl labelControl6;

		internal DevExpress.XtraEditors.LabelControl labelControl7;

		internal DevExpress.XtraEditors.TextEdit lbl_begin;

		internal DevExpress.XtraEditors.TextEdit lbl_end;

		/// <summary>
		/// Becomes true only when Save accepts the amount. It stays false if the form closes any
		/// other way.
		/// </summary>
		public bool OK = false;

		private System.ComponentModel.IContainer components = null;

		public FrmPayNCC(string _imp_id, string _fullname, double _pay_amt, bool isEdit, string trnum)
		{
			this.InitializeComponent();
			this.Txt_ExpID.Text = _imp_id;
			// The balance returned for this id is the old debt. Both totals start as that debt
			// plus the new amount.
			double balance = cAccount.EndAmountTraccNCC(_imp_id);
			this.lbl_begin.Text = balance.ToString();
			double oldDebt = balance;
			this.txt_totalPay.Text = _pay_amt.ToString();
			this.Lbl_ExpName.Text = _fullname;
			this.lbl_end.Text = "Nợ: 0";
			this.txt_tol_pay_amt.Text = (_pay_amt + oldDebt).ToString();
			this.txt_PayCusAmt.Text = (_pay_amt + oldDebt).ToString();
			this.Lbl_ExpName.Text = _fullname;
			// When editing, the rows of the existing transaction are backed out so its effect is
			// not counted twice. Code "60" subtracts and "61" adds; other codes are ignored. For
			// example, a balance of 500 with a "60" row of 200 gives an old debt of 300, and a new
			// amount of 100 then gives a total of 400.
			if (isEdit)
			{
				DataTable getstkBytrnum = cAccount.GetstkBytrnum(trnum);
				string transCode = string.Empty;
				double amount = 0.0;
				foreach (DataRow row in getstkBytrnum.Rows)
				{
					transCode = row["trans_code"].ToString().Trim();
					amount = MyConvert.CVDouble(row["amount"]);
					if (transCode == "60")
					{
						oldDebt -= amount;
					}
					if (transCode == "61")
					{
						oldDebt += amount;
					}
				}
				this.lbl_begin.Text = oldDebt.ToString();
				this.txt_tol_pay_amt.Text = (_pay_amt + oldDebt).ToString();
				this.txt_PayCusAmt.Text = this.txt_tol_pay_amt.Text;
			}
			// Selecting the pre-filled total lets the user's first keystroke replace it.
			this.txt_PayCusAmt.Focus();
			this.txt_PayCusAmt.SelectAll();
		}

		private void Txt_ExpID_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Txt_ExpID.Text == string.Empty)
			{
				this.Lbl_ExpName.Text = "";
				base.Close();
			}
		}

		private void txt_PayCusAmt_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The guard skips the Text assignments made by the constructor, so the remaining
				// debt is only recomputed from the user's typing. For example, old debt 300 plus
				// new amount 100 minus a payment of 250 leaves 150. An exception leaves the
				// previous value in place.
				if (this.txt_PayCusAmt.IsEditorActive)
				{
					double oldDebt = MyConvert.CVDouble(this.lbl_begin.Text);
					double totalPay = MyConvert.CVDouble(this.txt_totalPay.Text);
					double payAmt = MyConvert.CVDouble(this.txt_PayCusAmt.Text);
					double endDebt = oldDebt + totalPay - payAmt;
					this.lbl_end.Text = endDebt.ToString();
				}
			}
			catch
			{
			}
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			double totalPay = MyConvert.CVDouble(this.txt_totalPay.EditValue);
			double payAmt = MyConvert.CVDouble(this.txt_PayCusAmt.EditValue);
			// A payment of zero needs confirmation, and any answer other than 1 returns focus to
			// the payment box.
			if (payAmt == 0.0 && cSystemLib.NewMsgBox("Thanh toán trả NCC 0 đồng, Bạn chắc chắn không", 2) != 1)
			{
				this.txt_PayCusAmt.Focus();
			}
			else
			{
				// This compares the payment against the new amount only, not the total with the
				// old debt. So with a new amount of 100, a payment of 250 prompts for
				// confirmation.
				if (!(payAmt > totalPay) || cSystemLib.NewMsgBox("Số tiền thanh toán lớn hơn tổng đơn hàng", 2) == 1)
				{
					this.OK = true;
					base.Close();
					return;
				}
				this.txt_PayCusAmt.Focus();
			}
		}

		private void btn_thoat_Click(object sender, EventArgs e)
		{
			this.OK = false;
			base.Close();
		}

		private void txt_PayCusAmt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Pressing Enter runs the same checks as the Save button.
				this.btn_Save_Click(this, new EventArgs());
			}
		}

		private void txt_totalPay_EditValueChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				IContainer container = this.components;
				if (container != null)
				{
					container.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the layout and wires up the handlers. The payment box has tab index 0, and the
		/// exit button is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.Lbl_ExpName = new DevExpress.XtraEditors.LabelControl();
			this.Txt_ExpID = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txt_PayCusAmt = new DevExpress.XtraEditors.TextEdit();
			this.lbl_paycus = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.lbl_begin = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
			this.btn_thoat = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txt_totalPay = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txt_tol_pay_amt = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.lbl_end = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)this.Txt_ExpID.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_PayCusAmt.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lbl_begin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_totalPay.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tol_pay_amt.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lbl_end.Properties).BeginInit();
			base.SuspendLayout();
			this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelControl9.Location = new System.Drawing.Point(318, 48);
			this.LabelControl9.Name = "LabelControl9";
			this.LabelControl9.Size = new System.Drawing.Size(39, 14);
			this.LabelControl9.TabIndex = 0;
			this.LabelControl9.Text = "Nhà CC";
			this.Lbl_ExpName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
			this.Lbl_ExpName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
			this.Lbl_ExpName.Appearance.BorderColor = System.Drawing.Color.White;
			this.Lbl_ExpName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Lbl_ExpName.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Lbl_ExpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.Lbl_ExpName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.Lbl_ExpName.Location = new System.Drawing.Point(464, 45);
			this.Lbl_ExpName.Name = "Lbl_ExpName";
			this.Lbl_ExpName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.Lbl_ExpName.Size = new System.Drawing.Size(227, 22);
			this.Lbl_ExpName.TabIndex = 2;
			this.Txt_ExpID.EditValue = "";
			this.Txt_ExpID.Enabled = false;
			this.Txt_ExpID.EnterMoveNextControl = true;
			this.Txt_ExpID.Location = new System.Drawing.Point(387, 45);
			this.Txt_ExpID.Name = "Txt_ExpID";
			this.Txt_ExpID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Txt_ExpID.Properties.Appearance.Options.UseFont = true;
			this.Txt_ExpID.Properties.MaxLength = 5;
			this.Txt_ExpID.Size = new System.Drawing.Size(75, 20);
			this.Txt_ExpID.TabIndex = 1;
			this.Txt_ExpID.TabStop = false;
			this.Txt_ExpID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			this.Txt_ExpID.EditValueChanged += new System.EventHandler(this.Txt_ExpID_EditValueChanged);
			this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl10.Location = new System.Drawing.Point(697, 48);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(58, 14);
			this.labelControl10.TabIndex = 3;
			this.labelControl10.Text = "Nợ cũ NCC";
			this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl16.Location = new System.Drawing.Point(494, 157);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(20, 13);
			this.labelControl16.TabIndex = 5;
			this.labelControl16.Text = "VND";
			this.txt_PayCusAmt.Location = new System.Drawing.Point(238, 145);
			this.txt_PayCusAmt.Name = "txt_PayCusAmt";
			this.txt_PayCusAmt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
			this.txt_PayCusAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_PayCusAmt.Properties.Appearance.Options.UseBackColor = true;
			this.txt_PayCusAmt.Properties.Appearance.Options.UseFont = true;
			this.txt_PayCusAmt.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_PayCusAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_PayCusAmt.Properties.DisplayFormat.FormatString = "n0";
			this.txt_PayCusAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_PayCusAmt.Properties.EditFormat.FormatString = "n0";
			this.txt_PayCusAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_PayCusAmt.Properties.Mask.EditMask = "n0";
			this.txt_PayCusAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_PayCusAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_PayCusAmt.Properties.NullText = "0";
			this.txt_PayCusAmt.Size = new System.Drawing.Size(204, 30);
			this.txt_PayCusAmt.TabIndex = 0;
			this.txt_PayCusAmt.EditValueChanged += new System.EventHandler(this.txt_PayCusAmt_EditValueChanged);
			this.txt_PayCusAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PayCusAmt_KeyDown);
			this.lbl_paycus.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_paycus.Location = new System.Drawing.Point(10, 156);
			this.lbl_paycus.Name = "lbl_paycus";
			this.lbl_paycus.Size = new System.Drawing.Size(140, 14);
			this.lbl_paycus.TabIndex = 3;
			this.lbl_paycus.Text = "Thanh toán trả nhà CC";
			this.groupControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupControl1.Controls.Add(this.lbl_begin);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.Lbl_ExpName);
			this.groupControl1.Controls.Add(this.LabelControl9);
			this.groupControl1.Controls.Add(this.Txt_ExpID);
			this.groupControl1.Controls.Add(this.labelControl10);
			this.groupControl1.Location = new System.Drawing.Point(-310, -27);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(1235, 86);
			this.groupControl1.TabIndex = 504;
			this.lbl_begin.Enabled = false;
			this.lbl_begin.Location = new System.Drawing.Point(763, 42);
			this.lbl_begin.Name = "lbl_begin";
			this.lbl_begin.Properties.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
			this.lbl_begin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_begin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lbl_begin.Properties.Appearance.Options.UseBackColor = true;
			this.lbl_begin.Properties.Appearance.Options.UseFont = true;
			this.lbl_begin.Properties.Appearance.Options.UseForeColor = true;
			this.lbl_begin.Properties.Appearance.Options.UseTextOptions = true;
			this.lbl_begin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lbl_begin.Properties.DisplayFormat.FormatString = "n0";
			this.lbl_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.lbl_begin.Properties.EditFormat.FormatString = "n0";
			this.lbl_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.lbl_begin.Properties.Mask.EditMask = "n0";
			this.lbl_begin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.lbl_begin.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.lbl_begin.Properties.NullText = "0";
			this.lbl_begin.Size = new System.Drawing.Size(153, 26);
			this.lbl_begin.TabIndex = 512;
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl3.Location = new System.Drawing.Point(232, 45);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(57, 13);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "Số giao dịch";
			this.groupBox4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox4.Location = new System.Drawing.Point(-118, 230);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(889, 5);
			this.groupBox4.TabIndex = 507;
			this.groupBox4.TabStop = false;
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl1.Location = new System.Drawing.Point(8, 86);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(139, 14);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Tổng tiền hàng nhập mới";
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl2.Location = new System.Drawing.Point(494, 87);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(20, 13);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "VND";
			this.btn_Save.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.btn_Save.Appearance.Options.UseFont = true;
			this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
			this.btn_Save.Location = new System.Drawing.Point(418, 241);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(96, 33);
			this.btn_Save.TabIndex = 8;
			this.btn_Save.Text = "&Lưu";
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			this.btn_thoat.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_thoat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_thoat.Appearance.Options.UseFont = true;
			this.btn_thoat.Image = JaldeZa.Properties.Resources.shutdown;
			this.btn_thoat.ImageIndex = 0;
			this.btn_thoat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btn_thoat.Location = new System.Drawing.Point(517, 241);
			this.btn_thoat.Name = "btn_thoat";
			this.btn_thoat.Size = new System.Drawing.Size(83, 33);
			this.btn_thoat.TabIndex = 9;
			this.btn_thoat.Text = "Thoát";
			this.btn_thoat.ToolTip = "Đóng Form";
			this.btn_thoat.Visible = false;
			this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
			this.labelControl5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl5.Location = new System.Drawing.Point(369, 193);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(73, 14);
			this.labelControl5.TabIndex = 6;
			this.labelControl5.Text = "Tổng nợ NCC";
			this.txt_totalPay.Enabled = false;
			this.txt_totalPay.Location = new System.Drawing.Point(238, 75);
			this.txt_totalPay.Name = "txt_totalPay";
			this.txt_totalPay.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txt_totalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_totalPay.Properties.Appearance.Options.UseBackColor = true;
			this.txt_totalPay.Properties.Appearance.Options.UseFont = true;
			this.txt_totalPay.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_totalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_totalPay.Properties.DisplayFormat.FormatString = "n0";
			this.txt_totalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_totalPay.Properties.EditFormat.FormatString = "n0";
			this.txt_totalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_totalPay.Properties.Mask.EditMask = "n0";
			this.txt_totalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_totalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_totalPay.Properties.NullText = "0";
			this.txt_totalPay.Size = new System.Drawing.Size(204, 30);
			this.txt_totalPay.TabIndex = 1;
			this.txt_totalPay.EditValueChanged += new System.EventHandler(this.txt_totalPay_EditValueChanged);
			this.labelControl4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl4.Location = new System.Drawing.Point(10, 254);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(268, 13);
			this.labelControl4.TabIndex = 508;
			this.labelControl4.Text = "Nhập số tiền khách thanh toán -> Enter hoặc click \"Lưu\"";
			this.txt_tol_pay_amt.Enabled = false;
			this.txt_tol_pay_amt.Location = new System.Drawing.Point(238, 110);
			this.txt_tol_pay_amt.Name = "txt_tol_pay_amt";
			this.txt_tol_pay_amt.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txt_tol_pay_amt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_tol_pay_amt.Properties.Appearance.Options.UseBackColor = true;
			this.txt_tol_pay_amt.Properties.Appearance.Options.UseFont = true;
			this.txt_tol_pay_amt.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_tol_pay_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_tol_pay_amt.Properties.DisplayFormat.FormatString = "n0";
			this.txt_tol_pay_amt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_tol_pay_amt.Properties.EditFormat.FormatString = "n0";
			this.txt_tol_pay_amt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_tol_pay_amt.Properties.Mask.EditMask = "n0";
			this.txt_tol_pay_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_tol_pay_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_tol_pay_amt.Properties.NullText = "0";
			this.txt_tol_pay_amt.Size = new System.Drawing.Size(204, 30);
			this.txt_tol_pay_amt.TabIndex = 509;
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl6.Location = new System.Drawing.Point(494, 122);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(20, 13);
			this.labelControl6.TabIndex = 511;
			this.labelControl6.Text = "VND";
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl7.Location = new System.Drawing.Point(8, 118);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(224, 14);
			this.labelControl7.TabIndex = 510;
			this.labelControl7.Text = "Tổng cần thanh toán trả NCC (cũ + mới)";
			this.lbl_end.Enabled = false;
			this.lbl_end.Location = new System.Drawing.Point(453, 186);
			this.lbl_end.Name = "lbl_end";
			this.lbl_end.Properties.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
			this.lbl_end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_end.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lbl_end.Properties.Appearance.Options.UseBackColor = true;
			this.lbl_end.Properties.Appearance.Options.UseFont = true;
			this.lbl_end.Properties.Appearance.Options.UseForeColor = true;
			this.lbl_end.Properties.Appearance.Options.UseTextOptions = true;
			this.lbl_end.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lbl_end.Properties.DisplayFormat.FormatString = "n0";
			this.lbl_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.lbl_end.Properties.EditFormat.FormatString = "n0";
			this.lbl_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.lbl_end.Properties.Mask.EditMask = "n0";
			this.lbl_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.lbl_end.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.lbl_end.Properties.NullText = "0";
			this.lbl_end.Size = new System.Drawing.Size(153, 26);
			this.lbl_end.TabIndex = 513;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(614, 281);
			base.ControlBox = false;
			base.Controls.Add(this.lbl_end);
			base.Controls.Add(this.txt_tol_pay_amt);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.labelControl7);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.txt_totalPay);
			base.Controls.Add(this.btn_thoat);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.labelControl5);
			base.Controls.Add(this.groupControl1);
			base.Controls.Add(this.labelControl16);
			base.Controls.Add(this.txt_PayCusAmt);
			base.Controls.Add(this.lbl_paycus);
			base.Controls.Add(this.btn_Save);
			this.Font = new System.Drawing.Font("Tahoma", 9f);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmPayNCC";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "THANH TOÁN TIỀN HÀNG";
			((System.ComponentModel.ISupportInitialize)this.Txt_ExpID.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_PayCusAmt.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.lbl_begin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_totalPay.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tol_pay_amt.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lbl_end.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
