namespace JaldeZa
{
    partial class FrmResetStatus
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
            this.btn_Table = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Online = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btn_Table
            // 
            this.btn_Table.Location = new System.Drawing.Point(24, 24);
            this.btn_Table.Name = "btn_Table";
            this.btn_Table.Size = new System.Drawing.Size(220, 40);
            this.btn_Table.Text = "Trạng thái bàn";
            this.btn_Table.Click += new System.EventHandler(this.btn_Table_Click);
            // 
            // btn_Online
            // 
            this.btn_Online.Location = new System.Drawing.Point(24, 74);
            this.btn_Online.Name = "btn_Online";
            this.btn_Online.Size = new System.Drawing.Size(220, 40);
            this.btn_Online.Text = "Dữ liệu báo cáo online";
            this.btn_Online.Click += new System.EventHandler(this.btn_Online_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(24, 124);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(220, 40);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmResetStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 190);
            this.Controls.Add(this.btn_Table);
            this.Controls.Add(this.btn_Online);
            this.Controls.Add(this.btn_Exit);

            this.Name = "FrmResetStatus";
            this.Text = "Reset trạng thái";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Table;
        private DevExpress.XtraEditors.SimpleButton btn_Online;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
