namespace JaldeZa
{
    partial class FrmGoodsRegis
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoodsRegis));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            
            this.txt_delbarcode.Size = new System.Drawing.Size(68, 28);
            this.txt_delbarcode.TabIndex = 29;
            this.txt_delbarcode.TabStop = false;
            this.txt_delbarcode.Text = "Xóa";
            this.txt_delbarcode.ToolTip = "Xóa bỏ 1 mã vạch được chọn";
            this.txt_delbarcode.Click += new System.EventHandler(this.txt_delbarcode_Click);
            // 
            // btn_addbarcode
            // 
            this.btn_addbarcode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addbarcode.Appearance.Options.UseFont = true;
            this.btn_addbarcode.Image = ((System.Drawing.Image)(resources.GetObject("btn_addbarcode.Image")));
            this.btn_addbarcode.Location = new System.Drawing.Point(15, 297);
            this.btn_addbarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_addbarcode.Name = "btn_addbarcode";
            this.btn_addbarcode.Size = new System.Drawing.Size(69, 28);
            this.btn_addbarcode.TabIndex = 28;
            this.btn_addbarcode.TabStop = false;
            this.btn_addbarcode.Text = "Thêm";
            this.btn_addbarcode.ToolTip = "Thêm mã vạch";
            this.btn_addbarcode.Click += new System.EventHandler(this.btn_addbarcode_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(343, 95);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(31, 17);
            this.labelControl23.TabIndex = 11;
            this.labelControl23.Text = "Tặng";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(343, 64);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(46, 16);
            this.labelControl27.TabIndex = 10;
            this.labelControl27.Text = "SL. Mua";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(344, 32);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(70, 16);
            this.labelControl28.TabIndex = 9;
            this.labelControl28.Text = "Mã hàng KM";
            // 
            // txt_goods_id_km
            // 
            this.txt_goods_id_km.EnterMoveNextControl = true;
            this.txt_goods_id_km.Location = new System.Drawing.Point(430, 28);
            this.txt_goods_id_km.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_goods_id_km.Name = "txt_goods_id_km";
            this.txt_goods_id_km.Properties.NullValuePrompt = "F5 chọn mặt hàng";
            this.txt_goods_id_km.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_goods_id_km.Size = new System.Drawing.Size(205, 23);
            this.txt_goods_id_km.TabIndex = 13;
            this.txt_goods_id_km.ToolTip = "Nhấn phím ( F5 ) tìm mã hàng";
            this.txt_goods_id_km.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txt_goods_id_km.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_id_km_KeyDown);
            this.txt_goods_id_km.Leave += new System.EventHandler(this.txt_goods_id_km_Leave);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Appearance.Options.UseFont = true;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit.Image")));
            this.btn_Exit.Location = new System.Drawing.Point(552, 433);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(100, 31);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_addNcc
            // 
            this.btn_addNcc.Image = ((System.Drawing.Image)(resources.GetObject("btn_addNcc.Image")));
            this.btn_addNcc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addNcc.Location = new System.Drawing.Point(604, 288);
            this.btn_addNcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_addNcc.Name = "btn_addNcc";
            this.btn_addNcc.Size = new System.Drawing.Size(23, 25);
            this.btn_addNcc.TabIndex = 7;
            this.btn_addNcc.TabStop = false;
            this.btn_addNcc.Text = "btn_addNcc";
            this.btn_addNcc.ToolTipTitle = "Thêm mới nhà cung cấp";
            this.btn_addNcc.Click += new System.EventHandler(this.btn_addNcc_Click);
            // 
            // btn_edit_Grp
            // 
            this.btn_edit_Grp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_edit_Grp.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit_Grp.Image")));
            this.btn_edit_Grp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_edit_Grp.Location = new System.Drawing.Point(910, 107);
            this.btn_edit_Grp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_edit_Grp.Name = "btn_edit_Grp";
            this.btn_edit_Grp.Size = new System.Drawing.Size(23, 25);
            this.btn_edit_Grp.TabIndex = 11;
            this.btn_edit_Grp.TabStop = false;
            this.btn_edit_Grp.ToolTip = "Sửa nhóm hàng";
            this.btn_edit_Grp.ToolTipTitle = "Sửa nhóm";
            this.btn_edit_Grp.Click += new System.EventHandler(this.btn_edit_Grp_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(268, 34);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(23, 25);


            toolTipTitleItem1.Text = "Chiết khấu từ ngày đến ngày";

            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "- Chiết khấu % cho khách hàng  nếu khách mua hàng nằm trong thời gian giảm giá\r\n";

            // Add items to the SuperToolTip.

            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);

            // Assign the SuperToolTip to a control.

            this.pictureEdit1.SuperTip = superToolTip1;

            this.pictureEdit1.TabIndex = 8;
            // 
            // btn_addUnit
            // 
            this.btn_addUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_addUnit.Image = ((System.Drawing.Image)(resources.GetObject("btn_addUnit.Image")));
            this.btn_addUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addUnit.Location = new System.Drawing.Point(621, 107);
            this.btn_addUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_addUnit.Name = "btn_addUnit";
            this.btn_addUnit.Size = new System.Drawing.Size(23, 25);
            this.btn_addUnit.TabIndex = 16;
            this.btn_addUnit.TabStop = false;
            this.btn_addUnit.ToolTip = "Thêm mới đơn vị tính";
            this.btn_addUnit.ToolTipTitle = "Thêm mới đơn vị";
            this.btn_addUnit.Click += new System.EventHandler(this.btn_addUnit_Click);
            // 
            // btn_addgroup
            // 
            this.btn_addgroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_addgroup.Image = ((System.Drawing.Image)(resources.GetObject("btn_addgroup.Image")));
            this.btn_addgroup.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addgroup.Location = new System.Drawing.Point(307, 105);
            this.btn_addgroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_addgroup.Name = "btn_addgroup";
            this.btn_addgroup.Size = new System.Drawing.Size(23, 25);
            this.btn_addgroup.TabIndex = 10;
            this.btn_addgroup.TabStop = false;
            this.btn_addgroup.ToolTip = "Thêm mới nhóm hàng";
            this.btn_addgroup.ToolTipTitle = "Thêm nhóm";
            this.btn_addgroup.Click += new System.EventHandler(this.btn_addgroup_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteImage.Image")));
            this.btnDeleteImage.Location = new System.Drawing.Point(194, 379);
            this.btnDeleteImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(87, 28);
            this.btnDeleteImage.TabIndex = 14;
            this.btnDeleteImage.TabStop = false;
            this.btnDeleteImage.Text = "Xóa";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // btn_choiseImage
            // 
            this.btn_choiseImage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_choiseImage.Appearance.Options.UseFont = true;
            this.btn_choiseImage.Image = ((System.Drawing.Image)(resources.GetObject("btn_choiseImage.Image")));
            this.btn_choiseImage.Location = new System.Drawing.Point(194, 343);
            this.btn_choiseImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_choiseImage.Name = "btn_choiseImage";
            this.btn_choiseImage.Size = new System.Drawing.Size(87, 28);
            this.btn_choiseImage.TabIndex = 13;
            this.btn_choiseImage.TabStop = false;
            this.btn_choiseImage.Text = "Chọn ảnh";
            this.btn_choiseImage.ToolTip = "Chọn ảnh từ máy tính";
            this.btn_choiseImage.Click += new System.EventHandler(this.btn_choiseImage_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(405, 433);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(142, 31);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "F7 - &Lưu và đóng";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 5);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab_chung;
            this.xtraTabControl1.Size = new System.Drawing.Size(658, 421);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_chung,
            this.tab_khuyenmai,
            this.tab_ton,
            this.tab_donvi,
            this.tab_size,
            this.tab_packit});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tab_chung
            // 
            this.tab_chung.Appearance.PageClient.BackColor = System.Drawing.Color.DimGray;
            this.tab_chung.Appearance.PageClient.Options.UseBackColor = true;
            this.tab_chung.Controls.Add(this.panelControl1);
            this.tab_chung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_chung.Name = "tab_chung";
            this.tab_chung.Size = new System.Drawing.Size(652, 389);
            this.tab_chung.Text = "Thông tin chung";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.list_barcode);
            this.panelControl1.Controls.Add(this.btn_addNcc);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.groupBox4);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.cmb_imp);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.cmb_grp);
            this.panelControl1.Controls.Add(this.cmb_exp);
            this.panelControl1.Controls.Add(this.btn_addgroup);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cmb_unit);
            this.panelControl1.Controls.Add(this.groupBox5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_qty);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.lbl_per_goods);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_fullname);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.txt_rtprice);
            this.panelControl1.Controls.Add(this.btn_addbarcode);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.lbl_wsprice);
            this.panelControl1.Controls.Add(this.txt_barcode);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.btn_addUnit);
            this.panelControl1.Controls.Add(this.txt_wsprice);
            this.panelControl1.Controls.Add(this.txt_delbarcode);
            this.panelControl1.Controls.Add(this.txt_goodsid);
            this.panelControl1.Controls.Add(this.txt_impprice);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(652, 389);
            this.panelControl1.TabIndex = 0;
            // 
            // list_barcode
            // 
            this.list_barcode.Location = new System.Drawing.Point(112, 287);
            this.list_barcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.list_barcode.Name = "list_barcode";
            this.list_barcode.Size = new System.Drawing.Size(194, 87);
            this.list_barcode.TabIndex = 452;
            // 
            // cmb_imp
            // 
            this.cmb_imp.EnterMoveNextControl = true;
            this.cmb_imp.Location = new System.Drawing.Point(427, 320);
            this.cmb_imp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_imp.Name = "cmb_imp";
            this.cmb_imp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp.Properties.Appearance.Options.UseFont = true;
            this.cmb_imp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_imp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_imp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_imp.Size = new System.Drawing.Size(176, 24);
            this.cmb_imp.TabIndex = 6;
            // 
            // cmb_grp
            // 
            this.cmb_grp.EnterMoveNextControl = true;
            this.cmb_grp.Location = new System.Drawing.Point(112, 103);
            this.cmb_grp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_grp.Name = "cmb_grp";
            this.cmb_grp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_grp.Properties.Appearance.Options.UseFont = true;
            this.cmb_grp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_grp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_grp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmb_grp.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_grp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmb_grp.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmb_grp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_grp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_grp.Size = new System.Drawing.Size(194, 24);
            this.cmb_grp.TabIndex = 2;
            // 
            // cmb_exp
            // 
            this.cmb_exp.EnterMoveNextControl = true;
            this.cmb_exp.Location = new System.Drawing.Point(427, 288);
            this.cmb_exp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_exp.Name = "cmb_exp";
            this.cmb_exp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp.Properties.Appearance.Options.UseFont = true;
            this.cmb_exp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_exp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_exp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_exp.Size = new System.Drawing.Size(176, 24);
            this.cmb_exp.TabIndex = 5;
            // 
            // cmb_unit
            // 
            this.cmb_unit.EnterMoveNextControl = true;
            this.cmb_unit.Location = new System.Drawing.Point(427, 105);
            this.cmb_unit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unit.Properties.Appearance.Options.UseFont = true;
            this.cmb_unit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_unit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmb_unit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_unit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmb_unit.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmb_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_unit.Size = new System.Drawing.Size(194, 24);
            this.cmb_unit.TabIndex = 3;
            this.cmb_unit.SelectedIndexChanged += new System.EventHandler(this.cmb_unit_SelectedIndexChanged);
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_qty.Location = new System.Drawing.Point(427, 255);
            this.txt_qty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_qty.Properties.Appearance.Options.UseFont = true;
            this.txt_qty.Properties.Appearance.Options.UseForeColor = true;
            this.txt_qty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_qty.Properties.DisplayFormat.FormatString = "n0";
            this.txt_qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.EditFormat.FormatString = "n0";
            this.txt_qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_qty.Properties.Mask.EditMask = "n0";
            this.txt_qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qty.Properties.NullText = "0";
            this.txt_qty.Size = new System.Drawing.Size(176, 26);
            this.txt_qty.TabIndex = 4;
            // 
            // txt_rtprice
            // 
            this.txt_rtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rtprice.EnterMoveNextControl = true;
            this.txt_rtprice.Location = new System.Drawing.Point(427, 169);
            this.txt_rtprice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_rtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rtprice.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_rtprice.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_rtprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_rtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_rtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_rtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_rtprice.Properties.Mask.EditMask = "n0";
            this.txt_rtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_rtprice.Properties.NullText = "0";
            this.txt_rtprice.Size = new System.Drawing.Size(197, 26);
            this.txt_rtprice.TabIndex = 5;
            // 
            // txt_wsprice
            // 
            this.txt_wsprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_wsprice.EnterMoveNextControl = true;
            this.txt_wsprice.Location = new System.Drawing.Point(427, 203);
            this.txt_wsprice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_wsprice.Name = "txt_wsprice";
            this.txt_wsprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_wsprice.Properties.Appearance.Options.UseFont = true;
            this.txt_wsprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_wsprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_wsprice.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_wsprice.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_wsprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_wsprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_wsprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wsprice.Properties.EditFormat.FormatString = "n0";
            this.txt_wsprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_wsprice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_wsprice.Properties.Mask.EditMask = "n0";
            this.txt_wsprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_wsprice.Properties.NullText = "0";
            this.txt_wsprice.Size = new System.Drawing.Size(197, 26);
            this.txt_wsprice.TabIndex = 6;
            // 
            // txt_impprice
            // 
            this.txt_impprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_impprice.EnterMoveNextControl = true;
            this.txt_impprice.Location = new System.Drawing.Point(112, 188);
            this.txt_impprice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_impprice.Name = "txt_impprice";
            this.txt_impprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_impprice.Properties.Appearance.Options.UseFont = true;
            this.txt_impprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_impprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_impprice.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_impprice.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_impprice.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_impprice.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_impprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_impprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_impprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_impprice.Properties.EditFormat.FormatString = "n0";
            this.txt_impprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_impprice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_impprice.Properties.Mask.EditMask = "n0";
            this.txt_impprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_impprice.Properties.NullText = "0";
            this.txt_impprice.Size = new System.Drawing.Size(194, 26);
            this.txt_impprice.TabIndex = 4;
            // 
            // tab_khuyenmai
            // 
            this.tab_khuyenmai.Controls.Add(this.panelControl2);
            this.tab_khuyenmai.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_khuyenmai.Name = "tab_khuyenmai";
            this.tab_khuyenmai.Size = new System.Drawing.Size(651, 386);
            this.tab_khuyenmai.Text = "Khuyến mại";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.listBoxControl1);
            this.panelControl2.Controls.Add(this.groupBox3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(651, 386);
            this.panelControl2.TabIndex = 460;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Items.AddRange(new object[] {
            "",
            "",
            "- Đăt chương trình khuyến mại cho mặt hàng",
            "1. Thiết lập khuyến mại trong khoảng thời gian nhập ngày khuyến mại \"Từ ngày\"  ... " +
                "\"Đến ngày\"",
            "2. Chọn giảm giá theo % hoặc theo giá trị số tiền",
            "3. Chọn mặt hàng khuyến mại",
            "   a. Khuyến mại chính mặt hàng này gõ mã số mặt hàng vào (mã hàng chưa được tạo" +
                " nên gõ tay vào)",
            "   b. Khuyến mại mặt hàng khác tại ô \"Mã hàng KM\" bấm F5 chọn mặt hàng cần khuyến" +
                " mại",
            "4. Nhập  \"SL.Mua\" bao nhiêu  thì \"Tặng\" số lượng bao nhiêu của  \"Mã hàng KM\""});
            this.listBoxControl1.Location = new System.Drawing.Point(437, 185);
            this.listBoxControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(238, 262);
            this.listBoxControl1.TabIndex = 453;
            this.listBoxControl1.SelectedIndexChanged += new System.EventHandler(this.listBoxControl1_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Controls.Add(this.labelControl23);
            this.groupBox3.Controls.Add(this.pictureEdit1);
            this.groupBox3.Controls.Add(this.labelControl27);
            this.groupBox3.Controls.Add(this.labelControl12);
            this.groupBox3.Controls.Add(this.txt_frmdate);
            this.groupBox3.Controls.Add(this.txt_goods_id_km);
            this.groupBox3.Controls.Add(this.txt_todate);
            this.groupBox3.Controls.Add(this.labelControl11);
            this.groupBox3.Controls.Add(this.labelControl28);
            this.groupBox3.Controls.Add(this.txt_dispercent);
            this.groupBox3.Controls.Add(this.txt_disamt);
            this.groupBox3.Controls.Add(this.txt_qty_buy);
            this.groupBox3.Controls.Add(this.txt_qty_km);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(670, 160);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thêm thông tin khuyến mại (nếu có)";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Location = new System.Drawing.Point(15, 127);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 17);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "Giảm giá trị";
            // 
            // txt_dispercent
            // 
            this.txt_dispercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dispercent.Location = new System.Drawing.Point(121, 89);
            this.txt_dispercent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_dispercent.Name = "txt_dispercent";
            this.txt_dispercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dispercent.Properties.Appearance.Options.UseFont = true;
            this.txt_dispercent.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dispercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dispercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_dispercent.Properties.DisplayFormat.FormatString = "p1";
            this.txt_dispercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dispercent.Properties.EditFormat.FormatString = "p1";
            this.txt_dispercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dispercent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_dispercent.Properties.Mask.EditMask = "p1";
            this.txt_dispercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_dispercent.Size = new System.Drawing.Size(142, 26);
            this.txt_dispercent.TabIndex = 6;
            this.txt_dispercent.EditValueChanged += new System.EventHandler(this.txt_dispercent_EditValueChanged);
            // 
            // txt_disamt
            // 
            this.txt_disamt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_disamt.Location = new System.Drawing.Point(121, 119);
            this.txt_disamt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_disamt.Name = "txt_disamt";
            this.txt_disamt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_disamt.Properties.Appearance.Options.UseFont = true;
            this.txt_disamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disamt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_disamt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_disamt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.EditFormat.FormatString = "n0";
            this.txt_disamt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disamt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_disamt.Properties.Mask.EditMask = "n0";
            this.txt_disamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_disamt.Size = new System.Drawing.Size(142, 26);
            this.txt_disamt.TabIndex = 7;
            this.txt_disamt.EditValueChanged += new System.EventHandler(this.txt_disamt_EditValueChanged);
            // 
            // txt_qty_buy
            // 
            this.txt_qty_buy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qty_buy.Location = new System.Drawing.Point(429, 60);
            this.txt_qty_buy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_qty_buy.Name = "txt_qty_buy";
            this.txt_qty_buy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty_buy.Properties.Appearance.Options.UseFont = true;
            this.txt_qty_buy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qty_buy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qty_buy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_qty_buy.Properties.DisplayFormat.FormatString = "n0";
            this.txt_qty_buy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty_buy.Properties.EditFormat.FormatString = "n0";
            this.txt_qty_buy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty_buy.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_qty_buy.Properties.Mask.EditMask = "n0";
            this.txt_qty_buy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qty_buy.Properties.NullText = "0";
            this.txt_qty_buy.Size = new System.Drawing.Size(206, 26);
            this.txt_qty_buy.TabIndex = 14;
            // 
            // txt_qty_km
            // 
            this.txt_qty_km.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qty_km.Location = new System.Drawing.Point(430, 92);
            this.txt_qty_km.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_qty_km.Name = "txt_qty_km";
            this.txt_qty_km.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty_km.Properties.Appearance.Options.UseFont = true;
            this.txt_qty_km.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qty_km.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qty_km.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_qty_km.Properties.DisplayFormat.FormatString = "n0";
            this.txt_qty_km.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty_km.Properties.EditFormat.FormatString = "n0";
            this.txt_qty_km.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty_km.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_qty_km.Properties.Mask.EditMask = "n0";
            this.txt_qty_km.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qty_km.Properties.NullText = "0";
            this.txt_qty_km.Size = new System.Drawing.Size(205, 26);
            this.txt_qty_km.TabIndex = 15;
            // 
            // tab_ton
            // 
            this.tab_ton.Controls.Add(this.panelControl3);
            this.tab_ton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_ton.Name = "tab_ton";
            this.tab_ton.Size = new System.Drawing.Size(651, 386);
            this.tab_ton.Text = "Tồn đầu kỳ";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl43);
            this.panelControl3.Controls.Add(this.listBoxControl2);
            this.panelControl3.Controls.Add(this.txt_maxqty);
            this.panelControl3.Controls.Add(this.labelControl41);
            this.panelControl3.Controls.Add(this.groupBox2);
            this.panelControl3.Controls.Add(this.txt_minqty);
            this.panelControl3.Controls.Add(this.labelControl37);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(651, 386);
            this.panelControl3.TabIndex = 460;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl43.Location = new System.Drawing.Point(622, 450);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(32, 17);
            this.labelControl43.TabIndex = 16;
            this.labelControl43.Text = "Ngày";
        }

        #endregion
    }
}
