namespace JaldeZa
{
    partial class FrmMoreStore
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_tran_date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_exp_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_imp_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Qty = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delRow = new DevExpress.XtraEditors.SimpleButton();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Số phiếu";
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Location = new System.Drawing.Point(71, 12);
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Size = new System.Drawing.Size(110, 20);
            this.Txt_TransNum.TabIndex = 0;
            this.Txt_TransNum.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(189, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Ngày";
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.Location = new System.Drawing.Point(223, 12);
            this.txt_tran_date.Name = "txt_tran_date";
            this.txt_tran_date.Size = new System.Drawing.Size(110, 20);
            this.txt_tran_date.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Kho xuất";
            // 
            // cmb_exp_id
            // 
            this.cmb_exp_id.Location = new System.Drawing.Point(71, 42);
            this.cmb_exp_id.Name = "cmb_exp_id";
            this.cmb_exp_id.Size = new System.Drawing.Size(200, 20);
            this.cmb_exp_id.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(279, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Kho nhập";
            // 
            // cmb_imp_id
            // 
            this.cmb_imp_id.Location = new System.Drawing.Point(333, 42);
            this.cmb_imp_id.Name = "cmb_imp_id";
            this.cmb_imp_id.Size = new System.Drawing.Size(200, 20);
            this.cmb_imp_id.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Ghi chú";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Location = new System.Drawing.Point(71, 72);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(520, 20);
            this.Txt_Remark.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Mã hàng";
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Location = new System.Drawing.Point(71, 102);
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Size = new System.Drawing.Size(150, 20);
            this.Txt_GoodsId.TabIndex = 5;
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(229, 105);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "SL";
            // 
            // Txt_Qty
            // 
            this.Txt_Qty.Location = new System.Drawing.Point(253, 102);
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Size = new System.Drawing.Size(70, 20);
            this.Txt_Qty.TabIndex = 6;
            this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(331, 102);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 25);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btn_delRow
            // 
            this.btn_delRow.Location = new System.Drawing.Point(409, 102);
            this.btn_delRow.Name = "btn_delRow";
            this.btn_delRow.Size = new System.Drawing.Size(80, 25);
            this.btn_delRow.TabIndex = 8;
            this.btn_delRow.Text = "Xóa dòng";
            this.btn_delRow.Click += new System.EventHandler(this.btn_delRow_Click);
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(12, 132);
            this.GrdTran.MainView = this.TransView;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.Size = new System.Drawing.Size(796, 343);
            this.GrdTran.TabIndex = 9;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit_name,
            this.colqty});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 100;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 250;
            // 
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.OptionsColumn.AllowEdit = false;
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 2;
            this.colpiceunit_name.Width = 60;
            // 
            // colqty
            // 
            this.colqty.Caption = "Số lượng";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 3;
            this.colqty.Width = 80;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(718, 485);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 10;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(622, 485);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 25);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "F7 - Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmMoreStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_delRow);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.Txt_Qty);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmb_imp_id);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cmb_exp_id);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_tran_date);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Txt_TransNum);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "FrmMoreStore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển kho";
            this.Load += new System.EventHandler(this.FrmMoreStore_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMoreStore_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Txt_TransNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txt_tran_date;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_exp_id;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_imp_id;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit Txt_GoodsId;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Txt_Qty;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btn_delRow;
        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
