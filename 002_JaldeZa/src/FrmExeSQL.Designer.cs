namespace JaldeZa
{
    partial class FrmExeSQL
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
            this.txt_sql = new System.Windows.Forms.TextBox();
            this.btn_Run = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_msg = new DevExpress.XtraEditors.LabelControl();
            this.grd_result = new DevExpress.XtraGrid.GridControl();
            this.grd_resultView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // txt_sql
            // 
            this.txt_sql.Location = new System.Drawing.Point(10, 10);
            this.txt_sql.Name = "txt_sql";
            this.txt_sql.Size = new System.Drawing.Size(680, 100);
            this.txt_sql.Text = "";
            this.txt_sql.Multiline = true;
            this.txt_sql.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_sql.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // btn_Run
            // 
            this.btn_Run.Location = new System.Drawing.Point(700, 10);
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.Size = new System.Drawing.Size(90, 30);
            this.btn_Run.Text = "Thực hiện";
            this.btn_Run.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(700, 45);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 30);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(10, 115);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(680, 20);
            this.lbl_msg.Text = "";
            // 
            // grd_result
            // 
            this.grd_result.MainView = this.grd_resultView;
            this.grd_resultView.GridControl = this.grd_result;
            this.grd_resultView.Name = "grd_resultView";
            this.grd_resultView.OptionsBehavior.Editable = false;
            this.grd_resultView.OptionsView.ShowGroupPanel = false;
            this.grd_result.Location = new System.Drawing.Point(10, 140);
            this.grd_result.Name = "grd_result";
            this.grd_result.Size = new System.Drawing.Size(780, 370);
            this.grd_result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // FrmExeSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.txt_sql);
            this.Controls.Add(this.btn_Run);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.grd_result);

            this.Name = "FrmExeSQL";
            this.Text = "SQL";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txt_sql;
        private DevExpress.XtraEditors.SimpleButton btn_Run;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.LabelControl lbl_msg;
        private DevExpress.XtraGrid.GridControl grd_result;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_resultView;
    }
}
