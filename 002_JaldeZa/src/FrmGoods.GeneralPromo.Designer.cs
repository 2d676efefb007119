namespace JaldeZa
{
    partial class FrmGoods
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoods));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            // 
            // labelControl23
            // 
            this.labelControl23.TabIndex = 11;
            this.labelControl23.Text = "Tặng";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(294, 52);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(38, 13);
            this.labelControl27.TabIndex = 10;
            this.labelControl27.Text = "SL. Mua";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(295, 26);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(58, 13);
            this.labelControl28.TabIndex = 9;
            this.labelControl28.Text = "Mã hàng KM";
            // 
            // txt_goods_id_km
            // 
            this.txt_goods_id_km.EnterMoveNextControl = true;
            this.txt_goods_id_km.Location = new System.Drawing.Point(369, 23);
            this.txt_goods_id_km.Name = "txt_goods_id_km";
            this.txt_goods_id_km.Properties.NullValuePrompt = "F5 chọn mặt hàng";
            this.txt_goods_id_km.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_goods_id_km.Size = new System.Drawing.Size(176, 20);
            this.txt_goods_id_km.TabIndex = 13;
            this.txt_goods_id_km.ToolTip = "Nhấn phím ( F5 ) tìm mã hàng";
            this.txt_goods_id_km.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txt_goods_id_km.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_id_km_KeyDown);
            this.txt_goods_id_km.Leave += new System.EventHandler(this.txt_goods_id_km_Leave);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Exit.Appearance.Options.UseBackColor = true;
            this.btn_Exit.Appearance.Options.UseFont = true;
            this.btn_Exit.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Exit.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Exit.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Exit.AppearancePressed.Options.UseBackColor = true;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit.Image")));
            this.btn_Exit.Location = new System.Drawing.Point(514, 434);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(86, 30);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_addNcc
            // 
            this.btn_addNcc.Image = ((System.Drawing.Image)(resources.GetObject("btn_addNcc.Image")));
            this.btn_addNcc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addNcc.Location = new System.Drawing.Point(506, 28);
            this.btn_addNcc.Name = "btn_addNcc";
            this.btn_addNcc.Size = new System.Drawing.Size(20, 20);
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
            this.btn_edit_Grp.Location = new System.Drawing.Point(285, 82);
            this.btn_edit_Grp.Name = "btn_edit_Grp";
            this.btn_edit_Grp.Size = new System.Drawing.Size(20, 20);
            this.btn_edit_Grp.TabIndex = 11;
            this.btn_edit_Grp.TabStop = false;
            this.btn_edit_Grp.ToolTip = "Sửa nhóm hàng";
            this.btn_edit_Grp.ToolTipTitle = "Sửa nhóm";
            this.btn_edit_Grp.Click += new System.EventHandler(this.btn_edit_Grp_Click);
            // 
            // btn_Add_New
            // 
            this.btn_Add_New.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Add_New.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Add_New.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Add_New.Appearance.Options.UseBackColor = true;
            this.btn_Add_New.Appearance.Options.UseFont = true;
            this.btn_Add_New.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Add_New.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Add_New.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Add_New.AppearancePressed.Options.UseBackColor = true;
            this.btn_Add_New.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
            this.btn_Add_New.Location = new System.Drawing.Point(241, 434);
            this.btn_Add_New.Name = "btn_Add_New";
            this.btn_Add_New.Size = new System.Drawing.Size(143, 30);
            this.btn_Add_New.TabIndex = 1;
            this.btn_Add_New.Text = "F6 - Lưu và thêm";
            this.btn_Add_New.Click += new System.EventHandler(this.btn_Add_New_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(230, 28);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Text = "Chiết khấu từ ngày đến ngày";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "- Chiết khấu % cho khách hàng  nếu khách mua hàng nằm trong thời gian giảm giá\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.pictureEdit1.SuperTip = superToolTip1;
            this.pictureEdit1.TabIndex = 8;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(269, 229);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.Text = "Mã vạch trên tem hàng của nhà cung cấp";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "- Nếu bạn dùng luôn tem hàng của ncc thì bạn nhập mã  số in trên tem ncc vào đây\r" +
    "\n- Nếu bạn dùng tem  mới in từ phần mềm thì bạn bỏ qua bước này\r\n- 1 mặt hàng có th" +
    "ể nhập nhiều mã vạch";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.pictureEdit2.SuperTip = superToolTip2;
            this.pictureEdit2.TabIndex = 30;
            // 
            // btn_addUnit
            // 
            this.btn_addUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_addUnit.Image = ((System.Drawing.Image)(resources.GetObject("btn_addUnit.Image")));
            this.btn_addUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addUnit.Location = new System.Drawing.Point(264, 107);
            this.btn_addUnit.Name = "btn_addUnit";
            this.btn_addUnit.Size = new System.Drawing.Size(20, 20);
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
            this.btn_addgroup.Location = new System.Drawing.Point(264, 82);
            this.btn_addgroup.Name = "btn_addgroup";
            this.btn_addgroup.Size = new System.Drawing.Size(20, 20);
            this.btn_addgroup.TabIndex = 10;
            this.btn_addgroup.TabStop = false;
            this.btn_addgroup.ToolTip = "Thêm mới nhóm hàng";
            this.btn_addgroup.ToolTipTitle = "Thêm nhóm";
            this.btn_addgroup.Click += new System.EventHandler(this.btn_addgroup_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteImage.Image")));
            this.btnDeleteImage.Location = new System.Drawing.Point(523, 219);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(57, 23);
            this.btnDeleteImage.TabIndex = 14;
            this.btnDeleteImage.TabStop = false;
            this.btnDeleteImage.Text = "Xóa";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // btn_choiseImage
            // 
            this.btn_choiseImage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_choiseImage.Appearance.Options.UseFont = true;
            this.btn_choiseImage.Image = ((System.Drawing.Image)(resources.GetObject("btn_choiseImage.Image")));
            this.btn_choiseImage.Location = new System.Drawing.Point(448, 219);
            this.btn_choiseImage.Name = "btn_choiseImage";
            this.btn_choiseImage.Size = new System.Drawing.Size(75, 23);
            this.btn_choiseImage.TabIndex = 13;
            this.btn_choiseImage.TabStop = false;
            this.btn_choiseImage.Text = "Chọn ảnh";
            this.btn_choiseImage.ToolTip = "Chọn ảnh từ máy tính";
            this.btn_choiseImage.Click += new System.EventHandler(this.btn_choiseImage_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Save.Appearance.Options.UseBackColor = true;
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Save.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Save.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Save.AppearancePressed.Options.UseBackColor = true;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(388, 434);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(122, 30);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "F7 - &Lưu và đóng";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(-4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab_chung;
            this.xtraTabControl1.Size = new System.Drawing.Size(604, 424);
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
            this.tab_chung.Name = "tab_chung";
            this.tab_chung.Size = new System.Drawing.Size(599, 399);
            this.tab_chung.Text = "Thông tin chung";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl45);
            this.panelControl1.Controls.Add(this.txt_avg);
            this.panelControl1.Controls.Add(this.ck_isKit);
            this.panelControl1.Controls.Add(this.btn_LevelPrice);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.ck_isok);
            this.panelControl1.Controls.Add(this.list_barcode);
            this.panelControl1.Controls.Add(this.btn_editMadein);
            this.panelControl1.Controls.Add(this.ck_warranty);
            this.panelControl1.Controls.Add(this.btn_edit_Grp);
            this.panelControl1.Controls.Add(this.btn_delMadein);
            this.panelControl1.Controls.Add(this.btnDeleteImage);
            this.panelControl1.Controls.Add(this.cmb_madein);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btn_addmadein);
            this.panelControl1.Controls.Add(this.btn_DelUnit);
            this.panelControl1.Controls.Add(this.labelControl39);
            this.panelControl1.Controls.Add(this.groupBox4);
            this.panelControl1.Controls.Add(this.txt_des);
            this.panelControl1.Controls.Add(this.cmb_grp);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.btn_addgroup);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cmb_unit);
            this.panelControl1.Controls.Add(this.groupBox5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.btn_choiseImage);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btn_unit_edit);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.lbl_per_goods);
            this.panelControl1.Controls.Add(this.goodImage);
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
            this.panelControl1.Controls.Add(this.btn_DelGrp);
            this.panelControl1.Controls.Add(this.txt_goodsid);
            this.panelControl1.Controls.Add(this.txt_impprice);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(599, 399);
            this.panelControl1.TabIndex = 0;
            // 
            // ck_isKit
            // 
            this.ck_isKit.Location = new System.Drawing.Point(309, 337);
            this.ck_isKit.Name = "ck_isKit";
            this.ck_isKit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ck_isKit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_isKit.Properties.Appearance.Options.UseFont = true;
            this.ck_isKit.Properties.Appearance.Options.UseForeColor = true;
            this.ck_isKit.Properties.Caption = "Là gói sản phẩm";
            this.ck_isKit.Size = new System.Drawing.Size(131, 19);
            this.ck_isKit.TabIndex = 502;
            this.ck_isKit.TabStop = false;
            this.ck_isKit.CheckedChanged += new System.EventHandler(this.ck_isKit_CheckedChanged);
            // 
            // btn_LevelPrice
            // 
            this.btn_LevelPrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_LevelPrice.Image = ((System.Drawing.Image)(resources.GetObject("btn_LevelPrice.Image")));
            this.btn_LevelPrice.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_LevelPrice.Location = new System.Drawing.Point(575, 185);
            this.btn_LevelPrice.Name = "btn_LevelPrice";
            this.btn_LevelPrice.Size = new System.Drawing.Size(20, 20);
            this.btn_LevelPrice.TabIndex = 501;
            this.btn_LevelPrice.TabStop = false;
            this.btn_LevelPrice.ToolTip = "Thêm cấp độ giá";
            this.btn_LevelPrice.ToolTipTitle = "Thêm mới đơn vị";
            this.btn_LevelPrice.Visible = false;
            this.btn_LevelPrice.Click += new System.EventHandler(this.btn_LevelPrice_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_goods);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Location = new System.Drawing.Point(407, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(173, 54);
            this.panel1.TabIndex = 500;
            // 
            // btn_goods
            // 
            this.btn_goods.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_goods.Appearance.Options.UseFont = true;
            this.btn_goods.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_goods.BackgroundImage")));
            this.btn_goods.ImageList = this.imgGoods;
            this.btn_goods.Location = new System.Drawing.Point(50, 6);
            this.btn_goods.Name = "btn_goods";
            this.btn_goods.Size = new System.Drawing.Size(112, 41);
            this.btn_goods.TabIndex = 499;
            this.btn_goods.ToolTip = "Chọn ảnh từ máy tính";
            // 
            // imgGoods
            // 
            this.imgGoods.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgGoods.ImageStream")));
            this.imgGoods.TransparentColor = System.Drawing.Color.Transparent;
            this.imgGoods.Images.SetKeyName(0, "1.png");
            this.imgGoods.Images.SetKeyName(1, "2.png");
            this.imgGoods.Images.SetKeyName(2, "3.png");
            this.imgGoods.Images.SetKeyName(3, "4.png");
            this.imgGoods.Images.SetKeyName(4, "5.png");
            this.imgGoods.Images.SetKeyName(5, "6.png");
            this.imgGoods.Images.SetKeyName(6, "7.png");
            this.imgGoods.Images.SetKeyName(7, "8.png");
            this.imgGoods.Images.SetKeyName(8, "9.png");
            this.imgGoods.Images.SetKeyName(9, "10.png");
            this.imgGoods.Images.SetKeyName(10, "11.png");
            this.imgGoods.Images.SetKeyName(11, "12.png");
            this.imgGoods.Images.SetKeyName(12, "13.png");
            this.imgGoods.Images.SetKeyName(13, "14.png");
            this.imgGoods.Images.SetKeyName(14, "15.png");
            this.imgGoods.Images.SetKeyName(15, "16.png");
            this.imgGoods.Images.SetKeyName(16, "17.png");
            this.imgGoods.Images.SetKeyName(17, "18.png");
            this.imgGoods.Images.SetKeyName(18, "19.png");
            this.imgGoods.Images.SetKeyName(19, "20.png");
            this.imgGoods.Images.SetKeyName(20, "21.png");
            this.imgGoods.Images.SetKeyName(21, "22.png");
            this.imgGoods.Images.SetKeyName(22, "23.png");
            this.imgGoods.Images.SetKeyName(23, "24.png");
            this.imgGoods.Images.SetKeyName(24, "25.png");
            this.imgGoods.Images.SetKeyName(25, "26.png");
            this.imgGoods.Images.SetKeyName(26, "27.png");
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Image = JaldeZa.Properties.Resources.selectImage;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(4, 7);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(40, 19);
            this.simpleButton2.TabIndex = 497;
            this.simpleButton2.ToolTip = "Chọn ảnh từ máy tính";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = JaldeZa.Properties.Resources.Delete_row;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(4, 29);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(40, 18);
            this.simpleButton1.TabIndex = 498;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ck_isok
            // 
            this.ck_isok.Location = new System.Drawing.Point(308, 309);
            this.ck_isok.Name = "ck_isok";
            this.ck_isok.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ck_isok.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_isok.Properties.Appearance.Options.UseFont = true;
            this.ck_isok.Properties.Appearance.Options.UseForeColor = true;
            this.ck_isok.Properties.Caption = "Tính tiền theo giờ";
            this.ck_isok.Size = new System.Drawing.Size(131, 19);
            this.ck_isok.TabIndex = 6;
            this.ck_isok.TabStop = false;
            // 
            // list_barcode
            // 
            this.list_barcode.Location = new System.Drawing.Point(96, 254);
            this.list_barcode.Name = "list_barcode";
            this.list_barcode.Size = new System.Drawing.Size(166, 107);
            this.list_barcode.TabIndex = 452;
            this.list_barcode.SelectedIndexChanged += new System.EventHandler(this.list_barcode_SelectedIndexChanged);
            // 
            // btn_editMadein
            // 
            this.btn_editMadein.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_editMadein.Image = ((System.Drawing.Image)(resources.GetObject("btn_editMadein.Image")));
            this.btn_editMadein.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_editMadein.Location = new System.Drawing.Point(552, 12);
            this.btn_editMadein.Name = "btn_editMadein";
            this.btn_editMadein.Size = new System.Drawing.Size(20, 20);
            this.btn_editMadein.TabIndex = 458;
            this.btn_editMadein.TabStop = false;
            this.btn_editMadein.ToolTip = "Sửa nhóm hàng";
            this.btn_editMadein.ToolTipTitle = "Sửa nhóm";
            this.btn_editMadein.Visible = false;
            this.btn_editMadein.Click += new System.EventHandler(this.btn_editMadein_Click);
            // 
            // btn_delMadein
            // 
            this.btn_delMadein.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_delMadein.Image = ((System.Drawing.Image)(resources.GetObject("btn_delMadein.Image")));
            this.btn_delMadein.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_delMadein.Location = new System.Drawing.Point(573, 12);
            this.btn_delMadein.Name = "btn_delMadein";
            this.btn_delMadein.Size = new System.Drawing.Size(20, 20);
            this.btn_delMadein.TabIndex = 457;
            this.btn_delMadein.TabStop = false;
            this.btn_delMadein.ToolTip = "Xóa đơn vị";
            this.btn_delMadein.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_delMadein.Visible = false;
            this.btn_delMadein.Click += new System.EventHandler(this.btn_delMadein_Click);
            // 
            // cmb_madein
            // 
            this.cmb_madein.EnterMoveNextControl = true;
            this.cmb_madein.Location = new System.Drawing.Point(420, 12);
            this.cmb_madein.Name = "cmb_madein";
            this.cmb_madein.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_madein.Properties.Appearance.Options.UseFont = true;
            this.cmb_madein.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_madein.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_madein.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_madein.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_madein.Size = new System.Drawing.Size(110, 20);
            this.cmb_madein.TabIndex = 455;
            this.cmb_madein.Visible = false;
            // 
            // btn_addmadein
            // 
            this.btn_addmadein.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_addmadein.Image = ((System.Drawing.Image)(resources.GetObject("btn_addmadein.Image")));
            this.btn_addmadein.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addmadein.Location = new System.Drawing.Point(531, 12);
            this.btn_addmadein.Name = "btn_addmadein";
            this.btn_addmadein.Size = new System.Drawing.Size(20, 20);
            this.btn_addmadein.TabIndex = 456;
            this.btn_addmadein.TabStop = false;
            this.btn_addmadein.ToolTip = "Thêm mới nhóm hàng";
            this.btn_addmadein.ToolTipTitle = "Thêm nhóm";
            this.btn_addmadein.Visible = false;
            this.btn_addmadein.Click += new System.EventHandler(this.btn_addmadein_Click);
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl39.Location = new System.Drawing.Point(379, 15);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(38, 13);
            this.labelControl39.TabIndex = 453;
            this.labelControl39.Text = "Xuất xứ";
            this.labelControl39.Visible = false;
            // 
            // txt_des
            // 
            this.txt_des.EditValue = "";
            this.txt_des.Location = new System.Drawing.Point(96, 365);
            this.txt_des.Name = "txt_des";
            this.txt_des.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_des.Properties.Appearance.Options.UseFont = true;
            this.txt_des.Properties.NullValuePrompt = "Ghi chú thêm mặt hàng";
            this.txt_des.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_des.Size = new System.Drawing.Size(484, 25);
            this.txt_des.TabIndex = 32;
            // 
            // cmb_grp
            // 
            this.cmb_grp.EnterMoveNextControl = true;
            this.cmb_grp.Location = new System.Drawing.Point(96, 81);
            this.cmb_grp.Name = "cmb_grp";
            this.cmb_grp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_grp.Properties.Appearance.Options.UseFont = true;
            this.cmb_grp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_grp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_grp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmb_grp.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_grp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmb_grp.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmb_grp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_grp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_grp.Size = new System.Drawing.Size(166, 20);
            this.cmb_grp.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(12, 366);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(35, 13);
            this.labelControl20.TabIndex = 31;
            this.labelControl20.Text = "Ghi chú";
            // 
            // cmb_unit
            // 
            this.cmb_unit.EnterMoveNextControl = true;
            this.cmb_unit.Location = new System.Drawing.Point(96, 107);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_unit.Properties.Appearance.Options.UseFont = true;
            this.cmb_unit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_unit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_unit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmb_unit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmb_unit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmb_unit.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmb_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_unit.Size = new System.Drawing.Size(166, 20);
            this.cmb_unit.TabIndex = 3;
            this.cmb_unit.SelectedIndexChanged += new System.EventHandler(this.cmb_unit_SelectedIndexChanged);
            // 
            // txt_rtprice
            // 
            this.txt_rtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rtprice.EnterMoveNextControl = true;
            this.txt_rtprice.Location = new System.Drawing.Point(407, 157);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.txt_rtprice.Size = new System.Drawing.Size(166, 20);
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
            this.txt_wsprice.Location = new System.Drawing.Point(407, 185);
            this.txt_wsprice.Name = "txt_wsprice";
            this.txt_wsprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.txt_wsprice.Size = new System.Drawing.Size(166, 20);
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
            this.txt_impprice.Location = new System.Drawing.Point(96, 155);
            this.txt_impprice.Name = "txt_impprice";
            this.txt_impprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.txt_impprice.Size = new System.Drawing.Size(166, 20);
            this.txt_impprice.TabIndex = 4;
            // 
            // tab_khuyenmai
            // 
            this.tab_khuyenmai.Controls.Add(this.panelControl2);
            this.tab_khuyenmai.Name = "tab_khuyenmai";
            this.tab_khuyenmai.Size = new System.Drawing.Size(599, 399);
            this.tab_khuyenmai.Text = "Khuyến mại";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl43);
            this.panelControl2.Controls.Add(this.txt_maxqty);
            this.panelControl2.Controls.Add(this.labelControl41);
            this.panelControl2.Controls.Add(this.txt_minqty);
            this.panelControl2.Controls.Add(this.labelControl37);
            this.panelControl2.Controls.Add(this.listBoxControl1);
            this.panelControl2.Controls.Add(this.groupBox3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(599, 399);
            this.panelControl2.TabIndex = 460;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl43.Location = new System.Drawing.Point(543, 163);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(25, 13);
            this.labelControl43.TabIndex = 458;
            this.labelControl43.Text = "Ngày";
            // 
            // txt_maxqty
            // 
            this.txt_maxqty.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txt_maxqty.Location = new System.Drawing.Point(461, 159);
            this.txt_maxqty.Name = "txt_maxqty";
            this.txt_maxqty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_maxqty.Properties.Appearance.Options.UseFont = true;
            this.txt_maxqty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxqty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxqty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_maxqty.Properties.DisplayFormat.FormatString = "n0";
            this.txt_maxqty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxqty.Properties.EditFormat.FormatString = "n0";
            this.txt_maxqty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxqty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_maxqty.Properties.Mask.EditMask = "n0";
            this.txt_maxqty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_maxqty.Properties.NullText = "0";
            this.txt_maxqty.Size = new System.Drawing.Size(76, 20);
            this.txt_maxqty.TabIndex = 457;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl41.Location = new System.Drawing.Point(258, 162);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(197, 13);
            this.labelControl41.TabIndex = 456;
            this.labelControl41.Text = "Cảnh báo thời gian không bán được hàng";
            // 
            // txt_minqty
            // 
            this.txt_minqty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_minqty.Location = new System.Drawing.Point(143, 159);
            this.txt_minqty.Name = "txt_minqty";
            this.txt_minqty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_minqty.Properties.Appearance.Options.UseFont = true;
            this.txt_minqty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_minqty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_minqty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_minqty.Properties.DisplayFormat.FormatString = "n0";
            this.txt_minqty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_minqty.Properties.EditFormat.FormatString = "n0";
        }
    }
}
