namespace JaldeZa
{
    partial class FrmNoteLabelPrn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_note = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_qty = new DevExpress.XtraEditors.SpinEdit();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.Text = "Ghi chú:";
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(70, 12);
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(300, 80);
            this.txt_note.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.Text = "Số tem:";
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_qty.Location = new System.Drawing.Point(70, 102);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Size = new System.Drawing.Size(80, 20);
            this.txt_qty.TabIndex = 1;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(184, 134);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 23);
            this.btn_print.TabIndex = 2;
            this.btn_print.Text = "In tem (F7)";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(290, 134);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(80, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmNoteLabelPrn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 171);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_qty);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_Exit);
            this.KeyPreview = true;
            this.Name = "FrmNoteLabelPrn";
            this.Text = "In tem ghi chú";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNoteLabelPrn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txt_note;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txt_qty;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
