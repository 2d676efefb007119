namespace JaldeZa
{
    partial class FrmGoodsUtil
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        private DevExpress.XtraEditors.TextEdit txt_goods;
        private DevExpress.XtraEditors.TextEdit txt_qty;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_DelRow;
        private DevExpress.XtraEditors.SimpleButton btn_DelAll;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_goods_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_piceunit;
        private DevExpress.XtraGrid.Columns.GridColumn col_sizes;
        private DevExpress.XtraGrid.Columns.GridColumn col_qty;
        private DevExpress.XtraGrid.Columns.GridColumn col_end_qty;
        private DevExpress.XtraGrid.Columns.GridColumn col_thuathieu;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_goods = new DevExpress.XtraEditors.TextEdit();
            this.txt_qty = new DevExpress.XtraEditors.TextEdit();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DelRow = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_goods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_piceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sizes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_end_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_thuathieu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmb_store);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_goods);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_qty);
            this.panelControl1.Controls.Add(this.btn_Add);
            this.panelControl1.Controls.Add(this.btn_DelRow);
            this.panelControl1.Controls.Add(this.btn_DelAll);
            this.panelControl1.Controls.Add(this.btn_Exit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 70);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kho kiểm";
            // 
            // cmb_store
            // 
            this.cmb_store.Location = new System.Drawing.Point(80, 8);
            this.cmb_store.Name = "cmb_store";
            this.cmb_store.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_store.Size = new System.Drawing.Size(250, 20);
            this.cmb_store.TabIndex = 1;
            this.cmb_store.SelectedIndexChanged += new System.EventHandler(this.cmb_store_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Mã hàng";
            // 
            // txt_goods
            // 
            this.txt_goods.Location = new System.Drawing.Point(80, 38);
            this.txt_goods.Name = "txt_goods";
            this.txt_goods.Properties.NullValuePrompt = "Mã hàng hoặc mã vạch";
            this.txt_goods.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_goods.Size = new System.Drawing.Size(250, 20);
            this.txt_goods.TabIndex = 3;
            this.txt_goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(345, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Số lượng";
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = 1;
            this.txt_qty.Location = new System.Drawing.Point(400, 38);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Properties.DisplayFormat.FormatString = "n2";
            this.txt_qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.EditFormat.FormatString = "n2";
            this.txt_qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Size = new System.Drawing.Size(80, 20);
            this.txt_qty.TabIndex = 5;
            this.txt_qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_KeyDown);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(490, 36);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(90, 24);
            this.btn_Add.TabIndex = 6;
            this.btn_Add.Text = "Enter - &Thêm";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.Location = new System.Drawing.Point(586, 36);
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.Size = new System.Drawing.Size(90, 24);
            this.btn_DelRow.TabIndex = 7;
            this.btn_DelRow.Text = "&Xóa dòng";
            this.btn_DelRow.Click += new System.EventHandler(this.btn_DelRow_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Location = new System.Drawing.Point(682, 36);
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(90, 24);
            this.btn_DelAll.TabIndex = 8;
            this.btn_DelAll.Text = "Xóa &hết";
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(778, 36);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(96, 24);
            this.btn_Exit.TabIndex = 9;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 70);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(884, 392);
            this.gridControl1.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_goods_id,
            this.col_full_name,
            this.col_piceunit,
            this.col_sizes,
            this.col_qty,
            this.col_end_qty,
            this.col_thuathieu});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_goods_id
            // 
            this.col_goods_id.Caption = "Mã hàng";
            this.col_goods_id.FieldName = "goods_id";
            this.col_goods_id.Name = "col_goods_id";
            this.col_goods_id.Visible = true;
            this.col_goods_id.VisibleIndex = 0;
            this.col_goods_id.Width = 100;
            // 
            // col_full_name
            // 
            this.col_full_name.Caption = "Tên hàng";
            this.col_full_name.FieldName = "full_name";
            this.col_full_name.Name = "col_full_name";
            this.col_full_name.Visible = true;
            this.col_full_name.VisibleIndex = 1;
            this.col_full_name.Width = 260;
            // 
            // col_piceunit
            // 
            this.col_piceunit.Caption = "Đơn vị";
            this.col_piceunit.FieldName = "piceunit";
            this.col_piceunit.Name = "col_piceunit";
            this.col_piceunit.Visible = true;
            this.col_piceunit.VisibleIndex = 2;
            this.col_piceunit.Width = 70;
            // 
            // col_sizes
            // 
            this.col_sizes.Caption = "Size";
            this.col_sizes.FieldName = "sizes";
            this.col_sizes.Name = "col_sizes";
            this.col_sizes.Visible = true;
            this.col_sizes.VisibleIndex = 3;
            this.col_sizes.Width = 70;
            // 
            // col_qty
            // 
            this.col_qty.Caption = "Tồn thực tế";
            this.col_qty.DisplayFormat.FormatString = "n2";
            this.col_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_qty.FieldName = "qty";
            this.col_qty.Name = "col_qty";
            this.col_qty.Visible = true;
            this.col_qty.VisibleIndex = 4;
            this.col_qty.Width = 100;
            // 
            // col_end_qty
            // 
            this.col_end_qty.Caption = "Tồn phần mềm";
            this.col_end_qty.DisplayFormat.FormatString = "n2";
            this.col_end_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_end_qty.FieldName = "end_qty";
            this.col_end_qty.Name = "col_end_qty";
            this.col_end_qty.Visible = true;
            this.col_end_qty.VisibleIndex = 5;
            this.col_end_qty.Width = 100;
            // 
            // col_thuathieu
            // 
            this.col_thuathieu.Caption = "Thừa (+) / thiếu (-)";
            this.col_thuathieu.DisplayFormat.FormatString = "n2";
            this.col_thuathieu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_thuathieu.FieldName = "thuathieu";
            this.col_thuathieu.Name = "col_thuathieu";
            this.col_thuathieu.Visible = true;
            this.col_thuathieu.VisibleIndex = 6;
            this.col_thuathieu.Width = 120;
            // 
            // FrmGoodsUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmGoodsUtil";
            this.Text = "Kiểm kho";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGoodsUtil_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
