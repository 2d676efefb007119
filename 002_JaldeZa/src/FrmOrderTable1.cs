/*
 * Booking dialog for one table: on load it looks up the table whose id is shown in Lbl_table and,
 * if that table is already booked, fills in the stored name, phone, date and time. Save writes the
 * entered booking back to tblTable and marks it booked. Delete clears the booked flag and removes
 * the table's tblTableInfo rows. Both actions ask for confirmation first, set _isOK and close, so
 * the caller can read _isOK afterwards to learn whether anything was written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace JaldeZa
{
    public class FrmOrderTable : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btn_ghep;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        public System.Data.DataSet dataSet_table;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;        
        public DevExpress.XtraEditors.LabelControl Txt_FullName;
        /// <summary>
        /// Its trimmed text is the table id used as the key by every query here. It must be set
        /// before the form loads, or the designer default is used.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl Lbl_table;
        private DevExpress.XtraEditors.DateEdit txt_checkin;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl20;
        internal DevExpress.XtraEditors.TextEdit Txt_Phone;
        internal DevExpress.XtraEditors.LabelControl LabelControl14;
        internal DevExpress.XtraEditors.TextEdit Txt_ShortName;     
        internal System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TimeEdit txt_time;
        /// <summary>
        /// Set true only after a save or cancel has run its SQL; closing through Esc or the exit
        /// button leaves it false.
        /// </summary>
        public bool _isOK = false;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private System.ComponentModel.IContainer components = null;


        public FrmOrderTable()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// The date defaults to the global current date. That default stays when no booked row is
        /// found, and the delete button then stays disabled.
        /// </summary>
        private void FrmDelMoreTable_Load(object sender, System.EventArgs e)
        {
            txt_checkin.EditValue = MyVariable.m_global_cur_date;

            DataRow dr = BOFloorTable.GetTableById(Lbl_table.Text.Trim(), " and isBooked =1");
            if (dr == null)                            
                return;

            btn_Delete.Enabled = true;
                
            Txt_ShortName.Text = dr["book_name"].ToString();
            Txt_Phone.Text = dr["book_tel"].ToString();
            // A book_date that cannot be converted is ignored, so the default date stays in place.
            try
            {
                txt_checkin.EditValue = MyConvert.CVDateTime(dr["book_date"].ToString());  
            }
            catch { }                      
            txt_time.EditValue = dr["book_time"].ToString();  
        }

        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while an editor has focus. F8 calls
        /// the delete handler directly, whatever the button's Enabled state.
        /// </summary>
        private void FrmDelMoreTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();               
            }
            if (e.KeyCode == Keys.F8)
            {
                btn_Delete_Click(this, new EventArgs());                
            }

            if (e.KeyCode == Keys.F7)
            {
                btn_ghep_Click(this, new EventArgs());                
            }
        }

        private void btn_ghep_Click(object sender, System.EventArgs e)
        {
            // The confirmation comes before validation, so a missing field is reported only after
            // the user has confirmed.
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn muốn đặt bàn này không", 2) == -1)
                return;

            string ten_dat = Txt_ShortName.Text;
            string dienthoai = Txt_Phone.Text;
            string time = txt_time.Text;
            DateTime ngay_dat = MyConvert.CVDateTime(txt_checkin.EditValue);
            if (string.IsNullOrEmpty(ten_dat))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa nhập họ tên");
                Txt_ShortName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(dienthoai))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa nhập điện thoại");
                Txt_Phone.Focus();
                return;
            }
            if (string.IsNullOrEmpty(time))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn giờ đặt");
                txt_checkin.Focus();
                return;
            }

            // Every text value has its single quotes doubled before it goes into a quoted literal.
            // The date is written between # delimiters in invariant MM/dd/yyyy HH:mm:ss form, so
            // the current culture cannot change the day and month order.
            string strSQL = "update tblTable set book_name='" + ten_dat.Replace("'", "''") + "',book_tel ='" + dienthoai.Replace("'", "''") + "',book_date =#" + ngay_dat.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#,book_time ='" + time.Replace("'", "''") + "', IsBooked =1 where id ='" + Lbl_table.Text.Trim().Replace("'", "''") + "'";
            DataAccess.MyExecuteNonQuery(strSQL);
            _isOK = true;
            this.Close();        
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // When the confirmation call returns -1, nothing is written.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn hủy bàn này không", 2) == -1)
                return;

            // Two separate statements run here: the booked flag is cleared first, then the table's
            // info rows are deleted, keyed by the same id.
            string strSQL = "update tblTable set IsBooked = 0 where id ='" + Lbl_table.Text.Trim().Replace("'", "''") + "'";
            DataAccess.MyExecuteNonQuery(strSQL);

            DataAccess.MyExecuteNonQuery("delete from tblTableInfo  where id ='" + Lbl_table.Text.Trim().Replace("'", "''") + "'");
            _isOK = true;
            this.Close();
        }        

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_table = new DevExpress.XtraEditors.LabelControl();
            this.dataSet_table = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.txt_checkin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Phone = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ShortName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_time = new DevExpress.XtraEditors.TimeEdit();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ghep = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_checkin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_checkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Txt_FullName.Location = new System.Drawing.Point(86, 11);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(212, 22);
            this.Txt_FullName.TabIndex = 1;
            // 
            // Lbl_table
            // 
            this.Lbl_table.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Lbl_table.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Lbl_table.Location = new System.Drawing.Point(12, 9);
            this.Lbl_table.Name = "Lbl_table";
            this.Lbl_table.Size = new System.Drawing.Size(61, 29);
            this.Lbl_table.TabIndex = 0;
            this.Lbl_table.Text = "B001";
            // 
            // dataSet_table
            // 
            this.dataSet_table.DataSetName = "NewDataSet";
            this.dataSet_table.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn9,
            this.dataColumn5,
            this.dataColumn31,
            this.dataColumn32});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(double);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "disc_pc";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "floorname";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "rtprice";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "barcode";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "piceunit";
            // 
            // txt_checkin
            // 
            this.txt_checkin.EditValue = new System.DateTime(2013, 8, 23, 8, 37, 22, 0);
            this.txt_checkin.Location = new System.Drawing.Point(86, 106);
            this.txt_checkin.Name = "txt_checkin";
            this.txt_checkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_checkin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_checkin.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_checkin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_checkin.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_checkin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_checkin.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_checkin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_checkin.Size = new System.Drawing.Size(128, 20);
            this.txt_checkin.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(15, 109);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Ngày đặt";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(15, 83);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(49, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Điện thoại";
            // 
            // Txt_Phone
            // 
            this.Txt_Phone.EnterMoveNextControl = true;
            this.Txt_Phone.Location = new System.Drawing.Point(86, 80);
            this.Txt_Phone.Name = "Txt_Phone";
            this.Txt_Phone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_Phone.Properties.Appearance.Options.UseFont = true;
            this.Txt_Phone.Size = new System.Drawing.Size(212, 20);
            this.Txt_Phone.TabIndex = 5;
            // 
            // LabelControl14
            // 
            this.LabelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl14.Location = new System.Drawing.Point(15, 57);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(32, 13);
            this.LabelControl14.TabIndex = 2;
            this.LabelControl14.Text = "Họ tên";
            // 
            // Txt_ShortName
            // 
            this.Txt_ShortName.EnterMoveNextControl = true;
            this.Txt_ShortName.Location = new System.Drawing.Point(86, 54);
            this.Txt_ShortName.Name = "Txt_ShortName";
            this.Txt_ShortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_ShortName.Properties.Appearance.Options.UseFont = true;
            this.Txt_ShortName.Size = new System.Drawing.Size(212, 20);
            this.Txt_ShortName.TabIndex = 3;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(-221, 133);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(762, 5);
            this.groupBox6.TabIndex = 502;
            this.groupBox6.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(-221, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 5);
            this.groupBox1.TabIndex = 503;
            this.groupBox1.TabStop = false;
            // 
            // txt_time
            // 
            this.txt_time.EditValue = new System.DateTime(2013, 8, 21, 0, 0, 0, 0);
            this.txt_time.Location = new System.Drawing.Point(220, 106);
            this.txt_time.Name = "txt_time";
            this.txt_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_time.Properties.Mask.EditMask = "t";
            this.txt_time.Size = new System.Drawing.Size(78, 20);
            this.txt_time.TabIndex = 8;
            // 
            // btn_Delete
            // 
            this.btn_Delete.Enabled = false;
            this.btn_Delete.Image = JaldeZa.Properties.Resources.Delete_row;
            this.btn_Delete.Location = new System.Drawing.Point(134, 147);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 25);
            this.btn_Delete.TabIndex = 505;
            this.btn_Delete.Text = "F8 - hủy";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(212, 147);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(86, 25);
            this.btn_Exit.TabIndex = 10;
            this.btn_Exit.Text = "Esc - &Thoát";            
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_ghep
            // 
            this.btn_ghep.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_ghep.Location = new System.Drawing.Point(42, 147);
            this.btn_ghep.Name = "btn_ghep";
            this.btn_ghep.Size = new System.Drawing.Size(88, 25);
            this.btn_ghep.TabIndex = 9;
            this.btn_ghep.Text = "F7 - Lưu";
            this.btn_ghep.Click += new System.EventHandler(this.btn_ghep_Click);
            // 
            // FrmOrderTable1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 189);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.txt_time);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.Txt_Phone);
            this.Controls.Add(this.LabelControl14);
            this.Controls.Add(this.Txt_ShortName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_checkin);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_ghep);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.Lbl_table);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmOrderTable1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đặt bàn";
            this.Load += new System.EventHandler(this.FrmDelMoreTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDelMoreTable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_checkin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_checkin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
