using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
namespace JaldeZa
{
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {
        #region Private Methods


        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmGoods));
            this.txt_minqty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_minqty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_minqty.Properties.Mask.EditMask = "n0";
            this.txt_minqty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_minqty.Properties.NullText = "0";
            this.txt_minqty.Size = new System.Drawing.Size(70, 20);
            this.txt_minqty.TabIndex = 455;
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl37.Location = new System.Drawing.Point(21, 163);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(106, 13);
            this.labelControl37.TabIndex = 454;
            this.labelControl37.Text = "Định mức tồn tối thiểu";
            this.listBoxControl1.Items.AddRange(new object[] {
            "",
            "",
            "- Đăt chương trình khuyến mại cho mặt hàng",
            "1. Thiết lập khuyến mại trong khoảng thời gian nhập ngày khuyến mại \"Từ ngày\"" +
                "  ... \"Đến ngày\"",
            "2. Chọn giảm giá theo % hoặc theo giá trị số tiền",
            "3. Chọn mặt hàng khuyến mại",
            "   a. Khuyến mại chính mặt hàng này gõ mã số mặt hàng vào (mã hàng chưa được" +
                " tạo nên gõ tay vào)",
            "   b. Khuyến mại mặt hàng khác tại ô \"Mã hàng KM\" bấm F5 chọn mặt hàng cần" +
                " khuyến mại",
            "4. Nhập  \"SL.Mua\" bao nhiêu  thì \"Tặng\" số lượng bao nhiêu của  \"Mã hàng" +
                " KM\""});
            this.listBoxControl1.Location = new System.Drawing.Point(5, 197);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(574, 166);
            this.listBoxControl1.TabIndex = 453;
            this.listBoxControl1.SelectedIndexChanged += new System.EventHandler(listBoxControl1_SelectedIndexChanged);
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Controls.Add(this.labelControl23);
            this.groupBox3.Controls.Add(this.pictureEdit1);
            this.groupBox3.Controls.Add(this.ck_domestic);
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
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 130);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Thêm thông tin khuyến mại (nếu có)";
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Location = new System.Drawing.Point(13, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(53, 13);
            this.labelControl14.TabIndex = 3;
            this.labelControl14.Text = "Giảm giá trị";
            this.txt_dispercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dispercent.Location = new System.Drawing.Point(104, 72);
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
            this.txt_dispercent.Size = new System.Drawing.Size(122, 20);
            this.txt_dispercent.TabIndex = 6;
            this.txt_dispercent.EditValueChanged += txt_dispercent_EditValueChanged;
            this.txt_disamt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_disamt.Location = new System.Drawing.Point(104, 97);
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
            this.txt_disamt.Size = new System.Drawing.Size(122, 20);
            this.txt_disamt.TabIndex = 7;
            this.txt_disamt.EditValueChanged += txt_disamt_EditValueChanged;
            this.txt_qty_buy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qty_buy.Location = new System.Drawing.Point(368, 49);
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
            this.txt_qty_buy.Size = new System.Drawing.Size(177, 20);
            this.txt_qty_buy.TabIndex = 14;
            this.txt_qty_km.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qty_km.Location = new System.Drawing.Point(369, 75);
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
            this.txt_qty_km.Size = new System.Drawing.Size(176, 20);
            this.txt_qty_km.TabIndex = 15;
            // 
            // tab_ton
            // 
            this.tab_ton.Controls.Add(this.panelControl3);
            this.tab_ton.Name = "tab_ton";
            this.tab_ton.Size = new System.Drawing.Size(599, 399);
            this.tab_ton.Text = "Tồn đầu kỳ";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.listBoxControl2);
            this.panelControl3.Controls.Add(this.groupBox2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(599, 399);
            this.panelControl3.TabIndex = 460;
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Items.AddRange(new object[] {
            "",
            "",
            "- Nhập tồn đầu kỳ cho mặt hàng khai báo mới (nếu có)",
            "1. \"Tồn đầu kỳ\" là số lượng hiện có ở cửa hàng khi bắt đầu khai báo hàng hóa v" +
                "ào phần mềm",
            "2. Chọn \"Nhà cung cấp\" nơi mình mua hàng nếu chưa khai báo nhà cung cấp clic" +
                "k vào dấu cộng bên cạnh để khai báo",
            "3. Chọn \"kho / quầy\" nơi chưa hàng khi nhập từ nhà cung cấp về",
            "   a. Nếu chọn kho thì chỉ xuất sỉ hoặc làm phiếu chuyển nội bộ sang quầy th" +
                "ì mới bán lẻ được",
            "   b. Nếu không cần quản lý cho cho đỡ phức tạp thì  chọn luôn nhập vào quầy " +
                "bán lẻ để bán được luôn",
            "",
            "- Từ các lần tiếp theo nhập hàng về của mặt hàng này thì sẽ phải vào menu \"Kho h" +
                "àng\" -> Nhập hàng từ nhà cung cấp để nhập"});
            this.listBoxControl2.Location = new System.Drawing.Point(5, 111);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(574, 235);
            this.listBoxControl2.TabIndex = 454;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_ncc_edit);
            this.groupBox2.Controls.Add(this.btn_addNcc);
            this.groupBox2.Controls.Add(this.labelControl26);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.cmb_imp);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Controls.Add(this.cmb_exp);
            this.groupBox2.Controls.Add(this.labelControl19);
            this.groupBox2.Controls.Add(this.btn_delNcc);
            this.groupBox2.Controls.Add(this.txt_qty);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 143);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nhập số lượng tồn đầu kỳ (nếu có)";
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl26.Location = new System.Drawing.Point(6, 87);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(299, 13);
            this.labelControl26.TabIndex = 3;
            this.labelControl26.Text = "(Khai báo duy nhất lần đầu đăng ký hàng nếu có số lượng tồn)";
            // 
            // cmb_imp
            // 
            this.cmb_imp.EnterMoveNextControl = true;
            this.cmb_imp.Location = new System.Drawing.Point(347, 54);
            this.cmb_imp.Name = "cmb_imp";
            this.cmb_imp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp.Properties.Appearance.Options.UseFont = true;
            this.cmb_imp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_imp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_imp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_imp.Size = new System.Drawing.Size(149, 20);
            this.cmb_imp.TabIndex = 6;
            // 
            // cmb_exp
            // 
            this.cmb_exp.EnterMoveNextControl = true;
            this.cmb_exp.Location = new System.Drawing.Point(347, 28);
            this.cmb_exp.Name = "cmb_exp";
            this.cmb_exp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp.Properties.Appearance.Options.UseFont = true;
            this.cmb_exp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_exp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_exp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_exp.Size = new System.Drawing.Size(149, 20);
            this.cmb_exp.TabIndex = 5;
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_qty.Location = new System.Drawing.Point(128, 28);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty.Properties.Appearance.Options.UseFont = true;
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
            this.txt_qty.Size = new System.Drawing.Size(124, 20);
            this.txt_qty.TabIndex = 4;
            // 
            // tab_donvi
            // 
            this.tab_donvi.Controls.Add(this.panelControl4);
            this.tab_donvi.Name = "tab_donvi";
            this.tab_donvi.Size = new System.Drawing.Size(599, 399);
            this.tab_donvi.Text = "Thêm đơn vị tính";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupBox6);
            this.panelControl4.Controls.Add(this.listBoxControl3);
            this.panelControl4.Controls.Add(this.g_unit);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(599, 399);
            this.panelControl4.TabIndex = 460;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelControl44);
            this.groupBox6.Controls.Add(this.btn_MedDelUnit);
            this.groupBox6.Controls.Add(this.txt_medimpprice);
            this.groupBox6.Controls.Add(this.labelControl38);
            this.groupBox6.Controls.Add(this.labelControl32);
            this.groupBox6.Controls.Add(this.cmb_medunit);
            this.groupBox6.Controls.Add(this.labelControl33);
            this.groupBox6.Controls.Add(this.btn_addunit2);
            this.groupBox6.Controls.Add(this.labelControl34);
            this.groupBox6.Controls.Add(this.btn_editunit2);
            this.groupBox6.Controls.Add(this.labelControl35);
            this.groupBox6.Controls.Add(this.labelControl36);
            this.groupBox6.Controls.Add(this.lbl_medUnit);
            this.groupBox6.Controls.Add(this.txt_medrtprice);
            this.groupBox6.Controls.Add(this.txt_medwsrtprice);
            this.groupBox6.Controls.Add(this.txt_medqty);
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox6.Location = new System.Drawing.Point(5, 121);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(576, 98);
            this.groupBox6.TabIndex = 551;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Thêm đơn nhỡ vị tính (nếu có) ";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl44.Location = new System.Drawing.Point(325, 13);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(63, 13);
            this.labelControl44.TabIndex = 550;
            this.labelControl44.Text = "Giá nhập nhỡ";
            // 
            // btn_MedDelUnit
            // 
            this.btn_MedDelUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_MedDelUnit.Image = ((System.Drawing.Image)(resources.GetObject("btn_MedDelUnit.Image")));
            this.btn_MedDelUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_MedDelUnit.Location = new System.Drawing.Point(88, 26);
            this.btn_MedDelUnit.Name = "btn_MedDelUnit";
            this.btn_MedDelUnit.Size = new System.Drawing.Size(20, 20);
            this.btn_MedDelUnit.TabIndex = 550;
            this.btn_MedDelUnit.TabStop = false;
            this.btn_MedDelUnit.ToolTip = "Xóa chọn đơn vị";
            this.btn_MedDelUnit.ToolTipTitle = "Xóa chọn đơn vị";
            this.btn_MedDelUnit.Click += new System.EventHandler(this.btn_MedDelUnit_Click);
            // 
            // txt_medimpprice
            // 
            this.txt_medimpprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_medimpprice.Location = new System.Drawing.Point(411, 10);
            this.txt_medimpprice.Name = "txt_medimpprice";
            this.txt_medimpprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_medimpprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_medimpprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_medimpprice.Properties.Appearance.Options.UseFont = true;
            this.txt_medimpprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medimpprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medimpprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_medimpprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medimpprice.Properties.EditFormat.FormatString = "n0";
            this.txt_medimpprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medimpprice.Properties.Mask.EditMask = "n0";
            this.txt_medimpprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medimpprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_medimpprice.Properties.NullText = "0";
            this.txt_medimpprice.Size = new System.Drawing.Size(138, 20);
            this.txt_medimpprice.TabIndex = 551;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl38.Location = new System.Drawing.Point(325, 79);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(202, 13);
            this.labelControl38.TabIndex = 550;
            this.labelControl38.Text = "Nếu có 3 đơn vị thì mới đăng ký đơn vị này";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl32.Location = new System.Drawing.Point(108, 76);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(103, 13);
            this.labelControl32.TabIndex = 13;
            this.labelControl32.Text = "(VD: 1 vỉ sữa = 4 hộp";
            // 
            // cmb_medunit
            // 
            this.cmb_medunit.EnterMoveNextControl = true;
            this.cmb_medunit.Location = new System.Drawing.Point(108, 26);
            this.cmb_medunit.Name = "cmb_medunit";
            this.cmb_medunit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_medunit.Properties.Appearance.Options.UseFont = true;
            this.cmb_medunit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_medunit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_medunit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_medunit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_medunit.Size = new System.Drawing.Size(122, 20);
            this.cmb_medunit.TabIndex = 2;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(14, 30);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(52, 13);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "Đơn vị nhỡ";
            // 
            // btn_addunit2
            // 
            this.btn_addunit2.Image = ((System.Drawing.Image)(resources.GetObject("btn_addunit2.Image")));
            this.btn_addunit2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addunit2.Location = new System.Drawing.Point(231, 27);
            this.btn_addunit2.Name = "btn_addunit2";
            this.btn_addunit2.Size = new System.Drawing.Size(20, 20);
            this.btn_addunit2.TabIndex = 4;
            this.btn_addunit2.TabStop = false;
            this.btn_addunit2.ToolTip = "Thêm mới đơn vị tính";
            this.btn_addunit2.ToolTipTitle = "Thêm mới đơn vị";
            this.btn_addunit2.Click += new System.EventHandler(this.btn_addUnit_Click);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(325, 36);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(68, 13);
            this.labelControl34.TabIndex = 8;
            this.labelControl34.Text = "Giá bán lẻ nhỡ";
            // 
            // btn_editunit2
            // 
            this.btn_editunit2.Image = ((System.Drawing.Image)(resources.GetObject("btn_editunit2.Image")));
            this.btn_editunit2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_editunit2.Location = new System.Drawing.Point(253, 27);
            this.btn_editunit2.Name = "btn_editunit2";
            this.btn_editunit2.Size = new System.Drawing.Size(20, 20);
            this.btn_editunit2.TabIndex = 549;
            this.btn_editunit2.TabStop = false;
            this.btn_editunit2.ToolTip = "Sửa đơn vị";
            this.btn_editunit2.ToolTipTitle = "Sửa đơn vị";
            this.btn_editunit2.Click += new System.EventHandler(this.btn_unit_edit_Click);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(15, 55);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(49, 13);
            this.labelControl35.TabIndex = 1;
            this.labelControl35.Text = "SL quy đổi";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl36.Location = new System.Drawing.Point(325, 60);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(67, 13);
            this.labelControl36.TabIndex = 9;
            this.labelControl36.Text = "Giá bán sỉ nhỡ";
            // 
            // lbl_medUnit
            // 
            this.lbl_medUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_medUnit.Location = new System.Drawing.Point(234, 54);
            this.lbl_medUnit.Name = "lbl_medUnit";
            this.lbl_medUnit.Size = new System.Drawing.Size(15, 13);
            this.lbl_medUnit.TabIndex = 5;
            this.lbl_medUnit.Text = "Cái";
            // 
            // txt_medrtprice
            // 
            this.txt_medrtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_medrtprice.Location = new System.Drawing.Point(411, 33);
            this.txt_medrtprice.Name = "txt_medrtprice";
            this.txt_medrtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_medrtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_medrtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_medrtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_medrtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medrtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medrtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_medrtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medrtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_medrtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medrtprice.Properties.Mask.EditMask = "n0";
            this.txt_medrtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medrtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_medrtprice.Properties.NullText = "0";
            this.txt_medrtprice.Size = new System.Drawing.Size(138, 20);
            this.txt_medrtprice.TabIndex = 11;
            // 
            // txt_medwsrtprice
            // 
            this.txt_medwsrtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_medwsrtprice.Location = new System.Drawing.Point(411, 57);
            this.txt_medwsrtprice.Name = "txt_medwsrtprice";
            this.txt_medwsrtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_medwsrtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_medwsrtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_medwsrtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_medwsrtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medwsrtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medwsrtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_medwsrtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medwsrtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_medwsrtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medwsrtprice.Properties.Mask.EditMask = "n0";
            this.txt_medwsrtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medwsrtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_medwsrtprice.Properties.NullText = "0";
            this.txt_medwsrtprice.Size = new System.Drawing.Size(138, 20);
            this.txt_medwsrtprice.TabIndex = 12;
            // 
            // txt_medqty
            // 
            this.txt_medqty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_medqty.Location = new System.Drawing.Point(108, 50);
            this.txt_medqty.Name = "txt_medqty";
            this.txt_medqty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_medqty.Properties.Appearance.Options.UseFont = true;
            this.txt_medqty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medqty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medqty.Properties.DisplayFormat.FormatString = "n2";
            this.txt_medqty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medqty.Properties.EditFormat.FormatString = "n0";
            this.txt_medqty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medqty.Properties.Mask.EditMask = "n2";
            this.txt_medqty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medqty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_medqty.Size = new System.Drawing.Size(122, 20);
            this.txt_medqty.TabIndex = 3;
            this.txt_medqty.EditValueChanged += new System.EventHandler(this.txt_medqty_EditValueChanged);
            // 
            // listBoxControl3
            // 
            this.listBoxControl3.Items.AddRange(new object[] {
            "- Thêm đơn vị tính cho mặt hàng",
            " + Với những mặt hàng siêu thị tạp hóa , cửa hàng thuốc tây thì có thể có 1" +
                " hoặc 2 đơn vị tính",
            " + Khai báo thêm đơn vị tính để dễ dàng trong khâu quản lý nhập vào bán theo " +
                "ý muốn",
            "  VD :  Mặt hàng  SỮA",
            "   1 hộp  = 6.000 đ",
            "   1 vỉ  = 4 hộp = 23.500 đ",
            "   1 Thùng = 60 hộp =350.000 đ",
            "- Đơn vị mặt định là hộp",
            "- Đơn vị thứ 2 khai báo ở đây là Thùng \"SL quy đổi\"  = 600 hộp",
            "- \"Giá nhập lớn\" giá nhập theo thùng ,  \"Giá bán lẻ lớn\" là giá bán theo thùn" +
                "g",
            "Lưu ý : Nếu mặt hàng có 3 đơn vị tính thì mới phải khai báo thêm Đơn vị nhỡ"});
            this.listBoxControl3.Location = new System.Drawing.Point(5, 225);
            this.listBoxControl3.Name = "listBoxControl3";
            this.listBoxControl3.Size = new System.Drawing.Size(574, 167);
            this.listBoxControl3.TabIndex = 455;
            // 
            // g_unit
            // 
            this.g_unit.Controls.Add(this.labelControl25);
            this.g_unit.Controls.Add(this.cmb_packunit);
            this.g_unit.Controls.Add(this.labelControl24);
            this.g_unit.Controls.Add(this.btn_addUnit1);
            this.g_unit.Controls.Add(this.labelControl22);
            this.g_unit.Controls.Add(this.btn_delPackUnit);
            this.g_unit.Controls.Add(this.btn_editUnit1);
            this.g_unit.Controls.Add(this.labelControl21);
            this.g_unit.Controls.Add(this.lbl_wsprice_big);
            this.g_unit.Controls.Add(this.lbl_packunit);
            this.g_unit.Controls.Add(this.labelControl15);
            this.g_unit.Controls.Add(this.txt_packimpprice);
            this.g_unit.Controls.Add(this.txt_packrtprice);
            this.g_unit.Controls.Add(this.txt_packwsrtprice);
            this.g_unit.Controls.Add(this.txt_packqty);
            this.g_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.g_unit.Location = new System.Drawing.Point(3, 7);
            this.g_unit.Name = "g_unit";
            this.g_unit.Size = new System.Drawing.Size(576, 104);
            this.g_unit.TabIndex = 1;
            this.g_unit.TabStop = false;
            this.g_unit.Text = "Thêm đơn vị tính (nếu có)";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl25.Location = new System.Drawing.Point(108, 76);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(132, 13);
            this.labelControl25.TabIndex = 13;
            this.labelControl25.Text = "(VD: 1 Thùng sữa = 40 Hộp";
            // 
            // cmb_packunit
            // 
            this.cmb_packunit.EnterMoveNextControl = true;
            this.cmb_packunit.Location = new System.Drawing.Point(108, 26);
            this.cmb_packunit.Name = "cmb_packunit";
            this.cmb_packunit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_packunit.Properties.Appearance.Options.UseFont = true;
            this.cmb_packunit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_packunit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_packunit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_packunit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_packunit.Size = new System.Drawing.Size(122, 20);
            this.cmb_packunit.TabIndex = 2;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(14, 30);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 13);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Đơn vị lớn";
            // 
            // btn_addUnit1
            // 
            this.btn_addUnit1.Image = ((System.Drawing.Image)(resources.GetObject("btn_addUnit1.Image")));
            this.btn_addUnit1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addUnit1.Location = new System.Drawing.Point(231, 27);
            this.btn_addUnit1.Name = "btn_addUnit1";
            this.btn_addUnit1.Size = new System.Drawing.Size(20, 20);
            this.btn_addUnit1.TabIndex = 4;
            this.btn_addUnit1.TabStop = false;
            this.btn_addUnit1.ToolTip = "Thêm mới đơn vị tính";
            this.btn_addUnit1.ToolTipTitle = "Thêm mới đơn vị";
            this.btn_addUnit1.Click += new System.EventHandler(this.btn_addUnit_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(325, 44);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(64, 13);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "Giá bán lẻ lớn";
            // 
            // btn_delPackUnit
            // 
            this.btn_delPackUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_delPackUnit.Image = ((System.Drawing.Image)(resources.GetObject("btn_delPackUnit.Image")));
            this.btn_delPackUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_delPackUnit.Location = new System.Drawing.Point(88, 26);
            this.btn_delPackUnit.Name = "btn_delPackUnit";
            this.btn_delPackUnit.Size = new System.Drawing.Size(20, 20);
            this.btn_delPackUnit.TabIndex = 6;
            this.btn_delPackUnit.TabStop = false;
            this.btn_delPackUnit.ToolTip = "Xóa chọn đơn vị";
            this.btn_delPackUnit.ToolTipTitle = "Xóa chọn đơn vị";
            this.btn_delPackUnit.Click += new System.EventHandler(this.btn_delPackUnit_Click);
            // 
            // btn_editUnit1
            // 
            this.btn_editUnit1.Image = ((System.Drawing.Image)(resources.GetObject("btn_editUnit1.Image")));
            this.btn_editUnit1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_editUnit1.Location = new System.Drawing.Point(252, 27);
            this.btn_editUnit1.Name = "btn_editUnit1";
            this.btn_editUnit1.Size = new System.Drawing.Size(20, 20);
            this.btn_editUnit1.TabIndex = 549;
            this.btn_editUnit1.TabStop = false;
            this.btn_editUnit1.ToolTip = "Sửa đơn vị";
            this.btn_editUnit1.ToolTipTitle = "Sửa đơn vị";
            this.btn_editUnit1.Click += new System.EventHandler(this.btn_unit_edit_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(15, 55);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(49, 13);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "SL quy đổi";
            // 
            // lbl_wsprice_big
            // 
            this.lbl_wsprice_big.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_wsprice_big.Location = new System.Drawing.Point(325, 68);
            this.lbl_wsprice_big.Name = "lbl_wsprice_big";
            this.lbl_wsprice_big.Size = new System.Drawing.Size(63, 13);
            this.lbl_wsprice_big.TabIndex = 9;
            this.lbl_wsprice_big.Text = "Giá bán sỉ lớn";
            // 
            // lbl_packunit
            // 
            this.lbl_packunit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_packunit.Location = new System.Drawing.Point(234, 53);
            this.lbl_packunit.Name = "lbl_packunit";
            this.lbl_packunit.Size = new System.Drawing.Size(15, 13);
            this.lbl_packunit.TabIndex = 5;
            this.lbl_packunit.Text = "Cái";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Location = new System.Drawing.Point(325, 21);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(62, 13);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "Giá nhập lớn ";
            // 
            // txt_packimpprice
            // 
            this.txt_packimpprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_packimpprice.Location = new System.Drawing.Point(411, 18);
            this.txt_packimpprice.Name = "txt_packimpprice";
            this.txt_packimpprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_packimpprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_packimpprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_packimpprice.Properties.Appearance.Options.UseFont = true;
            this.txt_packimpprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_packimpprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_packimpprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_packimpprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packimpprice.Properties.EditFormat.FormatString = "n0";
            this.txt_packimpprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packimpprice.Properties.Mask.EditMask = "n0";
            this.txt_packimpprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_packimpprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_packimpprice.Properties.NullText = "0";
            this.txt_packimpprice.Size = new System.Drawing.Size(138, 20);
            this.txt_packimpprice.TabIndex = 10;
            // 
            // txt_packrtprice
            // 
            this.txt_packrtprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_packrtprice.Location = new System.Drawing.Point(411, 41);
            this.txt_packrtprice.Name = "txt_packrtprice";
            this.txt_packrtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_packrtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_packrtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_packrtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_packrtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_packrtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_packrtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_packrtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packrtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_packrtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_packrtprice.Properties.Mask.EditMask = "n0";
            this.txt_packrtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_packrtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
        }




        #endregion
    }
}
