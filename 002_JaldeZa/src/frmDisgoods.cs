/*
 * A WinForms dialog that sets a per-item discount, as a percent or a cash amount, for one goods,
 * unit and size combination held in a caller-supplied DataTable. The constructor looks up any
 * matching row through BOObject.AddGridCheck and preloads both editors from it. The on-screen
 * digit and Back buttons edit whichever editor m_editing points at, and typing in one editor
 * zeroes the other. Pressing Enter in either editor, or the save button, runs Exists, which checks
 * the values against system limits, writes the row and closes the form. Escape closes the form
 * without writing anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public class frmDisgoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's table itself, not a copy; rows added or changed here are visible to the
        /// caller once the form closes.
        /// </summary>
        private DataTable _tb = null;
        /// <summary>
        /// The editor that keypad digits and Back act on. The Enter handlers below set it, and the
        /// constructor may point it at the amount editor.
        /// </summary>
        private TextEdit m_editing = null;
        private System.ComponentModel.IContainer components = null;

        public frmDisgoods(DataTable tb, string _title,string _goods_id, string _sizes, string _piceunit)
        {
            InitializeComponent();
            m_editing = txt_disper;
            txt_disper.Enter += delegate { m_editing = txt_disper; };
            txt_disamt.Enter += delegate { m_editing = txt_disamt; };
            this.Text = _title;
            _tb = tb;
            txt_goodsid.Text = _goods_id;
            lbl_unit.Text = _piceunit;
            lbl_sizes.Text = _sizes;
            cControlUI.FocusedControl(this);
            double m_per = 0;
            double m_amt = 0;
            // This lookup passes an empty timeout, while Exists passes the trimmed text of
            // txt_timeout.
            DataRow[] dr = BOObject.AddGridCheck(_tb, _goods_id, _piceunit, _sizes, string.Empty);
            if (dr != null && dr.Length > 0)
            {
                m_per = MyConvert.CVDouble(dr[0]["dis_percent"]);
                m_amt = MyConvert.CVDouble(dr[0]["dis_amt"]);
            }            
            txt_disper.Text = m_per.ToString();
            txt_disamt.Text = m_amt.ToString();
            // When an existing row has a cash discount, the amount editor comes first in tab order
            // and takes keypad input. For example, dis_amt 5000 makes the amount editor the
            // starting target.
            if (m_amt > 0)
            {
                txt_disamt.TabIndex = 0;
                txt_disper.TabIndex = 1;
                m_editing = txt_disamt;
            }
        }

        private void frmDisAllgoods_Load(object sender, EventArgs e)
        {         

        }

        /// <summary>
        /// InitializeComponent wires both discount editors to this handler, so Enter in either one
        /// saves.
        /// </summary>
        private void txt_disper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Exists();                
            }
        }

        /// <summary>
        /// If the goods id or unit check fails, the form closes without saving. If a value exceeds
        /// its limit from the system variables, a message is shown and the form stays open; for
        /// example, with a limit of 10, entering 15 percent changes nothing. Otherwise any matching
        /// row is deleted, looked up again, then updated if still returned or added as a new row.
        /// Any exception inside this block is ignored and the form still closes.
        /// </summary>
        private void Exists()
        {
            double m_Amt = MyConvert.CVDouble(txt_disamt.EditValue);
            double m_per = MyConvert.CVDouble(txt_disper.EditValue);
            string m_goodsid = txt_goodsid.Text.Trim();
            string m_timeout = txt_timeout.Text.Trim();
            string m_sizes = lbl_sizes.Text.Trim();
            if (!BOObject.CheckNullTextBox(txt_goodsid, "Không có mặt hàng để chiết khấu")) { this.Close(); return; }
            if (!BOObject.CheckNullLabelControl(lbl_unit, txt_goodsid, "Mặt hàng không có đơn vị tính")) { this.Close(); return; }
            string m_piceunit = lbl_unit.Text.Trim();
            try
            {
                double m_disper = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disper_one"));
                double m_disamt = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disamt_one"));
                if (m_per > m_disper)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa % " + m_disper);
                    return;
                }
                if (m_Amt > m_disamt)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa số tiền " + m_disamt);
                    return;
                }
                //Xóa đi nếu có dòng dữ liệu
                try
                {
                    // When no row matches, indexing the result throws and the empty catch skips
                    // the delete.
                    BOObject.AddGridCheck(_tb, m_goodsid, m_piceunit, m_sizes, m_timeout)[0].Delete();
                }
                catch
                {
                }
                DataRow[] dr = BOObject.AddGridCheck(_tb, m_goodsid, m_piceunit, m_sizes, m_timeout);
                if (dr != null && dr.Length > 0)
                {
                    dr[0]["dis_amt"] = m_Amt;
                    dr[0]["dis_percent"] = m_per;
                }
                else
                {
                    DataRow tr = _tb.NewRow();
                    tr["goods_id"] = m_goodsid;
                    tr["sizes"] = m_sizes;
                    tr["timeout"] = m_timeout;
                    tr["piceunit"] = m_piceunit;
                    tr["dis_amt"] = m_Amt;
                    tr["dis_percent"] = m_per;                    
                    _tb.Rows.Add(tr);
                }                
            }
            catch (Exception )
            {
                
            }
            this.Close();
        }

        private void frmDisgoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The IsEditorActive check limits the zeroing to user edits. When code sets Text, as in
        /// the constructor or the clear button, this handler leaves the other editor alone. Setting
        /// the amount to "0" from here also does not clear the percent back, because the amount
        /// editor is not active.
        /// </summary>
        private void txt_disper_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_disper.IsEditorActive)
                txt_disamt.Text = "0";
        }

        private void txt_disamt_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_disamt.IsEditorActive)
                txt_disper.Text = "0";
        }


        private void btn_0_Click(object sender, EventArgs e)
        {
            bindText(btn_0.Text);
        }

        private void btn_01_Click(object sender, EventArgs e)
        {
            bindText(btn_01.Text);
        }

        private void btn_2_Click(object sender, EventArgs e)
        {
            bindText(btn_2.Text);
        }

        private void btn_3_Click(object sender, EventArgs e)
        {
            bindText(btn_3.Text);
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            bindText(btn_4.Text);
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            bindText(btn_5.Text);
        }

        private void btn_6_Click(object sender, EventArgs e)
        {
            bindText(btn_6.Text);
        }

        private void btn_7_Click(object sender, EventArgs e)
        {
            bindText(btn_7.Text);
        }

        private void btn_8_Click(object sender, EventArgs e)
        {
            bindText(btn_8.Text);
        }

        private void btn_9_Click(object sender, EventArgs e)
        {
            bindText(btn_9.Text);
        }

        /// <summary>
        /// Moving focus to the percent editor also re-points m_editing through its Enter handler.
        /// </summary>
        private void btl_clear_Click(object sender, EventArgs e)
        {
            txt_disamt.Text = "0";
            txt_disper.Text = "0";
            txt_disper.Focus();
        }

        /// <summary>
        /// Removes the last character of the target editor only if Focus() succeeds. With empty
        /// text, Substring throws, and the catch turns the press into a no-op.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_editing == txt_disper && txt_disper.Focus())
                {
                    string fmony = txt_disper.Text;
                    txt_disper.Text = fmony.Substring(0, fmony.Length - 1);
                    txt_disper.Focus();
                }
                if (m_editing == txt_disamt && txt_disamt.Focus())
                {
                    string fmony = txt_disamt.Text;
                    txt_disamt.Text = fmony.Substring(0, fmony.Length - 1);
                    txt_disamt.Focus();
                }
            }
            catch
            {
                return;
            }
        }


        /// <summary>
        /// The save button runs the same path as Enter. Its DialogResult is set to Cancel in
        /// InitializeComponent.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
           Exists();
        }

        /// <summary>
        /// Appends the digit only if Focus() on the target succeeds. The percent editor appends to
        /// its EditValue, while the amount editor appends to its Text. Both editors use numeric
        /// masks, "p1" for percent and "n0" for amount.
        /// </summary>
        private void bindText(string _text)
        {
            if (m_editing == txt_disper && txt_disper.Focus())
            {
                txt_disper.Text = txt_disper.EditValue + _text;
                txt_disper.Focus();
            }
            if (m_editing == txt_disamt && txt_disamt.Focus())
            {
                txt_disamt.Text= txt_disamt.Text+_text ;
                txt_disamt.Focus();
            }            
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
        /// KeyPreview is set so that the form's KeyDown sees Escape whichever control has focus.
        /// The goods id and timeout editors are disabled and out of tab order, so only code fills
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_disper = new DevExpress.XtraEditors.TextEdit();
            this.txt_disamt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_goodsid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_unit = new DevExpress.XtraEditors.LabelControl();
            this.lbl_sizes = new DevExpress.XtraEditors.LabelControl();
            this.txt_timeout = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodsid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_disper
            // 
            this.txt_disper.EditValue = "0";
            this.txt_disper.Location = new System.Drawing.Point(189, 63);
            this.txt_disper.Name = "txt_disper";
            this.txt_disper.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_disper.Properties.Appearance.Options.UseFont = true;
            this.txt_disper.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disper.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disper.Properties.DisplayFormat.FormatString = "p1";
            this.txt_disper.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disper.Properties.EditFormat.FormatString = "p1";
            this.txt_disper.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disper.Properties.Mask.EditMask = "p1";
            this.txt_disper.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disper.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_disper.Properties.NullText = "0";
            this.txt_disper.Size = new System.Drawing.Size(163, 32);
            this.txt_disper.TabIndex = 0;
            this.txt_disper.EditValueChanged += new System.EventHandler(this.txt_disper_EditValueChanged);
            this.txt_disper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_disper_KeyDown);
            // 
            // txt_disamt
            // 
            this.txt_disamt.Location = new System.Drawing.Point(189, 100);
            this.txt_disamt.Name = "txt_disamt";
            this.txt_disamt.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_disamt.Properties.Appearance.Options.UseFont = true;
            this.txt_disamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disamt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_disamt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.EditFormat.FormatString = "n0";
            this.txt_disamt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.Mask.EditMask = "n0";
            this.txt_disamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_disamt.Properties.NullText = "0";
            this.txt_disamt.Size = new System.Drawing.Size(163, 32);
            this.txt_disamt.TabIndex = 1;
            this.txt_disamt.EditValueChanged += new System.EventHandler(this.txt_disamt_EditValueChanged);
            this.txt_disamt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_disper_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 517;
            this.labelControl2.Text = "Chiết khấu %";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(88, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 518;
            this.labelControl1.Text = "Chiết khấu tiền mặt";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(186, 138);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(166, 13);
            this.labelControl3.TabIndex = 519;
            this.labelControl3.Text = "Ấn Tab chuyển đổi kiểu  chiết khấu";
            // 
            // txt_goodsid
            // 
            this.txt_goodsid.Enabled = false;
            this.txt_goodsid.EnterMoveNextControl = true;
            this.txt_goodsid.Location = new System.Drawing.Point(62, 12);
            this.txt_goodsid.Name = "txt_goodsid";
            this.txt_goodsid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_goodsid.Properties.Mask.EditMask = "[a-zA-Z0-9\\\\s]+";
            this.txt_goodsid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_goodsid.Properties.MaxLength = 15;
            this.txt_goodsid.Size = new System.Drawing.Size(121, 20);
            this.txt_goodsid.TabIndex = 521;
            this.txt_goodsid.TabStop = false;
            this.txt_goodsid.ToolTip = "Nhấn phím ( F5 ) tìm mã hàng";
            this.txt_goodsid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(15, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 520;
            this.labelControl5.Text = "Mã hàng";
            // 
            // lbl_unit
            // 
            this.lbl_unit.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_unit.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_unit.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_unit.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_unit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_unit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_unit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_unit.Location = new System.Drawing.Point(189, 12);
            this.lbl_unit.Name = "lbl_unit";
            this.lbl_unit.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_unit.Size = new System.Drawing.Size(71, 20);
            this.lbl_unit.TabIndex = 526;
            // 
            // lbl_sizes
            // 
            this.lbl_sizes.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_sizes.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_sizes.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_sizes.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sizes.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_sizes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_sizes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_sizes.Location = new System.Drawing.Point(266, 12);
            this.lbl_sizes.Name = "lbl_sizes";
            this.lbl_sizes.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_sizes.Size = new System.Drawing.Size(86, 20);
            this.lbl_sizes.TabIndex = 527;
            // 
            // txt_timeout
            // 
            this.txt_timeout.EditValue = "";
            this.txt_timeout.Enabled = false;
            this.txt_timeout.Location = new System.Drawing.Point(189, 37);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_timeout.Properties.Appearance.Options.UseFont = true;
            this.txt_timeout.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_timeout.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_timeout.Properties.DisplayFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_timeout.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_timeout.Properties.EditFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_timeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_timeout.Properties.Mask.EditMask = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_timeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_timeout.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_timeout.Size = new System.Drawing.Size(163, 20);
            this.txt_timeout.TabIndex = 528;
            this.txt_timeout.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_Exit);
            this.groupBox1.Controls.Add(this.btn_del);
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
            this.groupBox1.Location = new System.Drawing.Point(358, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 129);
            this.groupBox1.TabIndex = 529;
            this.groupBox1.TabStop = false;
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
            // frmDisgoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 220);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_timeout);
            this.Controls.Add(this.lbl_sizes);
            this.Controls.Add(this.lbl_unit);
            this.Controls.Add(this.txt_goodsid);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_disamt);
            this.Controls.Add(this.txt_disper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmDisgoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chiết khấu trên mặt hàng cho khách hàng";
            this.Load += new System.EventHandler(this.frmDisAllgoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisgoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodsid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public TextEdit txt_goodsid;
        internal TextEdit txt_disper;
        internal TextEdit txt_disamt;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        internal LabelControl lbl_unit;
        internal LabelControl lbl_sizes; 
        private TextEdit txt_timeout;
        private System.Windows.Forms.GroupBox groupBox1;
        private SimpleButton btn_Exit;
        private SimpleButton btn_del;
        private SimpleButton btl_clear;
        private SimpleButton btn_4;
        private SimpleButton btn_9;
        private SimpleButton btn_8;
        private SimpleButton btn_7;
        private SimpleButton btn_6;
        private SimpleButton btn_5;
        private SimpleButton btn_3;
        private SimpleButton btn_2;
        private SimpleButton btn_01;
        private SimpleButton btn_0;        
    }
}
