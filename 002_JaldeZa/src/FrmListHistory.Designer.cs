namespace JaldeZa
{
    partial class FrmListHistory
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
            this.lbl_frm = new DevExpress.XtraEditors.LabelControl();
            this.txt_frmdate = new System.Windows.Forms.DateTimePicker();
            this.lbl_to = new DevExpress.XtraEditors.LabelControl();
            this.txt_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_View = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.grd_his = new DevExpress.XtraGrid.GridControl();
            this.grd_hisView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // lbl_frm
            // 
            this.lbl_frm.Location = new System.Drawing.Point(10, 16);
            this.lbl_frm.Name = "lbl_frm";
            this.lbl_frm.Size = new System.Drawing.Size(60, 20);
            this.lbl_frm.Text = "Từ ngày";
            // 
            // txt_frmdate
            // 
            this.txt_frmdate.Location = new System.Drawing.Point(70, 12);
            this.txt_frmdate.Name = "txt_frmdate";
            this.txt_frmdate.Size = new System.Drawing.Size(130, 22);
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(215, 16);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Size = new System.Drawing.Size(60, 20);
            this.lbl_to.Text = "Đến ngày";
            // 
            // txt_todate
            // 
            this.txt_todate.Location = new System.Drawing.Point(280, 12);
            this.txt_todate.Name = "txt_todate";
            this.txt_todate.Size = new System.Drawing.Size(130, 22);
            // 
            // btn_View
            // 
            this.btn_View.Location = new System.Drawing.Point(425, 8);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(90, 30);
            this.btn_View.Text = "Xem";
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(520, 8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 30);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grd_his
            // 
            this.grd_his.MainView = this.grd_hisView;
            this.grd_hisView.GridControl = this.grd_his;
            this.grd_hisView.Name = "grd_hisView";
            this.grd_hisView.OptionsBehavior.Editable = false;
            this.grd_hisView.OptionsView.ShowGroupPanel = false;
            this.grd_his.Location = new System.Drawing.Point(10, 50);
            this.grd_his.Name = "grd_his";
            this.grd_his.Size = new System.Drawing.Size(840, 420);
            this.grd_his.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // FrmListHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.lbl_frm);
            this.Controls.Add(this.txt_frmdate);
            this.Controls.Add(this.lbl_to);
            this.Controls.Add(this.txt_todate);
            this.Controls.Add(this.btn_View);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.grd_his);
            this.Load += new System.EventHandler(this.FrmListHistory_Load);
            this.Name = "FrmListHistory";
            this.Text = "Lịch sử";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_frm;
        private System.Windows.Forms.DateTimePicker txt_frmdate;
        private DevExpress.XtraEditors.LabelControl lbl_to;
        private System.Windows.Forms.DateTimePicker txt_todate;
        private DevExpress.XtraEditors.SimpleButton btn_View;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl grd_his;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_hisView;
    }
}
