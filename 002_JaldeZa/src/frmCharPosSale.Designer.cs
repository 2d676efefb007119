namespace JaldeZa
{
    partial class frmCharPosSale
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_report = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_view = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_amount = new DevExpress.XtraEditors.LabelControl();
            this.lbl_surplus = new DevExpress.XtraEditors.LabelControl();
            this.panel_chart = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmb_report);
            this.panelControl1.Controls.Add(this.btn_view);
            this.panelControl1.Controls.Add(this.btn_Exit);
            this.panelControl1.Controls.Add(this.lbl_amount);
            this.panelControl1.Controls.Add(this.lbl_surplus);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 70);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.Text = "Kỳ báo cáo:";
            // 
            // cmb_report
            // 
            this.cmb_report.Location = new System.Drawing.Point(74, 9);
            this.cmb_report.Name = "cmb_report";
            this.cmb_report.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_report.Properties.Items.AddRange(new object[] {
            "Hôm nay",
            "Hôm qua",
            "Hôm kia",
            "Tuần này",
            "Tháng này",
            "Tháng trước",
            "Quý này",
            "Năm này",
            "Chọn ngày"});
            this.cmb_report.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_report.Size = new System.Drawing.Size(110, 20);
            this.cmb_report.TabIndex = 0;
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(192, 8);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(75, 23);
            this.btn_view.TabIndex = 1;
            this.btn_view.Text = "Xem";
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(273, 8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_amount
            // 
            this.lbl_amount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_amount.Location = new System.Drawing.Point(8, 42);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(250, 17);
            // 
            // lbl_surplus
            // 
            this.lbl_surplus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_surplus.Location = new System.Drawing.Point(270, 42);
            this.lbl_surplus.Name = "lbl_surplus";
            this.lbl_surplus.Size = new System.Drawing.Size(250, 17);
            // 
            // panel_chart
            // 
            this.panel_chart.BackColor = System.Drawing.Color.White;
            this.panel_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_chart.Location = new System.Drawing.Point(0, 70);
            this.panel_chart.Name = "panel_chart";
            this.panel_chart.Size = new System.Drawing.Size(884, 431);
            this.panel_chart.TabIndex = 1;
            this.panel_chart.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_chart_Paint);
            this.panel_chart.Resize += new System.EventHandler(this.panel_chart_Resize);
            // 
            // frmCharPosSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 501);
            this.Controls.Add(this.panel_chart);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCharPosSale";
            this.Text = "Tổng quan";
            this.Load += new System.EventHandler(this.frmCharPosSale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_report;
        private DevExpress.XtraEditors.SimpleButton btn_view;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.LabelControl lbl_amount;
        private DevExpress.XtraEditors.LabelControl lbl_surplus;
        private System.Windows.Forms.Panel panel_chart;
    }
}
