namespace JaldeZa
{
    partial class FrmBranch
    {
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Id;
        private DevExpress.XtraEditors.TextEdit Txt_Id;
        private DevExpress.XtraEditors.LabelControl lbl_txt_fullname;
        private DevExpress.XtraEditors.TextEdit txt_fullname;
        private DevExpress.XtraEditors.LabelControl lbl_txt_sName;
        private DevExpress.XtraEditors.TextEdit txt_sName;
        private DevExpress.XtraEditors.LabelControl lbl_txt_address;
        private DevExpress.XtraEditors.TextEdit txt_address;
        private DevExpress.XtraEditors.LabelControl lbl_txt_phone;
        private DevExpress.XtraEditors.TextEdit txt_phone;
        private DevExpress.XtraEditors.LabelControl lbl_txt_email;
        private DevExpress.XtraEditors.TextEdit txt_email;
        private DevExpress.XtraEditors.LabelControl lbl_txt_website;
        private DevExpress.XtraEditors.TextEdit txt_website;
        private DevExpress.XtraEditors.LabelControl lbl_txt_mst;
        private DevExpress.XtraEditors.TextEdit txt_mst;
        private DevExpress.XtraEditors.LabelControl lbl_txt_title;
        private DevExpress.XtraEditors.TextEdit txt_title;
        private DevExpress.XtraEditors.LabelControl lbl_txt_remark;
        private DevExpress.XtraEditors.TextEdit txt_remark;
        private DevExpress.XtraEditors.LabelControl lbl_txt_pos_msg;
        private DevExpress.XtraEditors.TextEdit txt_pos_msg;
        private DevExpress.XtraEditors.LabelControl lbl_txt_pos_ws_msg;
        private DevExpress.XtraEditors.TextEdit txt_pos_ws_msg;
        private DevExpress.XtraEditors.LabelControl lbl_txt_pos_print;
        private DevExpress.XtraEditors.TextEdit txt_pos_print;
        private DevExpress.XtraEditors.LabelControl lbl_txt_pos_ws_print;
        private DevExpress.XtraEditors.TextEdit txt_pos_ws_print;
        private DevExpress.XtraEditors.LabelControl lbl_txt_tem_print;
        private DevExpress.XtraEditors.TextEdit txt_tem_print;
        private DevExpress.XtraEditors.LabelControl lbl_cmb_pos_print_name;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_pos_print_name;
        private DevExpress.XtraEditors.LabelControl lbl_cmb_pos_ws_print_name;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_pos_ws_print_name;
        private DevExpress.XtraEditors.LabelControl lbl_cmb_tem_print_name;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_tem_print_name;
        private DevExpress.XtraEditors.LabelControl lbl_cmb_bep_print_name;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_bep_print_name;
        private DevExpress.XtraEditors.CheckEdit chk_pos_print_lien;
        private DevExpress.XtraEditors.CheckEdit chk_logo;
        private DevExpress.XtraEditors.CheckEdit chk_pos_ws_vat;
        private DevExpress.XtraEditors.CheckEdit chk_is_can_tem;
        private DevExpress.XtraEditors.LabelControl lbl_txt_can_tem_code;
        private DevExpress.XtraEditors.TextEdit txt_can_tem_code;
        private DevExpress.XtraEditors.LabelControl lbl_txt_can_tem_num;
        private DevExpress.XtraEditors.TextEdit txt_can_tem_num;
        private DevExpress.XtraEditors.CheckEdit chk_is_can_ws;
        private DevExpress.XtraEditors.LabelControl lbl_txt_can_ws_com;
        private DevExpress.XtraEditors.TextEdit txt_can_ws_com;
        private DevExpress.XtraEditors.LabelControl lbl_txt_can_ws_code;
        private DevExpress.XtraEditors.TextEdit txt_can_ws_code;
        private DevExpress.XtraEditors.CheckEdit chk_tem_price_show;
        private DevExpress.XtraEditors.CheckEdit chk_disexcept;
        private DevExpress.XtraEditors.CheckEdit chk_old_rtprice;
        private DevExpress.XtraEditors.CheckEdit chk_old_wsprice;
        private DevExpress.XtraEditors.CheckEdit chk_edit_day;
        private DevExpress.XtraEditors.CheckEdit chk_pos_design;
        private DevExpress.XtraEditors.CheckEdit chk_pos_ws_design;
        private DevExpress.XtraEditors.CheckEdit chk_stock_design;
        private DevExpress.XtraEditors.CheckEdit chk_store_design;
        private DevExpress.XtraEditors.CheckEdit chk_tem_design;
        private DevExpress.XtraEditors.LabelControl lbl_txt_bank_id;
        private DevExpress.XtraEditors.TextEdit txt_bank_id;
        private DevExpress.XtraEditors.LabelControl lbl_txt_accnum;
        private DevExpress.XtraEditors.TextEdit txt_accnum;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        internal System.Windows.Forms.GroupBox GroupBox2;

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
            this.lbl_Txt_Id = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Id = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_fullname = new DevExpress.XtraEditors.LabelControl();
            this.txt_fullname = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_sName = new DevExpress.XtraEditors.LabelControl();
            this.txt_sName = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_address = new DevExpress.XtraEditors.LabelControl();
            this.txt_address = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_phone = new DevExpress.XtraEditors.LabelControl();
            this.txt_phone = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_email = new DevExpress.XtraEditors.LabelControl();
            this.txt_email = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_website = new DevExpress.XtraEditors.LabelControl();
            this.txt_website = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_mst = new DevExpress.XtraEditors.LabelControl();
            this.txt_mst = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_title = new DevExpress.XtraEditors.LabelControl();
            this.txt_title = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_remark = new DevExpress.XtraEditors.LabelControl();
            this.txt_remark = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_pos_msg = new DevExpress.XtraEditors.LabelControl();
            this.txt_pos_msg = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_pos_ws_msg = new DevExpress.XtraEditors.LabelControl();
            this.txt_pos_ws_msg = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_pos_print = new DevExpress.XtraEditors.LabelControl();
            this.txt_pos_print = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_pos_ws_print = new DevExpress.XtraEditors.LabelControl();
            this.txt_pos_ws_print = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_tem_print = new DevExpress.XtraEditors.LabelControl();
            this.txt_tem_print = new DevExpress.XtraEditors.TextEdit();
            this.lbl_cmb_pos_print_name = new DevExpress.XtraEditors.LabelControl();
            this.cmb_pos_print_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_cmb_pos_ws_print_name = new DevExpress.XtraEditors.LabelControl();
            this.cmb_pos_ws_print_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_cmb_tem_print_name = new DevExpress.XtraEditors.LabelControl();
            this.cmb_tem_print_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_cmb_bep_print_name = new DevExpress.XtraEditors.LabelControl();
            this.cmb_bep_print_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_pos_print_lien = new DevExpress.XtraEditors.CheckEdit();
            this.chk_logo = new DevExpress.XtraEditors.CheckEdit();
            this.chk_pos_ws_vat = new DevExpress.XtraEditors.CheckEdit();
            this.chk_is_can_tem = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_txt_can_tem_code = new DevExpress.XtraEditors.LabelControl();
            this.txt_can_tem_code = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_can_tem_num = new DevExpress.XtraEditors.LabelControl();
            this.txt_can_tem_num = new DevExpress.XtraEditors.TextEdit();
            this.chk_is_can_ws = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_txt_can_ws_com = new DevExpress.XtraEditors.LabelControl();
            this.txt_can_ws_com = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_can_ws_code = new DevExpress.XtraEditors.LabelControl();
            this.txt_can_ws_code = new DevExpress.XtraEditors.TextEdit();
            this.chk_tem_price_show = new DevExpress.XtraEditors.CheckEdit();
            this.chk_disexcept = new DevExpress.XtraEditors.CheckEdit();
            this.chk_old_rtprice = new DevExpress.XtraEditors.CheckEdit();
            this.chk_old_wsprice = new DevExpress.XtraEditors.CheckEdit();
            this.chk_edit_day = new DevExpress.XtraEditors.CheckEdit();
            this.chk_pos_design = new DevExpress.XtraEditors.CheckEdit();
            this.chk_pos_ws_design = new DevExpress.XtraEditors.CheckEdit();
            this.chk_stock_design = new DevExpress.XtraEditors.CheckEdit();
            this.chk_store_design = new DevExpress.XtraEditors.CheckEdit();
            this.chk_tem_design = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_txt_bank_id = new DevExpress.XtraEditors.LabelControl();
            this.txt_bank_id = new DevExpress.XtraEditors.TextEdit();
            this.lbl_txt_accnum = new DevExpress.XtraEditors.LabelControl();
            this.txt_accnum = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_msg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_ws_msg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_ws_print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tem_print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_pos_print_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_pos_ws_print_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_tem_print_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bep_print_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_print_lien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_logo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_ws_vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_is_can_tem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_tem_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_tem_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_is_can_ws.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_ws_com.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_ws_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_tem_price_show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_disexcept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_old_rtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_old_wsprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_edit_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_design.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_ws_design.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_stock_design.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_store_design.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_tem_design.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bank_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_accnum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Txt_Id
            // 
            this.lbl_Txt_Id.Location = new System.Drawing.Point(12, 17);
            this.lbl_Txt_Id.Name = "lbl_Txt_Id";
            this.lbl_Txt_Id.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Id.TabIndex = 0;
            this.lbl_Txt_Id.Text = "Mã số";
            // 
            // Txt_Id
            // 
            this.Txt_Id.EnterMoveNextControl = true;
            this.Txt_Id.Location = new System.Drawing.Point(112, 14);
            this.Txt_Id.Name = "Txt_Id";
            this.Txt_Id.Size = new System.Drawing.Size(260, 20);
            this.Txt_Id.TabIndex = 1;
            this.Txt_Id.Enabled = false;
            this.Txt_Id.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Id.TabStop = false;
            // 
            // lbl_txt_fullname
            // 
            this.lbl_txt_fullname.Location = new System.Drawing.Point(12, 43);
            this.lbl_txt_fullname.Name = "lbl_txt_fullname";
            this.lbl_txt_fullname.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_fullname.TabIndex = 2;
            this.lbl_txt_fullname.Text = "Tên cửa hàng";
            // 
            // txt_fullname
            // 
            this.txt_fullname.EnterMoveNextControl = true;
            this.txt_fullname.Location = new System.Drawing.Point(112, 40);
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.Size = new System.Drawing.Size(260, 20);
            this.txt_fullname.TabIndex = 3;
            // 
            // lbl_txt_sName
            // 
            this.lbl_txt_sName.Location = new System.Drawing.Point(12, 69);
            this.lbl_txt_sName.Name = "lbl_txt_sName";
            this.lbl_txt_sName.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_sName.TabIndex = 4;
            this.lbl_txt_sName.Text = "Tên viết tắt";
            // 
            // txt_sName
            // 
            this.txt_sName.EnterMoveNextControl = true;
            this.txt_sName.Location = new System.Drawing.Point(112, 66);
            this.txt_sName.Name = "txt_sName";
            this.txt_sName.Size = new System.Drawing.Size(260, 20);
            this.txt_sName.TabIndex = 5;
            // 
            // lbl_txt_address
            // 
            this.lbl_txt_address.Location = new System.Drawing.Point(12, 95);
            this.lbl_txt_address.Name = "lbl_txt_address";
            this.lbl_txt_address.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_address.TabIndex = 6;
            this.lbl_txt_address.Text = "Địa chỉ";
            // 
            // txt_address
            // 
            this.txt_address.EnterMoveNextControl = true;
            this.txt_address.Location = new System.Drawing.Point(112, 92);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(260, 20);
            this.txt_address.TabIndex = 7;
            // 
            // lbl_txt_phone
            // 
            this.lbl_txt_phone.Location = new System.Drawing.Point(12, 121);
            this.lbl_txt_phone.Name = "lbl_txt_phone";
            this.lbl_txt_phone.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_phone.TabIndex = 8;
            this.lbl_txt_phone.Text = "Điện thoại";
            // 
            // txt_phone
            // 
            this.txt_phone.EnterMoveNextControl = true;
            this.txt_phone.Location = new System.Drawing.Point(112, 118);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(260, 20);
            this.txt_phone.TabIndex = 9;
            // 
            // lbl_txt_email
            // 
            this.lbl_txt_email.Location = new System.Drawing.Point(12, 147);
            this.lbl_txt_email.Name = "lbl_txt_email";
            this.lbl_txt_email.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_email.TabIndex = 10;
            this.lbl_txt_email.Text = "Email";
            // 
            // txt_email
            // 
            this.txt_email.EnterMoveNextControl = true;
            this.txt_email.Location = new System.Drawing.Point(112, 144);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(260, 20);
            this.txt_email.TabIndex = 11;
            // 
            // lbl_txt_website
            // 
            this.lbl_txt_website.Location = new System.Drawing.Point(12, 173);
            this.lbl_txt_website.Name = "lbl_txt_website";
            this.lbl_txt_website.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_website.TabIndex = 12;
            this.lbl_txt_website.Text = "Website";
            // 
            // txt_website
            // 
            this.txt_website.EnterMoveNextControl = true;
            this.txt_website.Location = new System.Drawing.Point(112, 170);
            this.txt_website.Name = "txt_website";
            this.txt_website.Size = new System.Drawing.Size(260, 20);
            this.txt_website.TabIndex = 13;
            // 
            // lbl_txt_mst
            // 
            this.lbl_txt_mst.Location = new System.Drawing.Point(12, 199);
            this.lbl_txt_mst.Name = "lbl_txt_mst";
            this.lbl_txt_mst.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_mst.TabIndex = 14;
            this.lbl_txt_mst.Text = "Mã số thuế";
            // 
            // txt_mst
            // 
            this.txt_mst.EnterMoveNextControl = true;
            this.txt_mst.Location = new System.Drawing.Point(112, 196);
            this.txt_mst.Name = "txt_mst";
            this.txt_mst.Size = new System.Drawing.Size(260, 20);
            this.txt_mst.TabIndex = 15;
            // 
            // lbl_txt_title
            // 
            this.lbl_txt_title.Location = new System.Drawing.Point(12, 225);
            this.lbl_txt_title.Name = "lbl_txt_title";
            this.lbl_txt_title.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_title.TabIndex = 16;
            this.lbl_txt_title.Text = "Tiêu đề hóa đơn";
            // 
            // txt_title
            // 
            this.txt_title.EnterMoveNextControl = true;
            this.txt_title.Location = new System.Drawing.Point(112, 222);
            this.txt_title.Name = "txt_title";
            this.txt_title.Size = new System.Drawing.Size(260, 20);
            this.txt_title.TabIndex = 17;
            // 
            // lbl_txt_remark
            // 
            this.lbl_txt_remark.Location = new System.Drawing.Point(12, 251);
            this.lbl_txt_remark.Name = "lbl_txt_remark";
            this.lbl_txt_remark.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_remark.TabIndex = 18;
            this.lbl_txt_remark.Text = "Ghi chú hóa đơn";
            // 
            // txt_remark
            // 
            this.txt_remark.EnterMoveNextControl = true;
            this.txt_remark.Location = new System.Drawing.Point(112, 248);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(260, 20);
            this.txt_remark.TabIndex = 19;
            // 
            // lbl_txt_pos_msg
            // 
            this.lbl_txt_pos_msg.Location = new System.Drawing.Point(12, 277);
            this.lbl_txt_pos_msg.Name = "lbl_txt_pos_msg";
            this.lbl_txt_pos_msg.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_pos_msg.TabIndex = 20;
            this.lbl_txt_pos_msg.Text = "Lời chào bán lẻ";
            // 
            // txt_pos_msg
            // 
            this.txt_pos_msg.EnterMoveNextControl = true;
            this.txt_pos_msg.Location = new System.Drawing.Point(112, 274);
            this.txt_pos_msg.Name = "txt_pos_msg";
            this.txt_pos_msg.Size = new System.Drawing.Size(260, 20);
            this.txt_pos_msg.TabIndex = 21;
            // 
            // lbl_txt_pos_ws_msg
            // 
            this.lbl_txt_pos_ws_msg.Location = new System.Drawing.Point(392, 17);
            this.lbl_txt_pos_ws_msg.Name = "lbl_txt_pos_ws_msg";
            this.lbl_txt_pos_ws_msg.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_pos_ws_msg.TabIndex = 22;
            this.lbl_txt_pos_ws_msg.Text = "Lời chào bán sỉ";
            // 
            // txt_pos_ws_msg
            // 
            this.txt_pos_ws_msg.EnterMoveNextControl = true;
            this.txt_pos_ws_msg.Location = new System.Drawing.Point(492, 14);
            this.txt_pos_ws_msg.Name = "txt_pos_ws_msg";
            this.txt_pos_ws_msg.Size = new System.Drawing.Size(260, 20);
            this.txt_pos_ws_msg.TabIndex = 23;
            // 
            // lbl_txt_pos_print
            // 
            this.lbl_txt_pos_print.Location = new System.Drawing.Point(392, 43);
            this.lbl_txt_pos_print.Name = "lbl_txt_pos_print";
            this.lbl_txt_pos_print.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_pos_print.TabIndex = 24;
            this.lbl_txt_pos_print.Text = "Mẫu in bán lẻ";
            // 
            // txt_pos_print
            // 
            this.txt_pos_print.EnterMoveNextControl = true;
            this.txt_pos_print.Location = new System.Drawing.Point(492, 40);
            this.txt_pos_print.Name = "txt_pos_print";
            this.txt_pos_print.Size = new System.Drawing.Size(260, 20);
            this.txt_pos_print.TabIndex = 25;
            // 
            // lbl_txt_pos_ws_print
            // 
            this.lbl_txt_pos_ws_print.Location = new System.Drawing.Point(392, 69);
            this.lbl_txt_pos_ws_print.Name = "lbl_txt_pos_ws_print";
            this.lbl_txt_pos_ws_print.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_pos_ws_print.TabIndex = 26;
            this.lbl_txt_pos_ws_print.Text = "Mẫu in bán sỉ";
            // 
            // txt_pos_ws_print
            // 
            this.txt_pos_ws_print.EnterMoveNextControl = true;
            this.txt_pos_ws_print.Location = new System.Drawing.Point(492, 66);
            this.txt_pos_ws_print.Name = "txt_pos_ws_print";
            this.txt_pos_ws_print.Size = new System.Drawing.Size(260, 20);
            this.txt_pos_ws_print.TabIndex = 27;
            // 
            // lbl_txt_tem_print
            // 
            this.lbl_txt_tem_print.Location = new System.Drawing.Point(392, 95);
            this.lbl_txt_tem_print.Name = "lbl_txt_tem_print";
            this.lbl_txt_tem_print.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_tem_print.TabIndex = 28;
            this.lbl_txt_tem_print.Text = "Mẫu in tem";
            // 
            // txt_tem_print
            // 
            this.txt_tem_print.EnterMoveNextControl = true;
            this.txt_tem_print.Location = new System.Drawing.Point(492, 92);
            this.txt_tem_print.Name = "txt_tem_print";
            this.txt_tem_print.Size = new System.Drawing.Size(260, 20);
            this.txt_tem_print.TabIndex = 29;
            // 
            // lbl_cmb_pos_print_name
            // 
            this.lbl_cmb_pos_print_name.Location = new System.Drawing.Point(392, 121);
            this.lbl_cmb_pos_print_name.Name = "lbl_cmb_pos_print_name";
            this.lbl_cmb_pos_print_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_cmb_pos_print_name.TabIndex = 30;
            this.lbl_cmb_pos_print_name.Text = "Máy in bán lẻ";
            // 
            // cmb_pos_print_name
            // 
            this.cmb_pos_print_name.EnterMoveNextControl = true;
            this.cmb_pos_print_name.Location = new System.Drawing.Point(492, 118);
            this.cmb_pos_print_name.Name = "cmb_pos_print_name";
            this.cmb_pos_print_name.Size = new System.Drawing.Size(260, 20);
            this.cmb_pos_print_name.TabIndex = 31;
            this.cmb_pos_print_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // lbl_cmb_pos_ws_print_name
            // 
            this.lbl_cmb_pos_ws_print_name.Location = new System.Drawing.Point(392, 147);
            this.lbl_cmb_pos_ws_print_name.Name = "lbl_cmb_pos_ws_print_name";
            this.lbl_cmb_pos_ws_print_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_cmb_pos_ws_print_name.TabIndex = 32;
            this.lbl_cmb_pos_ws_print_name.Text = "Máy in bán sỉ";
            // 
            // cmb_pos_ws_print_name
            // 
            this.cmb_pos_ws_print_name.EnterMoveNextControl = true;
            this.cmb_pos_ws_print_name.Location = new System.Drawing.Point(492, 144);
            this.cmb_pos_ws_print_name.Name = "cmb_pos_ws_print_name";
            this.cmb_pos_ws_print_name.Size = new System.Drawing.Size(260, 20);
            this.cmb_pos_ws_print_name.TabIndex = 33;
            this.cmb_pos_ws_print_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // lbl_cmb_tem_print_name
            // 
            this.lbl_cmb_tem_print_name.Location = new System.Drawing.Point(392, 173);
            this.lbl_cmb_tem_print_name.Name = "lbl_cmb_tem_print_name";
            this.lbl_cmb_tem_print_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_cmb_tem_print_name.TabIndex = 34;
            this.lbl_cmb_tem_print_name.Text = "Máy in tem";
            // 
            // cmb_tem_print_name
            // 
            this.cmb_tem_print_name.EnterMoveNextControl = true;
            this.cmb_tem_print_name.Location = new System.Drawing.Point(492, 170);
            this.cmb_tem_print_name.Name = "cmb_tem_print_name";
            this.cmb_tem_print_name.Size = new System.Drawing.Size(260, 20);
            this.cmb_tem_print_name.TabIndex = 35;
            this.cmb_tem_print_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // lbl_cmb_bep_print_name
            // 
            this.lbl_cmb_bep_print_name.Location = new System.Drawing.Point(392, 199);
            this.lbl_cmb_bep_print_name.Name = "lbl_cmb_bep_print_name";
            this.lbl_cmb_bep_print_name.Size = new System.Drawing.Size(90, 13);
            this.lbl_cmb_bep_print_name.TabIndex = 36;
            this.lbl_cmb_bep_print_name.Text = "Máy in bếp";
            // 
            // cmb_bep_print_name
            // 
            this.cmb_bep_print_name.EnterMoveNextControl = true;
            this.cmb_bep_print_name.Location = new System.Drawing.Point(492, 196);
            this.cmb_bep_print_name.Name = "cmb_bep_print_name";
            this.cmb_bep_print_name.Size = new System.Drawing.Size(260, 20);
            this.cmb_bep_print_name.TabIndex = 37;
            this.cmb_bep_print_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // chk_pos_print_lien
            // 
            this.chk_pos_print_lien.Location = new System.Drawing.Point(492, 222);
            this.chk_pos_print_lien.Name = "chk_pos_print_lien";
            this.chk_pos_print_lien.Properties.Caption = "In hóa đơn 2 liên";
            this.chk_pos_print_lien.Size = new System.Drawing.Size(260, 19);
            this.chk_pos_print_lien.TabIndex = 38;
            // 
            // chk_logo
            // 
            this.chk_logo.Location = new System.Drawing.Point(492, 248);
            this.chk_logo.Name = "chk_logo";
            this.chk_logo.Properties.Caption = "In logo trên hóa đơn";
            this.chk_logo.Size = new System.Drawing.Size(260, 19);
            this.chk_logo.TabIndex = 39;
            // 
            // chk_pos_ws_vat
            // 
            this.chk_pos_ws_vat.Location = new System.Drawing.Point(492, 274);
            this.chk_pos_ws_vat.Name = "chk_pos_ws_vat";
            this.chk_pos_ws_vat.Properties.Caption = "Hóa đơn sỉ có VAT";
            this.chk_pos_ws_vat.Size = new System.Drawing.Size(260, 19);
            this.chk_pos_ws_vat.TabIndex = 40;
            // 
            // chk_is_can_tem
            // 
            this.chk_is_can_tem.Location = new System.Drawing.Point(772, 15);
            this.chk_is_can_tem.Name = "chk_is_can_tem";
            this.chk_is_can_tem.Properties.Caption = "Dùng tem cân (mã vạch 13 số)";
            this.chk_is_can_tem.Size = new System.Drawing.Size(260, 19);
            this.chk_is_can_tem.TabIndex = 44;
            // 
            // lbl_txt_can_tem_code
            // 
            this.lbl_txt_can_tem_code.Location = new System.Drawing.Point(772, 43);
            this.lbl_txt_can_tem_code.Name = "lbl_txt_can_tem_code";
            this.lbl_txt_can_tem_code.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_can_tem_code.TabIndex = 45;
            this.lbl_txt_can_tem_code.Text = "Mã đầu tem cân";
            // 
            // txt_can_tem_code
            // 
            this.txt_can_tem_code.EnterMoveNextControl = true;
            this.txt_can_tem_code.Location = new System.Drawing.Point(872, 40);
            this.txt_can_tem_code.Name = "txt_can_tem_code";
            this.txt_can_tem_code.Size = new System.Drawing.Size(160, 20);
            this.txt_can_tem_code.TabIndex = 46;
            // 
            // lbl_txt_can_tem_num
            // 
            this.lbl_txt_can_tem_num.Location = new System.Drawing.Point(772, 69);
            this.lbl_txt_can_tem_num.Name = "lbl_txt_can_tem_num";
            this.lbl_txt_can_tem_num.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_can_tem_num.TabIndex = 47;
            this.lbl_txt_can_tem_num.Text = "Số ký tự mã hàng";
            // 
            // txt_can_tem_num
            // 
            this.txt_can_tem_num.EnterMoveNextControl = true;
            this.txt_can_tem_num.Location = new System.Drawing.Point(872, 66);
            this.txt_can_tem_num.Name = "txt_can_tem_num";
            this.txt_can_tem_num.Size = new System.Drawing.Size(160, 20);
            this.txt_can_tem_num.TabIndex = 48;
            // 
            // chk_is_can_ws
            // 
            this.chk_is_can_ws.Location = new System.Drawing.Point(872, 93);
            this.chk_is_can_ws.Name = "chk_is_can_ws";
            this.chk_is_can_ws.Properties.Caption = "Dùng cân điện tử";
            this.chk_is_can_ws.Size = new System.Drawing.Size(160, 19);
            this.chk_is_can_ws.TabIndex = 49;
            // 
            // lbl_txt_can_ws_com
            // 
            this.lbl_txt_can_ws_com.Location = new System.Drawing.Point(772, 121);
            this.lbl_txt_can_ws_com.Name = "lbl_txt_can_ws_com";
            this.lbl_txt_can_ws_com.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_can_ws_com.TabIndex = 50;
            this.lbl_txt_can_ws_com.Text = "Cổng cân (COM)";
            // 
            // txt_can_ws_com
            // 
            this.txt_can_ws_com.EnterMoveNextControl = true;
            this.txt_can_ws_com.Location = new System.Drawing.Point(872, 118);
            this.txt_can_ws_com.Name = "txt_can_ws_com";
            this.txt_can_ws_com.Size = new System.Drawing.Size(160, 20);
            this.txt_can_ws_com.TabIndex = 51;
            // 
            // lbl_txt_can_ws_code
            // 
            this.lbl_txt_can_ws_code.Location = new System.Drawing.Point(772, 147);
            this.lbl_txt_can_ws_code.Name = "lbl_txt_can_ws_code";
            this.lbl_txt_can_ws_code.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_can_ws_code.TabIndex = 52;
            this.lbl_txt_can_ws_code.Text = "Ký hiệu dữ liệu cân";
            // 
            // txt_can_ws_code
            // 
            this.txt_can_ws_code.EnterMoveNextControl = true;
            this.txt_can_ws_code.Location = new System.Drawing.Point(872, 144);
            this.txt_can_ws_code.Name = "txt_can_ws_code";
            this.txt_can_ws_code.Size = new System.Drawing.Size(160, 20);
            this.txt_can_ws_code.TabIndex = 53;
            // 
            // chk_tem_price_show
            // 
            this.chk_tem_price_show.Location = new System.Drawing.Point(872, 171);
            this.chk_tem_price_show.Name = "chk_tem_price_show";
            this.chk_tem_price_show.Properties.Caption = "In giá bán trên tem";
            this.chk_tem_price_show.Size = new System.Drawing.Size(160, 19);
            this.chk_tem_price_show.TabIndex = 54;
            // 
            // chk_disexcept
            // 
            this.chk_disexcept.Location = new System.Drawing.Point(872, 197);
            this.chk_disexcept.Name = "chk_disexcept";
            this.chk_disexcept.Properties.Caption = "Cho bán khi không đủ tồn";
            this.chk_disexcept.Size = new System.Drawing.Size(160, 19);
            this.chk_disexcept.TabIndex = 55;
            // 
            // chk_old_rtprice
            // 
            this.chk_old_rtprice.Location = new System.Drawing.Point(872, 223);
            this.chk_old_rtprice.Name = "chk_old_rtprice";
            this.chk_old_rtprice.Properties.Caption = "Giá lẻ theo lần bán trước";
            this.chk_old_rtprice.Size = new System.Drawing.Size(160, 19);
            this.chk_old_rtprice.TabIndex = 56;
            // 
            // chk_old_wsprice
            // 
            this.chk_old_wsprice.Location = new System.Drawing.Point(872, 249);
            this.chk_old_wsprice.Name = "chk_old_wsprice";
            this.chk_old_wsprice.Properties.Caption = "Giá sỉ theo lần bán trước";
            this.chk_old_wsprice.Size = new System.Drawing.Size(160, 19);
            this.chk_old_wsprice.TabIndex = 57;
            // 
            // chk_edit_day
            // 
            this.chk_edit_day.Location = new System.Drawing.Point(872, 275);
            this.chk_edit_day.Name = "chk_edit_day";
            this.chk_edit_day.Properties.Caption = "Cho sửa chứng từ ngày cũ";
            this.chk_edit_day.Size = new System.Drawing.Size(160, 19);
            this.chk_edit_day.TabIndex = 58;
            // 
            // chk_pos_design
            // 
            this.chk_pos_design.Location = new System.Drawing.Point(1046, 15);
            this.chk_pos_design.Name = "chk_pos_design";
            this.chk_pos_design.Properties.Caption = "Hóa đơn lẻ in theo mẫu thiết kế";
            this.chk_pos_design.Size = new System.Drawing.Size(230, 19);
            this.chk_pos_design.TabIndex = 59;
            // 
            // chk_pos_ws_design
            // 
            this.chk_pos_ws_design.Location = new System.Drawing.Point(1046, 41);
            this.chk_pos_ws_design.Name = "chk_pos_ws_design";
            this.chk_pos_ws_design.Properties.Caption = "Hóa đơn sỉ in theo mẫu thiết kế";
            this.chk_pos_ws_design.Size = new System.Drawing.Size(230, 19);
            this.chk_pos_ws_design.TabIndex = 60;
            // 
            // chk_stock_design
            // 
            this.chk_stock_design.Location = new System.Drawing.Point(1046, 67);
            this.chk_stock_design.Name = "chk_stock_design";
            this.chk_stock_design.Properties.Caption = "Phiếu kho in theo mẫu thiết kế";
            this.chk_stock_design.Size = new System.Drawing.Size(230, 19);
            this.chk_stock_design.TabIndex = 61;
            // 
            // chk_store_design
            // 
            this.chk_store_design.Location = new System.Drawing.Point(1046, 93);
            this.chk_store_design.Name = "chk_store_design";
            this.chk_store_design.Properties.Caption = "Phiếu nhập/xuất in theo mẫu thiết kế";
            this.chk_store_design.Size = new System.Drawing.Size(230, 19);
            this.chk_store_design.TabIndex = 62;
            // 
            // chk_tem_design
            // 
            this.chk_tem_design.Location = new System.Drawing.Point(1046, 119);
            this.chk_tem_design.Name = "chk_tem_design";
            this.chk_tem_design.Properties.Caption = "Tem in theo mẫu thiết kế";
            this.chk_tem_design.Size = new System.Drawing.Size(230, 19);
            this.chk_tem_design.TabIndex = 63;
            // 
            // lbl_txt_bank_id
            // 
            this.lbl_txt_bank_id.Location = new System.Drawing.Point(1046, 147);
            this.lbl_txt_bank_id.Name = "lbl_txt_bank_id";
            this.lbl_txt_bank_id.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_bank_id.TabIndex = 64;
            this.lbl_txt_bank_id.Text = "Mã ngân hàng (BIN)";
            // 
            // txt_bank_id
            // 
            this.txt_bank_id.EnterMoveNextControl = true;
            this.txt_bank_id.Location = new System.Drawing.Point(1146, 144);
            this.txt_bank_id.Name = "txt_bank_id";
            this.txt_bank_id.Size = new System.Drawing.Size(130, 20);
            this.txt_bank_id.TabIndex = 65;
            // 
            // lbl_txt_accnum
            // 
            this.lbl_txt_accnum.Location = new System.Drawing.Point(1046, 173);
            this.lbl_txt_accnum.Name = "lbl_txt_accnum";
            this.lbl_txt_accnum.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_accnum.TabIndex = 66;
            this.lbl_txt_accnum.Text = "Số tài khoản";
            // 
            // txt_accnum
            // 
            this.txt_accnum.EnterMoveNextControl = true;
            this.txt_accnum.Location = new System.Drawing.Point(1146, 170);
            this.txt_accnum.Name = "txt_accnum";
            this.txt_accnum.Size = new System.Drawing.Size(130, 20);
            this.txt_accnum.TabIndex = 67;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GroupBox2.Location = new System.Drawing.Point(-117, 306);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(1530, 5);
            this.GroupBox2.TabIndex = 41;
            this.GroupBox2.TabStop = false;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(570, 317);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 42;
            this.btn_Save.Text = "F7 - &Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(651, 317);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(93, 23);
            this.btn_Exit.TabIndex = 43;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(1290, 346);
            this.Controls.Add(this.lbl_Txt_Id);
            this.Controls.Add(this.Txt_Id);
            this.Controls.Add(this.lbl_txt_fullname);
            this.Controls.Add(this.txt_fullname);
            this.Controls.Add(this.lbl_txt_sName);
            this.Controls.Add(this.txt_sName);
            this.Controls.Add(this.lbl_txt_address);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.lbl_txt_phone);
            this.Controls.Add(this.txt_phone);
            this.Controls.Add(this.lbl_txt_email);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.lbl_txt_website);
            this.Controls.Add(this.txt_website);
            this.Controls.Add(this.lbl_txt_mst);
            this.Controls.Add(this.txt_mst);
            this.Controls.Add(this.lbl_txt_title);
            this.Controls.Add(this.txt_title);
            this.Controls.Add(this.lbl_txt_remark);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.lbl_txt_pos_msg);
            this.Controls.Add(this.txt_pos_msg);
            this.Controls.Add(this.lbl_txt_pos_ws_msg);
            this.Controls.Add(this.txt_pos_ws_msg);
            this.Controls.Add(this.lbl_txt_pos_print);
            this.Controls.Add(this.txt_pos_print);
            this.Controls.Add(this.lbl_txt_pos_ws_print);
            this.Controls.Add(this.txt_pos_ws_print);
            this.Controls.Add(this.lbl_txt_tem_print);
            this.Controls.Add(this.txt_tem_print);
            this.Controls.Add(this.lbl_cmb_pos_print_name);
            this.Controls.Add(this.cmb_pos_print_name);
            this.Controls.Add(this.lbl_cmb_pos_ws_print_name);
            this.Controls.Add(this.cmb_pos_ws_print_name);
            this.Controls.Add(this.lbl_cmb_tem_print_name);
            this.Controls.Add(this.cmb_tem_print_name);
            this.Controls.Add(this.lbl_cmb_bep_print_name);
            this.Controls.Add(this.cmb_bep_print_name);
            this.Controls.Add(this.chk_pos_print_lien);
            this.Controls.Add(this.chk_logo);
            this.Controls.Add(this.chk_pos_ws_vat);
            this.Controls.Add(this.chk_is_can_tem);
            this.Controls.Add(this.lbl_txt_can_tem_code);
            this.Controls.Add(this.txt_can_tem_code);
            this.Controls.Add(this.lbl_txt_can_tem_num);
            this.Controls.Add(this.txt_can_tem_num);
            this.Controls.Add(this.chk_is_can_ws);
            this.Controls.Add(this.lbl_txt_can_ws_com);
            this.Controls.Add(this.txt_can_ws_com);
            this.Controls.Add(this.lbl_txt_can_ws_code);
            this.Controls.Add(this.txt_can_ws_code);
            this.Controls.Add(this.chk_tem_price_show);
            this.Controls.Add(this.chk_disexcept);
            this.Controls.Add(this.chk_old_rtprice);
            this.Controls.Add(this.chk_old_wsprice);
            this.Controls.Add(this.chk_edit_day);
            this.Controls.Add(this.chk_pos_design);
            this.Controls.Add(this.chk_pos_ws_design);
            this.Controls.Add(this.chk_stock_design);
            this.Controls.Add(this.chk_store_design);
            this.Controls.Add(this.chk_tem_design);
            this.Controls.Add(this.lbl_txt_bank_id);
            this.Controls.Add(this.txt_bank_id);
            this.Controls.Add(this.lbl_txt_accnum);
            this.Controls.Add(this.txt_accnum);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmBranch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin cửa hàng";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBranch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_msg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_ws_msg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pos_ws_print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tem_print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_pos_print_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_pos_ws_print_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_tem_print_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bep_print_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_print_lien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_logo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_ws_vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_is_can_tem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_tem_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_tem_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_is_can_ws.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_ws_com.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_can_ws_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_tem_price_show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_disexcept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_old_rtprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_old_wsprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_edit_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_design.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pos_ws_design.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_stock_design.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_store_design.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_tem_design.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bank_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_accnum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
