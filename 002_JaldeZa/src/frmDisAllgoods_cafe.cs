/*
 * Lets the user set one discount for a single table, either as a percent or as a cash amount, and
 * saves it to that table's row in tbltableinfo. The caller passes the table id and the window
 * title, and Load resets both editors to 0. Typing in either editor zeroes the other, so usually
 * only one kind of discount is non-zero. Pressing Enter in either editor checks both values
 * against limits read from system variables, writes both with one UPDATE and closes the form.
 * Escape closes it without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;

using DevExpress.XtraGrid.Views.Grid;

namespace JaldeZa
{
    /// <summary>
    /// Summary description for frmDisAllgoods.
    /// </summary>
    public class frmDisAllgoods_cafe : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraEditors.TextEdit txt_disamt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_disper;

     
        /// <summary>
        /// Stores the table id for the UPDATE run on Enter. InitializeComponent must run first
        /// because it creates the editors the rest of the form uses.
        /// </summary>
        public frmDisAllgoods_cafe(string tb, string _title)
        {
            InitializeComponent();
         
            this.Text = _title;
            _tb = tb;
            cControlUI.FocusedControl(this);

        }


        private void frmDisAllgoods_Load(object sender, System.EventArgs e)
        {

            double amt_percent = 0;
            double amt = 0;
            // Both editors start at 0 each time the form loads, whatever discount the table
            // already has.
            this.txt_disper.Text = amt_percent.ToString();
            this.txt_disamt.Text = amt.ToString();

            if (amt > 0) 
            {
                txt_disamt.TabIndex = 0;
                txt_disper.TabIndex = 1;
            }



        }

        #region Variable Declaration
        /// <summary>
        /// Id of the tbltableinfo row to update. A null id is matched as an empty string in the
        /// UPDATE.
        /// </summary>
        string _tb = null;
        #endregion

        /// <summary>
        /// Shared Enter handler for both text boxes. A value over a limit or a failed update keeps
        /// the form open; otherwise it closes.
        /// </summary>
        private void txt_disper_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // InitializeComponent wires the KeyDown of both editors to this handler, so Enter
            // saves from either field.
            if (e.KeyCode == Keys.Return)
            {
                // Both values are read and written together, so the UPDATE always sets both
                // columns, and the one the user did not type in is normally 0.
                double _amt = MyConvert.CVDouble(txt_disamt.EditValue);
                double _per = MyConvert.CVDouble(txt_disper.EditValue);
                try
                {
                    double max_okper = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disper_all"));
                    double max_okamt = MyConvert.CVDouble(cSystemLib.SysVarValue("m_disamt_all"));
                    // Example: with a limit of 10, entering 15 shows the message and returns.
                    // Nothing is written and the form stays open for correction.
                    if (_per > max_okper)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa % " + max_okper);
                        return;
                    }
                    if (_amt > max_okamt)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mức cho phép chiết khấu tối đa số tiền " + max_okamt);
                        return;
                    }
                    // Single quotes in the id are doubled so the id stays one SQL string literal.
                    string _safe_tb = (this._tb ?? "").Replace("'", "''");
                    // Invariant culture keeps the dot as the decimal separator. A value of 12.5 is
                    // written as 12.5 and not as 12,5 under a comma culture.
                    DataAccess.MyExecuteNonQuery("update tbltableinfo set dis_amt = " + _amt.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", dis_percent =" + _per.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where id ='" + _safe_tb + "'");
                }
                catch (System.Exception ex)
                {
                    // Any failure, whether reading the limits or running the UPDATE, is shown to
                    // the user and the form stays open without closing.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    return;
                }
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler whichever editor has focus, and the
        /// form closes without saving.
        /// </summary>
        private void frmDisAllgoods_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            
        }
  
        private void bindText(string _text)
        {
            if (txt_disper.Focus())
            {
               string a = this.txt_disper.EditValue + _text;
               
                this.txt_disper.Text = this.txt_disper.EditValue + _text;
                
                txt_disper.Focus();

            }


            if (txt_disamt.Focus())
            {
                this.txt_disamt.Text = this.txt_disamt.Text + _text;
                txt_disamt.Focus();
            }
        }

        private void btl_clear_Click(object sender, System.EventArgs e)
        {
            if (txt_disper.Focus())
            {
                this.txt_disper.Text = "0";
                this.txt_disper.Focus();
            }

            if (txt_disamt.Focus())
            {
                this.txt_disamt.Text = "0";
                this.txt_disamt.Focus();
            }
        }

        private void btn_del_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txt_disper.Focus())
                {
                    string s = this.txt_disper.Text;
                    // On an empty field Substring throws, and the empty catch below leaves the
                    // text as it was.
                    this.txt_disper.Text = s.Substring(0, s.Length - 1);
                    this.txt_disper.Focus();

                }

                if (txt_disamt.Focus())
                {
                    string s = this.txt_disamt.Text;
                    this.txt_disamt.Text = s.Substring(0, s.Length - 1);
                    this.txt_disamt.Focus();
                }
            }
            catch
            {
            }
        }

        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            
            
        }

        private void txt_disamt_EditValueChanged(object sender, System.EventArgs e)
        {
            // The IsEditorActive check limits this to edits made by the user. When the other
            // editor's handler sets this one to 0 in code, this editor is not active, so it does
            // not zero that editor back and no loop starts.
            if (txt_disamt.IsEditorActive)
                this.txt_disper.Text = "0";
        }

        private void txt_disper_EditValueChanged(object sender, System.EventArgs e)
        {
            if (txt_disper.IsEditorActive)
                this.txt_disamt.Text = "0";

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
        if( disposing )
        {
        if(components != null)
        {
        components.Dispose();
        }
        }
        base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.txt_disamt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_disper = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).BeginInit();
            this.SuspendLayout();
 
            this.txt_disamt.Location = new System.Drawing.Point(114, 56);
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
            this.txt_disamt.Size = new System.Drawing.Size(156, 32);
            this.txt_disamt.TabIndex = 1;
            this.txt_disamt.EditValueChanged += new System.EventHandler(this.txt_disamt_EditValueChanged);
            this.txt_disamt.KeyDown += new KeyEventHandler(txt_disper_KeyDown);

            this.labelControl1.Location = new System.Drawing.Point(12, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 13);
            this.labelControl1.TabIndex = 520;
            this.labelControl1.Text = "Chiết khấu tiền mặt";
            
            this.labelControl2.Location = new System.Drawing.Point(12, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 519;
            this.labelControl2.Text = "Chiết khấu %";

            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(105, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(166, 13);
            this.labelControl3.TabIndex = 521;
            this.labelControl3.Text = "Ấn Tab chuyển đổi kiểu  chiết khấu";

            this.txt_disper.EditValue = new decimal(new int[] {0,0,0,131072});
            this.txt_disper.Location = new System.Drawing.Point(114, 20);
            this.txt_disper.Name = "txt_disper";
            this.txt_disper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_disper.Size = new System.Drawing.Size(156, 32);
            this.txt_disper.TabIndex = 0;
            this.txt_disper.EditValueChanged += new System.EventHandler(this.txt_disper_EditValueChanged);
            this.txt_disper.KeyDown += new KeyEventHandler(txt_disper_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 117);
            this.Controls.Add(this.txt_disper);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_disamt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmDisAllgoods_cafe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giảm giá tất cả mặt hàng";
            this.Load += new System.EventHandler(this.frmDisAllgoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisAllgoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disper.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
