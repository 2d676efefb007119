namespace JaldeZa
{
    partial class FrmUtils
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.btn_stock = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cash = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btn_stock
            // 
            this.btn_stock.Location = new System.Drawing.Point(24, 24);
            this.btn_stock.Name = "btn_stock";
            this.btn_stock.Size = new System.Drawing.Size(220, 40);
            this.btn_stock.TabIndex = 0;
            this.btn_stock.Text = "Hiệu chỉnh tồn kho";
            this.btn_stock.Click += new System.EventHandler(this.btn_stock_Click);
            // 
            // btn_cash
            // 
            this.btn_cash.Location = new System.Drawing.Point(24, 74);
            this.btn_cash.Name = "btn_cash";
            this.btn_cash.Size = new System.Drawing.Size(220, 40);
            this.btn_cash.TabIndex = 1;
            this.btn_cash.Text = "Hiệu chỉnh công nợ";
            this.btn_cash.Click += new System.EventHandler(this.btn_cash_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(24, 124);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(220, 40);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmUtils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 190);
            this.Controls.Add(this.btn_stock);
            this.Controls.Add(this.btn_cash);
            this.Controls.Add(this.btn_Exit);
            this.Name = "FrmUtils";
            this.Text = "Tiện ích";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_stock;
        private DevExpress.XtraEditors.SimpleButton btn_cash;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
