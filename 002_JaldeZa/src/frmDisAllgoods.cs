/*
 * Edits one discount for all goods, either a percentage or a cash amount, through a small dialog
 * that reads and writes a DataTable supplied by the caller. Load fills both boxes from the table's
 * first row. Typing in one box zeroes the other, and the keypad, Back and C buttons act on
 * whichever box was entered last. Return in either box, or the save button, runs Exists, which
 * checks both values against system-wide limits and, when they pass, replaces the table's rows
 * with a single row before closing. Escape closes without touching the table.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    public class frmDisAllgoods : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraEditors.TextEdit txt_disamt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_disper;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraEditors.SimpleButton btl_clear;
        private DevExpress.XtraEditors.SimpleButton btn_4;
        private DevExpress.XtraEditors.SimpleButton btn_9;
        private DevExpress.XtraEditors.SimpleButton btn_8;
        private DevExpress.XtraEditors.SimpleButton btn_7;
        private DevExpress.XtraEditors.SimpleButton btn_6;
        private DevExpress.XtraEditors.SimpleButton btn_5;
        private DevExpress.XtraEditors.SimpleButton btn_3;
        private DevExpress.XtraEditors.SimpleButton btn_2;
        private DevExpress.XtraEditors.SimpleButton btn_01;
        private DevExpress.XtraEditors.SimpleButton btn_0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The table reference is stored, so Exists writes its result straight into the caller's
        /// table. The percent box is the keypad target until another box is entered.
        /// </summary>
        public frmDisAllgoods(System.Data.DataTable tb, string _title)
        {
            this.InitializeComponent();
            m_editing = txt_disper;
            txt_disper.Enter += delegate { m_editing = txt_disper; };
            txt_disamt.Enter += delegate { m_editing = txt_disamt; };
            Text = _title;
            _tb = tb;
            cControlUI.FocusedControl(this);
            txt_disper.Focus();
            txt_disper.SelectAll();
        }
        private System.Data.DataTable _tb = null;
        /// <summary>
        /// This is the box that keypad digits and Back act on. The Enter handlers wired in the
        /// constructor update it.
        /// </summary>
        private TextEdit m_editing = null;
        /// <summary>
        /// Only row 0 is read, so an empty table leaves both boxes at 0. When a cash discount
        /// already exists, the amount box moves first in tab order and becomes the keypad target,
        /// so the kind of discount already saved is the one offered for editing.
        /// </summary>
        private void frmDisAllgoods_Load(object sender, EventArgs e)
        {
            double _disPercent = 0;
            double _disamt = 0;
            if (_tb.Rows.Count > 0)
            {
                _disPercent = MyConvert.CVDouble(_tb.Rows[0]["dis_percent"]);
                _disamt = MyConvert.CVDouble(_tb.Rows[0]["dis_amt"]);
            }
            txt_disper.Text = _disPercent.ToString();
            txt_disamt.Text = _disamt.ToString();
            if (_disamt > 0)
            {
                txt_disamt.TabIndex = 0;
                txt_disper.TabIndex = 1;
                m_editing = txt_disamt;
            }

        }

        /// <summary>
        /// Both boxes are wired to this handler in InitializeComponent, so Return in either one
        /// runs the check-and-save path.
        /// </summary>
        private void txt_disper_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Exists();
            }
        }
        /// <summary>
        /// The percent is checked before the amount, so if both exceed their limits only the
        /// percent message shows. A refused value returns before Close, which leaves the dialog
        /// open. For example, a limit of 10 and an entry of 12 shows the message, keeps the dialog
        /// open and keeps the old row.
        /// </summary>
        private void Exists()
        {
            double value = MyConvert.CVDouble(txt_disamt.EditValue);
            double per = MyConvert.CVDouble(txt_disper.EditValue);
            try
            {
                double _disper = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disper_all"));
                double _disamoutn = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disamt_all"));
                if (per > _disper)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa % " + _disper);
                    return;
                }
                if (value > _disamoutn)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa số tiền " + _disamoutn);
                    return;
                }
                // The table is emptied only once the limits pass, so a refused value keeps the
                // discount that was there.
                _tb.Rows.Clear();
                DataRow row = _tb.NewRow();
                row["dis_amt"] = value;
                row["dis_percent"] = per;
                _tb.Rows.Add(row);
            }
            catch (Exception)
            { }
            // Close runs after the catch as well, so an exception while reading limits or adding
            // the row still closes the dialog.
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// text box has focus. It closes without writing the table.
        /// </summary>
        private void frmDisAllgoods_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The keypad appends the digit to the box last entered.
        /// </summary>
        private void bindText(string _text)
        {
            // Nothing is added unless Focus() succeeds. The percent box appends the digit to the
            // string form of EditValue, while the amount box appends to Text. So with an EditValue
            // of 5 and key 3, the percent box becomes 53.
            if (m_editing == txt_disper && txt_disper.Focus())
            {
                txt_disper.Text = txt_disper.EditValue + _text;
                txt_disper.Focus();
            }

            if (m_editing == txt_disamt && txt_disamt.Focus())
            {
                txt_disamt.Text = txt_disamt.Text + _text;
                txt_disamt.Focus();
            }
        }

        /// <summary>
        /// IsEditorActive holds for the box the user is editing, so typing there zeroes the other
        /// box. That programmatic set does not zero this box in turn, because the other box is not
        /// active.
        /// </summary>
        private void txt_disamt_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_disamt.IsEditorActive) txt_disper.Text = "0";
        }

        private void txt_disper_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_disper.IsEditorActive) txt_disamt.Text = "0";
        }

        private void btn_0_Click(object sender, System.EventArgs e)
        {
            bindText(btn_0.Text);
        }

        private void btn_01_Click(object sender, System.EventArgs e)
        {
            bindText(btn_01.Text);
        }

        private void btn_2_Click(object sender, System.EventArgs e)
        {
            bindText(btn_2.Text);
        }

        private void btn_3_Click(object sender, System.EventArgs e)
        {
            bindText(btn_3.Text);
        }

        private void btn_4_Click(object sender, System.EventArgs e)
        {
            bindText(btn_4.Text);
        }

        private void btn_5_Click(object sender, System.EventArgs e)
        {
            bindText(btn_5.Text);
        }

        private void btn_6_Click(object sender, System.EventArgs e)
        {
            bindText(btn_6.Text);
        }

        private void btn_7_Click(object sender, System.EventArgs e)
        {
            bindText(btn_7.Text);
        }

        private void btn_8_Click(object sender, System.EventArgs e)
        {
            bindText(btn_8.Text);
        }

        private void btn_9_Click(object sender, System.EventArgs e)
        {
            bindText(btn_9.Text);
        }

        /// <summary>
        /// This handler does not set m_editing itself. The percent box's Enter handler updates it
        /// when focus moves there.
        /// </summary>
        private void btl_clear_Click(object sender, System.EventArgs e)
        {
            txt_disamt.Text = "0";
            txt_disper.Text = "0";
            txt_disper.Focus();
        }

        /// <summary>
        /// On an empty box, Substring gets a length of -1 and throws, and the empty catch leaves
        /// the text unchanged.
        /// </summary>
        private void btn_del_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the box last entered loses a character.
                if (m_editing == txt_disper && txt_disper.Focus())
                {
                    string temp = txt_disper.Text;
                    txt_disper.Text = temp.Substring(0, temp.Length - 1);
                    txt_disper.Focus();
                }
                if (m_editing == txt_disamt && txt_disamt.Focus())
                {
                    string temp = txt_disamt.Text;
                    txt_disamt.Text = temp.Substring(0, temp.Length - 1);
                    txt_disamt.Focus();
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Despite its name, this button runs the same check-and-save path as Return rather than a
        /// plain close.
        /// </summary>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            Exists();
        }
        /// <summary>
        /// When disposing, this releases the designer components first and then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The keypad group starts hidden, the amount box shows whole numbers
        /// through the n0 format and the percent box uses p1.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_disamt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_disper = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btl_clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_9 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_01 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_0 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_disamt
            // 
            this.txt_disamt.Location = new System.Drawing.Point(114, 56);
            this.txt_disamt.Name = "txt_disamt";
            this.txt_disamt.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_disamt.Properties.Appearance.Options.UseFont = true;
            this.txt_disamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_disamt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_disamt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.EditFormat.FormatString = "n0";
            this.txt_disamt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.Mask.EditMask = "n0";
            this.txt_disamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_disamt.Properties.NullText = "0";
            this.txt_disamt.Size = new System.Drawing.Size(156, 32);
            this.txt_disamt.TabIndex = 1;
            this.txt_disamt.EditValueChanged += new System.EventHandler(this.txt_disamt_EditValueChanged);
            this.txt_disamt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_disper_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 520;
            this.labelControl1.Text = "Chiết khấu tiền mặt";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 519;
            this.labelControl2.Text = "Chiết khấu %";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(69, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(166, 13);
            this.labelControl3.TabIndex = 521;
            this.labelControl3.Text = "Ấn Tab chuyển đổi kiểu  chiết khấu";
            // 
            // txt_disper
            // 
            this.txt_disper.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_disper.Location = new System.Drawing.Point(114, 20);
            this.txt_disper.Name = "txt_disper";
            this.txt_disper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_disper.Properties.Appearance.Options.UseFont = true;
            this.txt_disper.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disper.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_disper.Properties.DisplayFormat.FormatString = "p1";
            this.txt_disper.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disper.Properties.EditFormat.FormatString = "p1";
            this.txt_disper.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disper.Properties.Mask.EditMask = "p1";
            this.txt_disper.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disper.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_disper.Size = new System.Drawing.Size(156, 32);
            this.txt_disper.TabIndex = 0;
            this.txt_disper.EditValueChanged += new System.EventHandler(this.txt_disper_EditValueChanged);
            this.txt_disper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_disper_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_Exit);
            this.groupBox1.Controls.Add(this.btn_del);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.btl_clear);
            this.groupBox1.Controls.Add(this.btn_4);
            this.groupBox1.Controls.Add(this.btn_9);
            this.groupBox1.Controls.Add(this.btn_8);
            this.groupBox1.Controls.Add(this.btn_7);
            this.groupBox1.Controls.Add(this.btn_6);
            this.groupBox1.Controls.Add(this.btn_5);
            this.groupBox1.Controls.Add(this.btn_3);
            this.groupBox1.Controls.Add(this.btn_2);
            this.groupBox1.Controls.Add(this.btn_01);
            this.groupBox1.Controls.Add(this.btn_0);
            this.groupBox1.Location = new System.Drawing.Point(35, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 129);
            this.groupBox1.TabIndex = 522;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Exit.Location = new System.Drawing.Point(142, 94);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(84, 29);
            this.btn_Exit.TabIndex = 15;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Text = "Lưu";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_del
            // 
            this.btn_del.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btn_del.Appearance.Options.UseFont = true;
            this.btn_del.Image = global::JaldeZa.Properties.Resources.Cancel;
            this.btn_del.Location = new System.Drawing.Point(51, 94);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(84, 31);
            this.btn_del.TabIndex = 12;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "Back";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btl_clear
            // 
            this.btl_clear.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btl_clear.Appearance.Options.UseFont = true;
            this.btl_clear.Location = new System.Drawing.Point(7, 94);
            this.btl_clear.Name = "btl_clear";
            this.btl_clear.Size = new System.Drawing.Size(39, 31);
            this.btl_clear.TabIndex = 11;
            this.btl_clear.TabStop = false;
            this.btl_clear.Text = "C";
            this.btl_clear.Click += new System.EventHandler(this.btl_clear_Click);
            // 
            // btn_4
            // 
            this.btn_4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_4.Appearance.Options.UseFont = true;
            this.btn_4.Location = new System.Drawing.Point(187, 20);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(39, 31);
            this.btn_4.TabIndex = 10;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "4";
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // btn_9
            // 
            this.btn_9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_9.Appearance.Options.UseFont = true;
            this.btn_9.Location = new System.Drawing.Point(186, 57);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(39, 31);
            this.btn_9.TabIndex = 9;
            this.btn_9.TabStop = false;
            this.btn_9.Text = "9";
            this.btn_9.Click += new System.EventHandler(this.btn_9_Click);
            // 
            // btn_8
            // 
            this.btn_8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_8.Appearance.Options.UseFont = true;
            this.btn_8.Location = new System.Drawing.Point(141, 57);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(39, 31);
            this.btn_8.TabIndex = 7;
            this.btn_8.TabStop = false;
            this.btn_8.Text = "8";
            this.btn_8.Click += new System.EventHandler(this.btn_8_Click);
            // 
            // btn_7
            // 
            this.btn_7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_7.Appearance.Options.UseFont = true;
            this.btn_7.Location = new System.Drawing.Point(96, 57);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(39, 31);
            this.btn_7.TabIndex = 6;
            this.btn_7.TabStop = false;
            this.btn_7.Text = "7";
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);
            // 
            // btn_6
            // 
            this.btn_6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_6.Appearance.Options.UseFont = true;
            this.btn_6.Location = new System.Drawing.Point(51, 57);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(39, 31);
            this.btn_6.TabIndex = 5;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "6";
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_5
            // 
            this.btn_5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_5.Appearance.Options.UseFont = true;
            this.btn_5.Location = new System.Drawing.Point(7, 57);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(39, 31);
            this.btn_5.TabIndex = 4;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "5";
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // btn_3
            // 
            this.btn_3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_3.Appearance.Options.UseFont = true;
            this.btn_3.Location = new System.Drawing.Point(141, 20);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(39, 31);
            this.btn_3.TabIndex = 3;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "3";
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // btn_2
            // 
            this.btn_2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_2.Appearance.Options.UseFont = true;
            this.btn_2.Location = new System.Drawing.Point(96, 20);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(39, 31);
            this.btn_2.TabIndex = 2;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "2";
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_01
            // 
            this.btn_01.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_01.Appearance.Options.UseFont = true;
            this.btn_01.Location = new System.Drawing.Point(51, 20);
            this.btn_01.Name = "btn_01";
            this.btn_01.Size = new System.Drawing.Size(39, 31);
            this.btn_01.TabIndex = 1;
            this.btn_01.TabStop = false;
            this.btn_01.Text = "1";
            this.btn_01.Click += new System.EventHandler(this.btn_01_Click);
            // 
            // btn_0
            // 
            this.btn_0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_0.Appearance.Options.UseFont = true;
            this.btn_0.Location = new System.Drawing.Point(7, 20);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(39, 31);
            this.btn_0.TabIndex = 0;
            this.btn_0.TabStop = false;
            this.btn_0.Text = "0";
            this.btn_0.Click += new System.EventHandler(this.btn_0_Click);
            // 
            // frmDisAllgoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 93);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_disper);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_disamt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmDisAllgoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giảm giá tất cả mặt hàng";
            this.Load += new System.EventHandler(this.frmDisAllgoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisAllgoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
