namespace JaldeZa
{
    partial class FrmRepDesign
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
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_status = new DevExpress.XtraEditors.LabelControl();
            this.list_report = new DevExpress.XtraEditors.ListBoxControl();
            this.tree_controls = new System.Windows.Forms.TreeView();
            this.prop_control = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_report)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_save);
            this.panelControl1.Controls.Add(this.btn_preview);
            this.panelControl1.Controls.Add(this.btn_delete);
            this.panelControl1.Controls.Add(this.btn_Exit);
            this.panelControl1.Controls.Add(this.lbl_status);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(8, 8);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_preview
            // 
            this.btn_preview.Location = new System.Drawing.Point(89, 8);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(75, 23);
            this.btn_preview.TabIndex = 1;
            this.btn_preview.Text = "Xem trước";
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(170, 8);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 23);
            this.btn_delete.TabIndex = 2;
            this.btn_delete.Text = "Xóa thiết kế";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(276, 8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(364, 13);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(600, 13);
            // 
            // list_report
            // 
            this.list_report.Dock = System.Windows.Forms.DockStyle.Left;
            this.list_report.Location = new System.Drawing.Point(0, 40);
            this.list_report.Name = "list_report";
            this.list_report.Size = new System.Drawing.Size(200, 521);
            this.list_report.TabIndex = 1;
            this.list_report.SelectedIndexChanged += new System.EventHandler(this.list_report_SelectedIndexChanged);
            // 
            // tree_controls
            // 
            this.tree_controls.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_controls.HideSelection = false;
            this.tree_controls.Location = new System.Drawing.Point(200, 40);
            this.tree_controls.Name = "tree_controls";
            this.tree_controls.Size = new System.Drawing.Size(250, 521);
            this.tree_controls.TabIndex = 2;
            this.tree_controls.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_controls_AfterSelect);
            // 
            // prop_control
            // 
            this.prop_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prop_control.Location = new System.Drawing.Point(450, 40);
            this.prop_control.Name = "prop_control";
            this.prop_control.Size = new System.Drawing.Size(534, 521);
            this.prop_control.TabIndex = 3;
            // 
            // FrmRepDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.prop_control);
            this.Controls.Add(this.tree_controls);
            this.Controls.Add(this.list_report);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRepDesign";
            this.Text = "Thiết kế hóa đơn";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_report)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_preview;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.LabelControl lbl_status;
        private DevExpress.XtraEditors.ListBoxControl list_report;
        private System.Windows.Forms.TreeView tree_controls;
        private System.Windows.Forms.PropertyGrid prop_control;
    }
}
