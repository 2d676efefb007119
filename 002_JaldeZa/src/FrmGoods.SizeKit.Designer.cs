using System;
using System.Collections.Generic;
using System.Linq;


namespace JaldeZa
{   
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {
         
         

        /// <summary>
        /// GrdTran binds to "Table1" by name, so dataTable1 must keep that TableName.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoods));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txt_packrtprice.Properties.NullText = "0";
            this.txt_packrtprice.Size = new System.Drawing.Size(138, 20);
            this.txt_packrtprice.TabIndex = 11;
            this.txt_packwsrtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_packwsrtprice.Location = new System.Drawing.Point(411, 65);
            this.txt_packwsrtprice.Name = "txt_packwsrtprice";
            this.txt_packwsrtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_packwsrtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_packwsrtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_packwsrtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_packwsrtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_packwsrtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_packwsrtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_packwsrtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packwsrtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_packwsrtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packwsrtprice.Properties.Mask.EditMask = "n0";
            this.txt_packwsrtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_packwsrtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_packwsrtprice.Properties.NullText = "0";
            this.txt_packwsrtprice.Size = new System.Drawing.Size(138, 20);
            this.txt_packwsrtprice.TabIndex = 12;
            this.txt_packqty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_packqty.Location = new System.Drawing.Point(108, 50);
            this.txt_packqty.Name = "txt_packqty";
            this.txt_packqty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_packqty.Properties.Appearance.Options.UseFont = true;
            this.txt_packqty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_packqty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_packqty.Properties.DisplayFormat.FormatString = "n2";
            this.txt_packqty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packqty.Properties.EditFormat.FormatString = "n2";
            this.txt_packqty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packqty.Properties.Mask.EditMask = "n2";
            this.txt_packqty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_packqty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_packqty.Size = new System.Drawing.Size(122, 20);
            this.txt_packqty.TabIndex = 3;
            this.txt_packqty.EditValueChanged += new System.EventHandler(this.txt_packqty_EditValueChanged);
            this.tab_size.Controls.Add(this.panelControl5);
            this.tab_size.Name = "tab_size";
            this.tab_size.Size = new System.Drawing.Size(599, 399);
            this.tab_size.Text = "Size / color";
            this.panelControl5.Controls.Add(this.labelControl31);
            this.panelControl5.Controls.Add(this.list_sizecolor);
            this.panelControl5.Controls.Add(this.btn_AddSize);
            this.panelControl5.Controls.Add(this.btn_delColor);
            this.panelControl5.Controls.Add(this.labelControl30);
            this.panelControl5.Controls.Add(this.btn_addColor);
            this.panelControl5.Controls.Add(this.txt_size);
            this.panelControl5.Controls.Add(this.list_color);
            this.panelControl5.Controls.Add(this.btn_delSize);
            this.panelControl5.Controls.Add(this.labelControl29);
            this.panelControl5.Controls.Add(this.list_sizes);
            this.panelControl5.Controls.Add(this.txt_color);
            this.panelControl5.Controls.Add(this.listBoxControl4);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(599, 399);
            this.panelControl5.TabIndex = 460;
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Location = new System.Drawing.Point(18, 171);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(62, 13);
            this.labelControl31.TabIndex = 465;
            this.labelControl31.Text = "Mã size/color";
            this.list_sizecolor.Location = new System.Drawing.Point(101, 127);
            this.list_sizecolor.Name = "list_sizecolor";
            this.list_sizecolor.Size = new System.Drawing.Size(480, 111);
            this.list_sizecolor.TabIndex = 464;
            this.btn_AddSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddSize.Appearance.Options.UseFont = true;
            this.btn_AddSize.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddSize.Image")));
            this.btn_AddSize.Location = new System.Drawing.Point(18, 58);
            this.btn_AddSize.Name = "btn_AddSize";
            this.btn_AddSize.Size = new System.Drawing.Size(59, 23);
            this.btn_AddSize.TabIndex = 455;
            this.btn_AddSize.Text = "Thêm";
            this.btn_AddSize.ToolTip = "Thêm mã vạch";
            this.btn_AddSize.Click += new System.EventHandler(this.btn_AddSize_Click);
            this.btn_delColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delColor.Appearance.Options.UseFont = true;
            this.btn_delColor.Image = ((System.Drawing.Image)(resources.GetObject("btn_delColor.Image")));
            this.btn_delColor.Location = new System.Drawing.Point(320, 85);
            this.btn_delColor.Name = "btn_delColor";
            this.btn_delColor.Size = new System.Drawing.Size(58, 23);
            this.btn_delColor.TabIndex = 463;
            this.btn_delColor.Text = "Xóa";
            this.btn_delColor.ToolTip = "Xóa bỏ 1 mã vạch được chọn";
            this.btn_delColor.Click += new System.EventHandler(this.btn_delColor_Click);
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl30.Location = new System.Drawing.Point(58, 14);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(19, 13);
            this.labelControl30.TabIndex = 453;
            this.labelControl30.Text = "Size";
            this.btn_addColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addColor.Appearance.Options.UseFont = true;
            this.btn_addColor.Image = ((System.Drawing.Image)(resources.GetObject("btn_addColor.Image")));
            this.btn_addColor.Location = new System.Drawing.Point(320, 58);
            this.btn_addColor.Name = "btn_addColor";
            this.btn_addColor.Size = new System.Drawing.Size(59, 23);
            this.btn_addColor.TabIndex = 462;
            this.btn_addColor.Text = "Thêm";
            this.btn_addColor.ToolTip = "Thêm mã vạch";
            this.btn_addColor.Click += new System.EventHandler(this.btn_addColor_Click);
            this.txt_size.Location = new System.Drawing.Point(101, 11);
            this.txt_size.Name = "txt_size";
            this.txt_size.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_size.Properties.Mask.EditMask = "[a-zA-Z0-9\\\\s]+";
            this.txt_size.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_size.Properties.MaxLength = 4;
            this.txt_size.Properties.NullValuePrompt = "size : XXL,29,30...";
            this.txt_size.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_size.Size = new System.Drawing.Size(187, 20);
            this.txt_size.TabIndex = 1;
            this.txt_size.ToolTip = "Nếu hàng có  size/color thì nhập vào";
            this.txt_size.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txt_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_size_KeyDown);
            this.list_color.Location = new System.Drawing.Point(385, 37);
            this.list_color.Name = "list_color";
            this.list_color.Size = new System.Drawing.Size(196, 84);
            this.list_color.TabIndex = 461;
            this.btn_delSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delSize.Appearance.Options.UseFont = true;
            this.btn_delSize.Image = ((System.Drawing.Image)(resources.GetObject("btn_delSize.Image")));
            this.btn_delSize.Location = new System.Drawing.Point(18, 85);
            this.btn_delSize.Name = "btn_delSize";
            this.btn_delSize.Size = new System.Drawing.Size(58, 23);
            this.btn_delSize.TabIndex = 456;
            this.btn_delSize.Text = "Xóa";
            this.btn_delSize.ToolTip = "Xóa bỏ 1 mã vạch được chọn";
            this.btn_delSize.Click += new System.EventHandler(this.btn_delSize_Click);
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Location = new System.Drawing.Point(354, 14);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(25, 13);
            this.labelControl29.TabIndex = 460;
            this.labelControl29.Text = "Color";
            this.list_sizes.Location = new System.Drawing.Point(101, 37);
            this.list_sizes.Name = "list_sizes";
            this.list_sizes.Size = new System.Drawing.Size(187, 84);
            this.list_sizes.TabIndex = 3;
            this.txt_color.Location = new System.Drawing.Point(385, 11);
            this.txt_color.Name = "txt_color";
            this.txt_color.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_color.Properties.Mask.EditMask = "[a-zA-Z0-9\\\\s]+";
            this.txt_color.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_color.Properties.MaxLength = 3;
            this.txt_color.Properties.NullValuePrompt = "Màu : CAM->C, ĐEN ->D";
            this.txt_color.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_color.Size = new System.Drawing.Size(196, 20);
            this.txt_color.TabIndex = 2;
            this.txt_color.ToolTip = "Nếu hàng có  thêm màu thì nhập vào";
            this.txt_color.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txt_color.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_color_KeyDown);
            this.listBoxControl4.Items.AddRange(new object[] {
            "- Khai báo sử dụng kích thước \"Size\" hoặc Màu \"Color\" hoặc  cả  size lẫn màu",
            "- Gõ size (VD: XL) vào ô \"Size\" sau đó ấn Enter hoặc bấm nút thêm",
            " + Mặt hàng có bao nhiêu size bạn gõ vào  -> thêm cho hết size thì thôi",
            "- Gõ color (VD: X (Xanh)) vào ô \"Color\" sau đó ấn Enter hoặc bấm nút thêm",
            " + Mặt hàng có bao nhiêu color bạn gõ vào  -> thêm cho hết color  thì thôi",
            "",
            "Phần mềm sẽ tự động sinh ra mã size/color tương ứng",
            "VD : size: XL ,  màu: VÀNG  --sẽ thành ->  XL/V",
            "       sixe XL  , màu : CAM    -- sẽ thành -> XL/C"});
            this.listBoxControl4.Location = new System.Drawing.Point(8, 244);
            this.listBoxControl4.Name = "listBoxControl4";
            this.listBoxControl4.Size = new System.Drawing.Size(574, 144);
            this.listBoxControl4.TabIndex = 458;
            this.tab_packit.Controls.Add(this.panelControl6);
            this.tab_packit.Name = "tab_packit";
            this.tab_packit.Size = new System.Drawing.Size(599, 399);
            this.tab_packit.Text = "Đóng gói / định lượng";
            this.panelControl6.Controls.Add(this.GrdTran);
            this.panelControl6.Controls.Add(this.groupBox7);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(599, 399);
            this.panelControl6.TabIndex = 460;
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.Location = new System.Drawing.Point(8, 78);
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_DelRows,
            this.btn_AddRows,
            this.btn_ReAddrows});
            this.GrdTran.Size = new System.Drawing.Size(586, 320);
            this.GrdTran.TabIndex = 427;
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn31,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn5});
            this.dataTable1.TableName = "Table1";
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            this.dataColumn3.ColumnName = "full_name";
            this.dataColumn6.ColumnName = "piceunit";
            this.dataColumn7.ColumnName = "impprice";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn1.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn2.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn4.ColumnName = "dis_percent";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn8.ColumnName = "rtprice";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn9.ColumnName = "barcode";
            this.dataColumn10.ColumnName = "idx";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn10.DefaultValue = 1;
            this.dataColumn11.ColumnName = "timespan";
            this.dataColumn31.ColumnName = "vat_percent";
            this.dataColumn31.DataType = typeof(decimal);
            this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn33.ColumnName = "dis_amt";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn34.ColumnName = "vat_amt";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn35.ColumnName = "pay_amt";
            this.dataColumn35.DataType = typeof(decimal);
            this.dataColumn12.ColumnName = "sizes";
            this.dataColumn13.ColumnName = "qtych";
            this.dataColumn13.DataType = typeof(decimal);
            this.dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn14.ColumnName = "expprice";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn15.ColumnName = "packqty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn5.ColumnName = "timeout";
            this.dataColumn5.DefaultValue = "";
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable2.TableName = "Table2";
            this.dataColumn16.ColumnName = "description";
            this.dataColumn17.ColumnName = "id";
            this.TransDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.TransDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransDetail.Appearance.Row.Options.UseFont = true;
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.collastimpprice,
            this.colqty,
            this.colamount,
            this.coldiscount,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.TransDetail.GridControl = this.GrdTran;
            this.TransDetail.IndicatorWidth = 36;
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
            this.TransDetail.OptionsView.ShowAutoFilterRow = true;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 70;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 70;
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 110;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 185;
            this.colpiceunit.Caption = "Đ.Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 40;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 2;
            this.colpiceunit.Width = 40;
            this.collastimpprice.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
            this.collastimpprice.AppearanceCell.Options.UseFont = true;
            this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
            this.collastimpprice.Caption = "Giá bán";
            this.collastimpprice.DisplayFormat.FormatString = "n0";
            this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collastimpprice.FieldName = "expprice";
            this.collastimpprice.MinWidth = 60;
            this.collastimpprice.Name = "collastimpprice";
            this.collastimpprice.Visible = true;
            this.collastimpprice.VisibleIndex = 6;
            this.collastimpprice.Width = 98;
            this.colqty.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.colqty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.colqty.AppearanceCell.ForeColor = System.Drawing.Color.Maroon;
            this.colqty.AppearanceCell.Options.UseBackColor = true;
            this.colqty.AppearanceCell.Options.UseFont = true;
            this.colqty.AppearanceCell.Options.UseForeColor = true;
            this.colqty.Caption = "S.Lượng";
            this.colqty.DisplayFormat.FormatString = "n3";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.MinWidth = 60;
            this.colqty.Name = "colqty";
            this.colqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n3}")});
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 4;
            this.colqty.Width = 67;
            this.colamount.Caption = "Thành tiền";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "pay_amt";
            this.colamount.MinWidth = 80;
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n0}")});
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 7;
            this.colamount.Width = 92;
            this.coldiscount.Caption = "CK";
            this.coldiscount.DisplayFormat.FormatString = "n0";
            this.coldiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiscount.FieldName = "dis_amt";
            this.coldiscount.MinWidth = 40;
            this.coldiscount.Name = "coldiscount";
            this.coldiscount.OptionsColumn.AllowEdit = false;
            this.coldiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", "{0:n0}")});
            this.coldiscount.Width = 55;
            this.gridColumn1.Caption = "timespan";
            this.gridColumn1.FieldName = "timespan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "% Thuế";
            this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "vat_percent";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 77;
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "%CK";
            this.gridColumn7.DisplayFormat.FormatString = "p1";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "dis_percent";
            this.gridColumn7.MinWidth = 50;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Width = 81;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn2.Caption = " +";
            this.gridColumn2.ColumnEdit = this.btn_AddRows;
            this.gridColumn2.MaxWidth = 22;
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 22;
            this.btn_AddRows.AutoHeight = false;
            this.btn_AddRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_AddRows.Name = "btn_AddRows";
            this.btn_AddRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_AddRows.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRows_ButtonClick);
            this.gridColumn3.Caption = " - ";
            this.gridColumn3.ColumnEdit = this.btn_ReAddrows;
            this.gridColumn3.MaxWidth = 22;
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 22;
            this.btn_ReAddrows.AutoHeight = false;
            this.btn_ReAddrows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btn_ReAddrows.Name = "btn_ReAddrows";
            this.btn_ReAddrows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_ReAddrows.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_ReAddrows_ButtonClick);
            this.gridColumn5.Caption = "Xóa";
            this.gridColumn5.ColumnEdit = this.btn_DelRows;
            this.gridColumn5.MaxWidth = 30;
            this.gridColumn5.MinWidth = 30;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 30;
            this.btn_DelRows.AutoHeight = false;
            this.btn_DelRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.Delete_row, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btn_DelRows.Name = "btn_DelRows";
            this.btn_DelRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_DelRows.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_DelRow_ButtonClick);
            this.gridColumn10.Caption = "Hạn dùng";
            this.gridColumn10.ColumnEdit = this.txt_date;
            this.gridColumn10.FieldName = "timeout";
            this.gridColumn10.MaxWidth = 80;
            this.gridColumn10.MinWidth = 75;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Width = 80;
            this.gridColumn11.Caption = "Size/color";
            this.gridColumn11.FieldName = "sizes";
            this.gridColumn11.MinWidth = 50;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Caption = "Giá nhập";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "impprice";
            this.gridColumn12.MinWidth = 70;
            this.gridColumn12.Name = "gridColumn12";
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.lbl_fullname);
            this.groupBox7.Controls.Add(this.cmb_unitKit);
            this.groupBox7.Controls.Add(this.txt_goodsKit_id);
            this.groupBox7.Controls.Add(this.labelControl40);
            this.groupBox7.Controls.Add(this.btnAdd);
            this.groupBox7.Controls.Add(this.labelControl42);
            this.groupBox7.Controls.Add(this.lbl_price);
            this.groupBox7.Controls.Add(this.txt_rtpricekit);
            this.groupBox7.Controls.Add(this.txt_qtykit);
            this.groupBox7.Location = new System.Drawing.Point(5, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(597, 67);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.lbl_fullname.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_fullname.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_fullname.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_fullname.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fullname.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_fullname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_fullname.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_fullname.Location = new System.Drawing.Point(440, 12);
            this.lbl_fullname.Name = "lbl_fullname";
            this.lbl_fullname.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_fullname.Size = new System.Drawing.Size(151, 20);
            this.lbl_fullname.TabIndex = 517;
            this.cmb_unitKit.Enabled = false;
            this.cmb_unitKit.Location = new System.Drawing.Point(147, 37);
            this.cmb_unitKit.Name = "cmb_unitKit";
            this.cmb_unitKit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unitKit.Properties.Appearance.Options.UseFont = true;
            this.cmb_unitKit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unitKit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_unitKit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unitKit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_unitKit.Size = new System.Drawing.Size(100, 22);
            this.cmb_unitKit.TabIndex = 5;
            this.cmb_unitKit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_unitKit_KeyDown);
            this.txt_goodsKit_id.Location = new System.Drawing.Point(53, 12);
            this.txt_goodsKit_id.Name = "txt_goodsKit_id";
            this.txt_goodsKit_id.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_goodsKit_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_goodsKit_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_goodsKit_id.Properties.Appearance.Options.UseFont = true;
            this.txt_goodsKit_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_goodsKit_id.Properties.MaxLength = 20;
            this.txt_goodsKit_id.Properties.NullValuePrompt = "F5 - Tìm mặt hàng theo mã / tên / mã vạch/ -> enter ";
            this.txt_goodsKit_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_goodsKit_id.Size = new System.Drawing.Size(381, 20);
            this.txt_goodsKit_id.TabIndex = 2;
            this.txt_goodsKit_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_kit_KeyDown);
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl40.Location = new System.Drawing.Point(6, 16);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(41, 13);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Text = "Mã hàng";
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(440, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 18);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.ToolTip = "Thêm mặt hàng vào lưới tạm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl42.Location = new System.Drawing.Point(6, 40);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(45, 13);
            this.labelControl42.TabIndex = 3;
            this.labelControl42.Text = "Số  lượng";
            this.lbl_price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_price.Location = new System.Drawing.Point(253, 41);
            this.lbl_price.Name = "lbl_price";
            this.lbl_price.Size = new System.Drawing.Size(36, 13);
            this.lbl_price.TabIndex = 6;
            this.lbl_price.Text = "Giá bán";
            this.txt_rtpricekit.Enabled = false;
            this.txt_rtpricekit.Location = new System.Drawing.Point(295, 38);
            this.txt_rtpricekit.Name = "txt_rtpricekit";
            this.txt_rtpricekit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rtpricekit.Properties.Appearance.Options.UseFont = true;
            this.txt_rtpricekit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rtpricekit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rtpricekit.Properties.DisplayFormat.FormatString = "n0";
            this.txt_rtpricekit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtpricekit.Properties.EditFormat.FormatString = "n0";
            this.txt_rtpricekit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtpricekit.Properties.Mask.EditMask = "n0";
            this.txt_rtpricekit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rtpricekit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_rtpricekit.Properties.NullText = "0";
            this.txt_rtpricekit.Size = new System.Drawing.Size(139, 22);
            this.txt_rtpricekit.TabIndex = 7;
            this.txt_rtpricekit.TabStop = false;
            this.txt_qtykit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qtykit.Enabled = false;
            this.txt_qtykit.Location = new System.Drawing.Point(54, 37);
            this.txt_qtykit.Name = "txt_qtykit";
            this.txt_qtykit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qtykit.Properties.Appearance.Options.UseFont = true;
            this.txt_qtykit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qtykit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qtykit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_qtykit.Properties.DisplayFormat.FormatString = "n2";
            this.txt_qtykit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qtykit.Properties.EditFormat.FormatString = "n2";
            this.txt_qtykit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qtykit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_qtykit.Properties.Mask.EditMask = "n2";
            this.txt_qtykit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qtykit.Properties.NullText = "1";
            this.txt_qtykit.Size = new System.Drawing.Size(87, 22);
            this.txt_qtykit.TabIndex = 3;
            this.txt_qtykit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_kit_KeyDown);
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn32,
            this.dataColumn36,
            this.dataColumn37});
            this.dataTable3.TableName = "Table1";
            this.dataColumn18.ColumnName = "wsprice1";
            this.dataColumn18.DataType = typeof(decimal);
            this.dataColumn18.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn19.ColumnName = "wsprice2";
            this.dataColumn19.DataType = typeof(decimal);
            this.dataColumn19.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn20.ColumnName = "wsprice3";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dataColumn21.ColumnName = "wsprice4";
            this.dataColumn21.DataType = typeof(decimal);
        }
    }
    
}
