/*
 * Dialog for settling an order payment. The constructor fills read-only fields with the
 * transaction number, customer name, order total and deposit, and prefills the editable amount
 * with total minus deposit. Save, or Enter in the amount box, checks the amount against the total,
 * asks for confirmation in two cases, then sets OK and closes. Exit clears OK and closes. Callers
 * read OK after the form closes to learn whether the payment was accepted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;

namespace JaldeZa
{
	public class FrmPayCusOrder : DevExpress.XtraEditors.XtraForm
	{
    internal DevExpress.XtraEditors.LabelControl LabelControl9;
    private DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.LabelControl Lbl_ExpName;
        internal DevExpress.XtraEditors.TextEdit Txt_ExpID;
        internal DevExpress.XtraEditors.LabelControl labelControl16;
        internal DevExpress.XtraEditors.TextEdit txt_PayCusAmt;
        internal DevExpress.XtraEditors.LabelControl lbl_paycus;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.SimpleButton btn_thoat;
        internal DevExpress.XtraEditors.TextEdit txt_totalPay;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.TextEdit txt_tol_pay_amt;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.TextEdit txt_totalPayOrder;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Set to true only by a completed save and to false by Exit. Closing through the
        /// transaction-number handler leaves it unchanged, so it stays false unless set earlier.
        /// </summary>
        public bool OK = false;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

		public FrmPayCusOrder(String _imp_id, String _fullname, double _pay_amt, double credit_amt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      Txt_ExpID.Text =  _imp_id;
      txt_totalPay.Text = _pay_amt.ToString();
      Lbl_ExpName.Text = _fullname;
      this.txt_totalPayOrder.Text =  credit_amt.ToString();
      // The amount due is the gross total minus the deposit. For example, 500000 minus 200000
      // gives 300000, which is shown and copied into the editable amount as the default payment.
      double pay_amt= _pay_amt - credit_amt; 
      this.txt_tol_pay_amt.Text = pay_amt.ToString(); 
      this.txt_PayCusAmt.Text = this.txt_tol_pay_amt.Text;
      this.txt_PayCusAmt.Focus();
      this.txt_PayCusAmt.SelectAll();
   
		}

    private void Txt_ExpID_EditValueChanged(object sender, System.EventArgs e)
    {
      // Txt_ExpID is disabled, so its text changes only in code. Clearing it blanks the name and
      // closes the dialog without setting OK.
      if (this.Txt_ExpID.Text == string.Empty)
      {
        this.Lbl_ExpName.Text = "";
        this.Close();
      }
    }

    private void txt_PayCusAmt_EditValueChanged(object sender, System.EventArgs e)
    {
     

      try
      {
        if (this.txt_PayCusAmt.IsEditorActive)
        {
          double txttotal = MyConvert.CVDouble(this.txt_totalPay.Text);
          double txtpayCus = MyConvert.CVDouble(this.txt_PayCusAmt.Text);
          double txtChange = txttotal - txtpayCus;
        }
      }
      catch { }
    }

  
    private void btn_Save_Click(object sender, System.EventArgs e)
    {
      // EditValue is read here rather than Text, so the masked n0 display formatting is not
      // parsed.
      double txttotal = MyConvert.CVDouble(this.txt_totalPay.EditValue);
      double txtpayCus = MyConvert.CVDouble(this.txt_PayCusAmt.EditValue);

      // A zero payment goes through only if the user answers Yes. Any other answer returns focus
      // to the amount box and keeps the dialog open.
      if (txtpayCus == 0)
      {
        if (cSystemLib.NewMsgBox("Thanh toán 0 đồng, Bạn chắc chán không", MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
          this.txt_PayCusAmt.Focus();
          return;
        }
      }
      // The amount is compared with the gross total in txt_totalPay, not with the amount due after
      // the deposit. With a total of 500000 and a deposit of 200000, entering 400000 passes
      // without a prompt.
      if (txtpayCus > txttotal)
      {
        if (cSystemLib.NewMsgBox("Số tiền thanh toán lớn hơn tổng đơn hàng", MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
          this.txt_PayCusAmt.Focus();
          return;
        }
      }
      // This is reached only when both checks pass or the user has confirmed each prompt.
      OK = true;
      this.Close();
    }

    private void btn_thoat_Click(object sender, System.EventArgs e)
    {
      OK = false;
      this.Close();
    }

    private void txt_PayCusAmt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
     // Enter runs the same handler as the Save button, so keyboard and mouse saves go through
     // identical checks.
     if(e.KeyCode == System.Windows.Forms.Keys.Return)
         btn_Save_Click(this, new EventArgs());
    }

    private void txt_totalPay_EditValueChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      LabelControl9 = new DevExpress.XtraEditors.LabelControl();
      Lbl_ExpName = new DevExpress.XtraEditors.LabelControl();
      Txt_ExpID = new DevExpress.XtraEditors.TextEdit();
      labelControl16 = new DevExpress.XtraEditors.LabelControl();
      txt_PayCusAmt = new DevExpress.XtraEditors.TextEdit();
      lbl_paycus = new DevExpress.XtraEditors.LabelControl();
      groupControl1 = new DevExpress.XtraEditors.GroupControl();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      groupBox4 = new System.Windows.Forms.GroupBox();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      txt_totalPay = new DevExpress.XtraEditors.TextEdit();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      txt_tol_pay_amt = new DevExpress.XtraEditors.TextEdit();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      labelControl7 = new DevExpress.XtraEditors.LabelControl();
      labelControl8 = new DevExpress.XtraEditors.LabelControl();
      txt_totalPayOrder = new DevExpress.XtraEditors.TextEdit();
      labelControl11 = new DevExpress.XtraEditors.LabelControl();
      btn_thoat = new DevExpress.XtraEditors.SimpleButton();
      btn_Save = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(Txt_ExpID.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txt_PayCusAmt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
      groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(txt_totalPay.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txt_tol_pay_amt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txt_totalPayOrder.Properties)).BeginInit();
      SuspendLayout();
      // 
      // LabelControl9
      // 
      LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      LabelControl9.Location = new System.Drawing.Point(318, 48);
      LabelControl9.Name = "LabelControl9";
      LabelControl9.Size = new System.Drawing.Size(64, 14);
      LabelControl9.TabIndex = 0;
      LabelControl9.Text = "Khách hàng";
      // 
      // Lbl_ExpName
      // 
      Lbl_ExpName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
      Lbl_ExpName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
      Lbl_ExpName.Appearance.BorderColor = System.Drawing.Color.White;
      Lbl_ExpName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      Lbl_ExpName.Appearance.ForeColor = System.Drawing.Color.Black;
      Lbl_ExpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      Lbl_ExpName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      Lbl_ExpName.Location = new System.Drawing.Point(464, 45);
      Lbl_ExpName.Name = "Lbl_ExpName";
      Lbl_ExpName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      Lbl_ExpName.Size = new System.Drawing.Size(202, 22);
      Lbl_ExpName.TabIndex = 2;
      // 
      // Txt_ExpID
      // 
      Txt_ExpID.EditValue = "";
      Txt_ExpID.Enabled = false;
      Txt_ExpID.EnterMoveNextControl = true;
      Txt_ExpID.Location = new System.Drawing.Point(387, 45);
      Txt_ExpID.Name = "Txt_ExpID";
      Txt_ExpID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      Txt_ExpID.Properties.Appearance.Options.UseFont = true;
      Txt_ExpID.Properties.MaxLength = 5;
      Txt_ExpID.Size = new System.Drawing.Size(75, 20);
      Txt_ExpID.TabIndex = 1;
      Txt_ExpID.TabStop = false;
      Txt_ExpID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      Txt_ExpID.EditValueChanged += new System.EventHandler(this.Txt_ExpID_EditValueChanged);
      // 
      // labelControl16
      // 
      labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl16.Location = new System.Drawing.Point(359, 192);
      labelControl16.Name = "labelControl16";
      labelControl16.Size = new System.Drawing.Size(20, 13);
      labelControl16.TabIndex = 5;
      labelControl16.Text = "VND";
      // 
      // txt_PayCusAmt
      // 
      txt_PayCusAmt.Location = new System.Drawing.Point(154, 182);
      txt_PayCusAmt.Name = "txt_PayCusAmt";
      txt_PayCusAmt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
      txt_PayCusAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
      txt_PayCusAmt.Properties.Appearance.Options.UseBackColor = true;
      txt_PayCusAmt.Properties.Appearance.Options.UseFont = true;
      txt_PayCusAmt.Properties.Appearance.Options.UseTextOptions = true;
      txt_PayCusAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_PayCusAmt.Properties.DisplayFormat.FormatString = "n0";
      txt_PayCusAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_PayCusAmt.Properties.EditFormat.FormatString = "n0";
      txt_PayCusAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_PayCusAmt.Properties.Mask.EditMask = "n0";
      txt_PayCusAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_PayCusAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
      txt_PayCusAmt.Properties.NullText = "0";
      txt_PayCusAmt.Size = new System.Drawing.Size(202, 30);
      txt_PayCusAmt.TabIndex = 0;
      txt_PayCusAmt.EditValueChanged += new System.EventHandler(this.txt_PayCusAmt_EditValueChanged);
      txt_PayCusAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PayCusAmt_KeyDown);
      // 
      // lbl_paycus
      // 
      lbl_paycus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      lbl_paycus.Location = new System.Drawing.Point(22, 193);
      lbl_paycus.Name = "lbl_paycus";
      lbl_paycus.Size = new System.Drawing.Size(111, 14);
      lbl_paycus.TabIndex = 3;
      lbl_paycus.Text = "Khách thanh toán";
      // 
      // groupControl1
      // 
      groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
      groupControl1.Controls.Add(labelControl3);
      groupControl1.Controls.Add(Lbl_ExpName);
      groupControl1.Controls.Add(LabelControl9);
      groupControl1.Controls.Add(Txt_ExpID);
      groupControl1.Location = new System.Drawing.Point(-310, -27);
      groupControl1.Name = "groupControl1";
      groupControl1.Size = new System.Drawing.Size(1114, 86);
      groupControl1.TabIndex = 504;
      // 
      // labelControl3
      // 
      labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl3.Location = new System.Drawing.Point(232, 45);
      labelControl3.Name = "labelControl3";
      labelControl3.Size = new System.Drawing.Size(57, 13);
      labelControl3.TabIndex = 0;
      labelControl3.Text = "Số giao dịch";
      // 
      // groupBox4
      // 
      groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      groupBox4.Location = new System.Drawing.Point(-239, 230);
      groupBox4.Name = "groupBox4";
      groupBox4.Size = new System.Drawing.Size(889, 5);
      groupBox4.TabIndex = 507;
      groupBox4.TabStop = false;
      // 
      // labelControl1
      // 
      labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      labelControl1.Location = new System.Drawing.Point(22, 83);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new System.Drawing.Size(85, 14);
      labelControl1.TabIndex = 2;
      labelControl1.Text = "Tổng tiền hàng";
      // 
      // labelControl2
      // 
      labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl2.Location = new System.Drawing.Point(359, 83);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(20, 13);
      labelControl2.TabIndex = 4;
      labelControl2.Text = "VND";
      // 
      // txt_totalPay
      // 
      txt_totalPay.Enabled = false;
      txt_totalPay.Location = new System.Drawing.Point(154, 73);
      txt_totalPay.Name = "txt_totalPay";
      txt_totalPay.Properties.Appearance.BackColor = System.Drawing.Color.White;
      txt_totalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
      txt_totalPay.Properties.Appearance.Options.UseBackColor = true;
      txt_totalPay.Properties.Appearance.Options.UseFont = true;
      txt_totalPay.Properties.Appearance.Options.UseTextOptions = true;
      txt_totalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_totalPay.Properties.DisplayFormat.FormatString = "n0";
      txt_totalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_totalPay.Properties.EditFormat.FormatString = "n0";
      txt_totalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_totalPay.Properties.Mask.EditMask = "n0";
      txt_totalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_totalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
      txt_totalPay.Properties.NullText = "0";
      txt_totalPay.Size = new System.Drawing.Size(202, 30);
      txt_totalPay.TabIndex = 1;
      txt_totalPay.EditValueChanged += new System.EventHandler(this.txt_totalPay_EditValueChanged);
      // 
      // labelControl4
      // 
      labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl4.Location = new System.Drawing.Point(10, 254);
      labelControl4.Name = "labelControl4";
      labelControl4.Size = new System.Drawing.Size(268, 13);
      labelControl4.TabIndex = 508;
      labelControl4.Text = "Nhập số tiền khách thanh toán -> Enter hoặc click \"Lưu\"";
      // 
      // txt_tol_pay_amt
      // 
      txt_tol_pay_amt.Enabled = false;
      txt_tol_pay_amt.Location = new System.Drawing.Point(154, 147);
      txt_tol_pay_amt.Name = "txt_tol_pay_amt";
      txt_tol_pay_amt.Properties.Appearance.BackColor = System.Drawing.Color.White;
      txt_tol_pay_amt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
      txt_tol_pay_amt.Properties.Appearance.Options.UseBackColor = true;
      txt_tol_pay_amt.Properties.Appearance.Options.UseFont = true;
      txt_tol_pay_amt.Properties.Appearance.Options.UseTextOptions = true;
      txt_tol_pay_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_tol_pay_amt.Properties.DisplayFormat.FormatString = "n0";
      txt_tol_pay_amt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_tol_pay_amt.Properties.EditFormat.FormatString = "n0";
      txt_tol_pay_amt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_tol_pay_amt.Properties.Mask.EditMask = "n0";
      txt_tol_pay_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_tol_pay_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
      txt_tol_pay_amt.Properties.NullText = "0";
      txt_tol_pay_amt.Size = new System.Drawing.Size(202, 30);
      txt_tol_pay_amt.TabIndex = 509;
      // 
      // labelControl6
      // 
      labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl6.Location = new System.Drawing.Point(359, 157);
      labelControl6.Name = "labelControl6";
      labelControl6.Size = new System.Drawing.Size(20, 13);
      labelControl6.TabIndex = 511;
      labelControl6.Text = "VND";
      // 
      // labelControl7
      // 
      labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      labelControl7.Location = new System.Drawing.Point(22, 158);
      labelControl7.Name = "labelControl7";
      labelControl7.Size = new System.Drawing.Size(117, 14);
      labelControl7.TabIndex = 510;
      labelControl7.Text = "Tổng cần thanh toán";
      // 
      // labelControl8
      // 
      labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
      labelControl8.Location = new System.Drawing.Point(26, 117);
      labelControl8.Name = "labelControl8";
      labelControl8.Size = new System.Drawing.Size(53, 14);
      labelControl8.TabIndex = 515;
      labelControl8.Text = "Đặt trước";
      // 
      // txt_totalPayOrder
      // 
      txt_totalPayOrder.Enabled = false;
      txt_totalPayOrder.Location = new System.Drawing.Point(154, 109);
      txt_totalPayOrder.Name = "txt_totalPayOrder";
      txt_totalPayOrder.Properties.Appearance.BackColor = System.Drawing.Color.White;
      txt_totalPayOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
      txt_totalPayOrder.Properties.Appearance.Options.UseBackColor = true;
      txt_totalPayOrder.Properties.Appearance.Options.UseFont = true;
      txt_totalPayOrder.Properties.Appearance.Options.UseTextOptions = true;
      txt_totalPayOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      txt_totalPayOrder.Properties.DisplayFormat.FormatString = "n0";
      txt_totalPayOrder.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_totalPayOrder.Properties.EditFormat.FormatString = "n0";
      txt_totalPayOrder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txt_totalPayOrder.Properties.Mask.EditMask = "n0";
      txt_totalPayOrder.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txt_totalPayOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
      txt_totalPayOrder.Properties.NullText = "0";
      txt_totalPayOrder.Size = new System.Drawing.Size(202, 30);
      txt_totalPayOrder.TabIndex = 516;
      // 
      // labelControl11
      // 
      labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      labelControl11.Location = new System.Drawing.Point(359, 117);
      labelControl11.Name = "labelControl11";
      labelControl11.Size = new System.Drawing.Size(20, 13);
      labelControl11.TabIndex = 517;
      labelControl11.Text = "VND";
      // 
      // btn_thoat
      // 
      btn_thoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btn_thoat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      btn_thoat.Appearance.Options.UseFont = true;
      btn_thoat.Image = global::JaldeZa.Properties.Resources.shutdown;
      btn_thoat.ImageIndex = 0;
      btn_thoat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      btn_thoat.Location = new System.Drawing.Point(396, 241);
      btn_thoat.Name = "btn_thoat";
      btn_thoat.Size = new System.Drawing.Size(83, 33);
      btn_thoat.TabIndex = 9;
      btn_thoat.Text = "Thoát";
      btn_thoat.ToolTip = "Đóng Form";
      btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
      // 
      // btn_Save
      // 
      btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
      btn_Save.Location = new System.Drawing.Point(299, 241);
      btn_Save.Name = "btn_Save";
      btn_Save.Size = new System.Drawing.Size(96, 33);
      btn_Save.TabIndex = 8;
      btn_Save.Text = "&Lưu";
      btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
      // 
      // FrmPayCusOrder
      // 
      Appearance.Options.UseFont = true;
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(493, 281);
      Controls.Add(labelControl11);
      Controls.Add(txt_totalPayOrder);
      Controls.Add(labelControl8);
      Controls.Add(txt_tol_pay_amt);
      Controls.Add(labelControl6);
      Controls.Add(labelControl7);
      Controls.Add(labelControl4);
      Controls.Add(txt_totalPay);
      Controls.Add(btn_thoat);
      Controls.Add(labelControl2);
      Controls.Add(labelControl1);
      Controls.Add(groupBox4);
      Controls.Add(groupControl1);
      Controls.Add(labelControl16);
      Controls.Add(txt_PayCusAmt);
      Controls.Add(lbl_paycus);
      Controls.Add(btn_Save);
      Font = new System.Drawing.Font("Tahoma", 9F);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      MaximizeBox = false;
      Name = "FrmPayCusOrder";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Thanh toán tiền hàng";
      ((System.ComponentModel.ISupportInitialize)(Txt_ExpID.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txt_PayCusAmt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
      groupControl1.ResumeLayout(false);
      groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(txt_totalPay.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txt_tol_pay_amt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txt_totalPayOrder.Properties)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
    }
}
