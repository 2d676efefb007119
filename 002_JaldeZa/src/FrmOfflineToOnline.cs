/*
 * Copies a fixed set of tables between an offline database file, written through SQL Server CE,
 * and a SQL Server database described by four text fields, in the direction chosen in radioGroup1.
 * On load the fields are filled from configuration. The two test buttons check that the offline
 * file exists and open a trial SQL Server connection; the SQL Server test also rewrites
 * config.ini. btn_Confirm starts disabled and is enabled once txt_pass matches a fixed value.
 * After two confirmations it builds both connection strings and hands them to SynData, which backs
 * up, empties each target table, then refills it from the source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
	public class FrmOfflineToOnline : XtraForm
	{

		#region
		private TextEdit Txt_ServerName;
		private LabelControl labelControl4;
		private TextEdit Txt_DbPass;
		private LabelControl labelControl3;
		private TextEdit Txt_UserName;
		private LabelControl labelControl2;
		private TextEdit Txt_DbName;
		private LabelControl labelControl1;
		private SimpleButton btn_Confirm;
		private RadioGroup radioGroup1;
		private TextEdit txt_pass;
		private TextEdit txt_conoff;
		private GroupBox groupBox1;
		private SimpleButton btn_ConnectOff;
		private GroupBox groupBox2;
		private SimpleButton btn_ConnectOn;
		private SimpleButton btn_to;
		private SimpleButton btn_back;
		string sSql = null;
		private System.ComponentModel.IContainer components = null;
		#endregion Khai_bao_bien

		#region Khoi_dong
		public FrmOfflineToOnline()
		{
			InitializeComponent();
		}
		/// <summary>
		/// read_config sets the direction from ReadSystem, but the next line resets it to index 0,
		/// so the form always opens on offline to online.
		/// </summary>
		private void FrmSystemConfig_Load(object sender, EventArgs e)
		{
			read_config();
			radioGroup1.SelectedIndex = 0;
		}
		private void read_config()
		{
			// A true result from ReadSystem selects index 1, the ON --> OFF item.
			radioGroup1.SelectedIndex = cSystemLib.ReadSystem() ? 1 : 0;			
			txt_conoff.Text = cSystemLib.ReadIniFileDB();
			Txt_ServerName.Text = cSystemLib.ReadIni("SERVER");
			Txt_DbName.Text = cSystemLib.ReadIni("NAMEDB");
			Txt_UserName.Text = cSystemLib.ReadIni("USERDB");
			Txt_DbPass.Text = cSystemLib.ReadIni("PASSDB");
		}
		#endregion Khoi_dong

		#region Xu_ly_su_kien
		private void btn_Confirm_Click(object sender, EventArgs e)
		{
			// EditValue is the selected item's value string, such as "OFF    --> ON", so the
			// prompt names the direction.
			DialogResult a = XtraMessageBox.Show("Bạn chắc chắn muốn chuyển dữ liệu từ " + radioGroup1.EditValue.ToString(),
												  "Chuyển dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (a == DialogResult.No) return;


			// Both strings are built before the branch, and the branch decides which one is the
			// source and which is the target.
			string ConnectionStringSQLEXPRESS = "Data Source=" + Txt_ServerName.Text.Trim() + ";Initial Catalog=" 
				+ Txt_DbName.Text.Trim()
				+ ";Persist Security Info=True;User ID=" + Txt_UserName.Text.Trim() + ";Password=" 
				+ Txt_DbPass.Text.Trim();
			string ConnectionOleDb = "Data Source=" + txt_conoff.Text.Trim() + "; password=YOUR_OFFLINE_DB_PASSWORD";

			// Index 0 makes the offline file the source and SQL Server the target, so the second
			// prompt names the SQL Server database about to be emptied.
			if (radioGroup1.SelectedIndex == 0)
			{
				a = XtraMessageBox.Show("Xóa dư liêu database sqlServer DB " + Txt_DbName.Text, "Xóa dữ liệu cũ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (a == DialogResult.No) return;
				SynData(true, ConnectionOleDb, ConnectionStringSQLEXPRESS);
			}
			else 
			{
				a = XtraMessageBox.Show("Xóa dư liêu database offline", "Xóa dữ liệu cũ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (a == DialogResult.No) return;
				SynData(false, ConnectionStringSQLEXPRESS, ConnectionOleDb);
			}
		}
		/// <summary>
		/// _connFrm is the source and _connTo the target. _OfflineToOn is true when the target is
		/// SQL Server, so the flag passed to each delete, !_OfflineToOn, is true exactly when the
		/// target is the offline file.
		/// </summary>
		private void SynData(bool _OfflineToOn, string _connFrm, string _connTo)
		{
			try
			{
				// The backup runs before any delete, so the data existing before the transfer is
				// saved first.
				BOCorect.backupData("ConvertOnline");
				DataAccess.MyExecuteNonQuery("delete from tbltransactionDelay", !_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tbltransaction", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblStockInfo",!_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblCsAccount",!_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblAcctrans", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblTransnum", !_OfflineToOn, _connTo);


				DataAccess.MyExecuteNonQuery("delete from tblgoods", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblKit", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblSynGoods", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblStore", !_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tblBranch" ,!_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tblGoodsGrp", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblUnit", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblCusGrp", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblBarcode", !_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tblKhoan", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblTable",!_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblTableInfo",!_OfflineToOn,  _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblFloor", !_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tblsizes", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblMadein" ,!_OfflineToOn, _connTo);

				DataAccess.MyExecuteNonQuery("delete from tblStations", !_OfflineToOn, _connTo);


				DataAccess.MyExecuteNonQuery("delete from tblUser", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblUserGrp ", !_OfflineToOn, _connTo);
				DataAccess.MyExecuteNonQuery("delete from tblsysvar ", !_OfflineToOn, _connTo);
			}
			catch (Exception ex)
			{
				// Any failed delete ends the transfer here, after the message, with the exception
				// rethrown. Deletes that already ran stay done, and no copying starts.
				MessageBox.Show("Xóa dữ liệu" + ex.Message);
				throw;
			}
			
			
			// Tables that have their own BOOfflineToOnline method are copied first, in this order.
			// Every other emptied table is refilled afterwards through Syn_Table.
			BOOfflineToOnline.Syn_tblGoodsGrp(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblUnit(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblSizes(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Sys_tblGoods(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblStore(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Sys_Branch(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblBarcode(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblUser(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblUserGrp(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblSysvar(_OfflineToOn, _connFrm, _connTo);

			BOOfflineToOnline.Syn_tblTransaction(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblAcctrans(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblTransnum(_OfflineToOn, _connFrm, _connTo);
			
			BOOfflineToOnline.Syn_tblFlor(_OfflineToOn, _connFrm, _connTo);
			BOOfflineToOnline.Syn_tblTable(_OfflineToOn, _connFrm, _connTo);
			foreach (string table in new[] { "tblTransactionDelay", "tblStockInfo", "tblCsAccount", "tblKit", "tblSynGoods", "tblCusGrp", "tblKhoan", "tblTableInfo", "tblMadein", "tblStations" })
				Syn_Table(_OfflineToOn, _connTo, table);
		}
		/// <summary>
		/// Copies every row and column of a table emptied above that has no copy method of its own in
		/// BOOfflineToOnline, reading and writing as those methods do.
		/// </summary>
		private static void Syn_Table(bool _OffToOn, string _connTo, string table)
		{
			// No connection string is passed here, so the database that is read is the one
			// MyExecuteDataset uses by default. A null DataSet skips the table without inserting
			// anything.
			DataSet ds = DataAccess.MyExecuteDataset("select * from " + table, "Table1");
			if (ds == null) return;
			DataTable dt = ds.Tables["Table1"];
			string cols = "", pars = "";
			// Builds the bracketed column list and a matching parameter list. For example, columns
			// Id and Name give "[Id],[Name]" and "@Id,@Name".
			foreach (DataColumn c in dt.Columns) { cols += (cols == "" ? "[" : ",[") + c.ColumnName + "]"; pars += (pars == "" ? "@" : ",@") + c.ColumnName; }
			string ssql = "INSERT INTO " + table + "(" + cols + ") VALUES(" + pars + ")";
			foreach (DataRow dr in dt.Rows)
			{
				// Every row gets a new command with one parameter per column, named after that
				// column. A false flag means the target is the offline file, so SqlCe is used;
				// otherwise SqlClient is used.
				if (!_OffToOn)
				{
					System.Data.SqlServerCe.SqlCeCommand cetcs = new System.Data.SqlServerCe.SqlCeCommand(ssql);
					foreach (DataColumn c in dt.Columns) cetcs.Parameters.AddWithValue("@" + c.ColumnName, dr[c]);
					DataAccess.MyExcuteCommand_Ce(cetcs, "insert " + table, _connTo);
				}
				else
				{
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(ssql);
					foreach (DataColumn c in dt.Columns) cmd.Parameters.AddWithValue("@" + c.ColumnName, dr[c]);
					DataAccess.MyExcuteCommand(cmd, "insert " + table, _connTo);
				}
			}
		}

        /// <summary>
        /// Opens and closes a SqlConnection built from the four online fields, with a wait dialog
        /// shown meanwhile. Only a SqlException is turned into false; any other exception leaves
        /// the method.
        /// </summary>
        public bool connectdata()
        {
            DevExpress.Utils.WaitDialogForm loader = new DevExpress.Utils.WaitDialogForm();
            loader.Caption="Đang kiểm tra kết nối server dữ liệu ...";
            try
            {
                string ConnectionStringSQLEXPRESS = "Data Source=" + Txt_ServerName.Text.Trim() + ";Initial Catalog=" + Txt_DbName.Text.Trim() + ";Persist Security Info=True;User ID=" + Txt_UserName.Text.Trim() + ";Password=" + Txt_DbPass.Text.Trim();
                System.Data.SqlClient.SqlConnection Connection = new System.Data.SqlClient.SqlConnection();
                Connection.ConnectionString = ConnectionStringSQLEXPRESS;
                Connection.Open();
                if (Connection.State == System.Data.ConnectionState.Open) Connection.Close();
                loader.Close();
                return true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                loader.Close();
                return  false;
            }
        }
		private void Delete_data()
		{

		}
		private void btn_Exit_Click(object sender, EventArgs e)
		{
			cSystemLib.ApplicationExit();
		}
		/// <summary>
		/// Index 0 shows only btn_to and index 1 shows only btn_back, so the visible arrow matches
		/// the chosen direction.
		/// </summary>
		private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (radioGroup1.SelectedIndex == 0)
			{
				btn_to.Visible = true;
				btn_back.Visible = false;
			}
			else
			{
				btn_to.Visible = false;
				btn_back.Visible = true;
			}
		}
		/// <summary>
		/// Only enables btn_Confirm; later edits to the text never disable it again.
		/// </summary>
		private void txt_pass_EditValueChanged(object sender, EventArgs e)
		{
			if (txt_pass.Text == "YOUR_ADMIN_PASSWORD")
			{
				btn_Confirm.Enabled = true;
			}
		}
		/// <summary>
		/// Only checks that the path in txt_conoff exists as a file; no database connection is
		/// opened.
		/// </summary>
		private void btn_ConnectOff_Click(object sender, EventArgs e)
		{
			try
			{
				if (!System.IO.File.Exists(txt_conoff.Text.Trim()))
				{
					MessageBox.Show("Không kết nối được, Kiểm tra sự tồn tại của file hoặc đường truyền LAN");
					return;
				}
				else { MessageBox.Show("Kết nối thành công"); }
					
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error cập nhật configCE.ini" , ex.Message);
			}
		}
		private void btn_ConnectOn_Click(object sender, EventArgs e)
		{
			if (!connectdata())
			{
				MessageBox.Show("Kiểm tra chuỗi kết nối hoặc đường truyền internet");
				return;
			}
			// Writes config.ini only after connectdata succeeds, overwriting the file because
			// append is false. Each line is a KEY=value pair encrypted with cSecurity.passEncrypt,
			// using the same keys that read_config reads back through ReadIni.
			using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + @"\config.ini", false))
			{
				sw.WriteLine(cSecurity.EncryptMd5("SERVER=" + Txt_ServerName.Text.Trim(), cSecurity.passEncrypt));
				sw.WriteLine(cSecurity.EncryptMd5("NAMEDB=" + Txt_DbName.Text.Trim(), cSecurity.passEncrypt));
				sw.WriteLine(cSecurity.EncryptMd5("USERDB=" + Txt_UserName.Text.Trim(), cSecurity.passEncrypt));
				sw.WriteLine(cSecurity.EncryptMd5("PASSDB=" + Txt_DbPass.Text.Trim(), cSecurity.passEncrypt));
				sw.Close();
			}
			MessageBox.Show("Kết nối thành công");
		}
		#endregion Xu_ly_su_kien

		/// <summary>
		/// Disposes the designer's components container, if one exists, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. btn_Confirm starts disabled, and each radio item's value string is
		/// the one shown in the confirmation prompt.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOfflineToOnline));
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_DbPass = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_UserName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_DbName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Txt_ServerName = new DevExpress.XtraEditors.TextEdit();
			this.btn_Confirm = new DevExpress.XtraEditors.SimpleButton();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.txt_pass = new DevExpress.XtraEditors.TextEdit();
			this.txt_conoff = new DevExpress.XtraEditors.TextEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btn_ConnectOff = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btn_ConnectOn = new DevExpress.XtraEditors.SimpleButton();
			this.btn_to = new DevExpress.XtraEditors.SimpleButton();
			this.btn_back = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.Txt_DbPass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_UserName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_DbName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ServerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_pass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conoff.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(15, 104);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(44, 13);
			this.labelControl4.TabIndex = 8;
			this.labelControl4.Text = "Mật khẩu";
			// 
			// Txt_DbPass
			// 
			this.Txt_DbPass.Location = new System.Drawing.Point(124, 101);
			this.Txt_DbPass.Name = "Txt_DbPass";
			this.Txt_DbPass.Properties.PasswordChar = '*';
			this.Txt_DbPass.Size = new System.Drawing.Size(193, 20);
			this.Txt_DbPass.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(15, 78);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(72, 13);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "Tên đăng nhập";
			// 
			// Txt_UserName
			// 
			this.Txt_UserName.Location = new System.Drawing.Point(124, 75);
			this.Txt_UserName.Name = "Txt_UserName";
			this.Txt_UserName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Txt_UserName.Size = new System.Drawing.Size(193, 20);
			this.Txt_UserName.TabIndex = 5;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(15, 52);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(66, 13);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "Tên database";
			// 
			// Txt_DbName
			// 
			this.Txt_DbName.Location = new System.Drawing.Point(124, 49);
			this.Txt_DbName.Name = "Txt_DbName";
			this.Txt_DbName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Txt_DbName.Size = new System.Drawing.Size(193, 20);
			this.Txt_DbName.TabIndex = 3;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(15, 26);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(52, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Tên server";
			// 
			// Txt_ServerName
			// 
			this.Txt_ServerName.Location = new System.Drawing.Point(124, 23);
			this.Txt_ServerName.Name = "Txt_ServerName";
			this.Txt_ServerName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Txt_ServerName.Properties.PasswordChar = '*';
			this.Txt_ServerName.Size = new System.Drawing.Size(193, 20);
			this.Txt_ServerName.TabIndex = 0;
			// 
			// btn_Confirm
			// 
			this.btn_Confirm.Enabled = false;
			this.btn_Confirm.Image = global::JaldeZa.Properties.Resources.SAVE;
			this.btn_Confirm.Location = new System.Drawing.Point(828, 225);
			this.btn_Confirm.Name = "btn_Confirm";
			this.btn_Confirm.Size = new System.Drawing.Size(106, 29);
			this.btn_Confirm.TabIndex = 1;
			this.btn_Confirm.Text = "Chuyển đổi";
			this.btn_Confirm.Click += new System.EventHandler(this.btn_Confirm_Click);
			// 
			// radioGroup1
			// 
			this.radioGroup1.EditValue = "OFF    --> ON";
			this.radioGroup1.Location = new System.Drawing.Point(22, 22);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem("OFF    --> ON", "Chuyển đổi dữ liệu OFFLINE --> ONLINE"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem("ON    --> OFF", "Chuyển đổi dữ liệu ONLINE --> OFFLINE")});
			this.radioGroup1.Size = new System.Drawing.Size(898, 26);
			this.radioGroup1.TabIndex = 364;
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// txt_pass
			// 
			this.txt_pass.Location = new System.Drawing.Point(629, 230);
			this.txt_pass.Name = "txt_pass";
			this.txt_pass.Properties.NullValuePrompt = "Mật khẩu đổi online và offline";
			this.txt_pass.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_pass.Properties.PasswordChar = '*';
			this.txt_pass.Size = new System.Drawing.Size(193, 20);
			this.txt_pass.TabIndex = 365;
			this.txt_pass.EditValueChanged += new System.EventHandler(this.txt_pass_EditValueChanged);
			// 
			// txt_conoff
			// 
			this.txt_conoff.Location = new System.Drawing.Point(6, 54);
			this.txt_conoff.Name = "txt_conoff";
			this.txt_conoff.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_conoff.Size = new System.Drawing.Size(241, 20);
			this.txt_conoff.TabIndex = 9;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_ConnectOff);
			this.groupBox1.Controls.Add(this.txt_conoff);
			this.groupBox1.Location = new System.Drawing.Point(22, 74);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(371, 130);
			this.groupBox1.TabIndex = 366;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kết nối dữ liệu offline";
			// 
			// btn_ConnectOff
			// 
			this.btn_ConnectOff.Image = global::JaldeZa.Properties.Resources.accept;
			this.btn_ConnectOff.Location = new System.Drawing.Point(259, 14);
			this.btn_ConnectOff.Name = "btn_ConnectOff";
			this.btn_ConnectOff.Size = new System.Drawing.Size(102, 106);
			this.btn_ConnectOff.TabIndex = 368;
			this.btn_ConnectOff.Text = "Kiểm tra kết nối";
			this.btn_ConnectOff.Click += new System.EventHandler(this.btn_ConnectOff_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Txt_ServerName);
			this.groupBox2.Controls.Add(this.Txt_DbName);
			this.groupBox2.Controls.Add(this.labelControl1);
			this.groupBox2.Controls.Add(this.labelControl2);
			this.groupBox2.Controls.Add(this.labelControl4);
			this.groupBox2.Controls.Add(this.Txt_UserName);
			this.groupBox2.Controls.Add(this.labelControl3);
			this.groupBox2.Controls.Add(this.Txt_DbPass);
			this.groupBox2.Location = new System.Drawing.Point(505, 74);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(442, 130);
			this.groupBox2.TabIndex = 367;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Kết nối dữ liệu online";
			// 
			// btn_ConnectOn
			// 
			this.btn_ConnectOn.Image = global::JaldeZa.Properties.Resources.accept;
			this.btn_ConnectOn.Location = new System.Drawing.Point(828, 94);
			this.btn_ConnectOn.Name = "btn_ConnectOn";
			this.btn_ConnectOn.Size = new System.Drawing.Size(106, 101);
			this.btn_ConnectOn.TabIndex = 369;
			this.btn_ConnectOn.Text = "Kiểm tra kết nối";
			this.btn_ConnectOn.Click += new System.EventHandler(this.btn_ConnectOn_Click);
			// 
			// btn_to
			// 
			this.btn_to.Image = ((System.Drawing.Image)(resources.GetObject("btn_to.Image")));
			this.btn_to.Location = new System.Drawing.Point(393, 101);
			this.btn_to.Name = "btn_to";
			this.btn_to.Size = new System.Drawing.Size(106, 29);
			this.btn_to.TabIndex = 370;
			this.btn_to.Text = "OFF -> ON";
			// 
			// btn_back
			// 
			this.btn_back.Image = ((System.Drawing.Image)(resources.GetObject("btn_back.Image")));
			this.btn_back.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.btn_back.Location = new System.Drawing.Point(393, 136);
			this.btn_back.Name = "btn_back";
			this.btn_back.Size = new System.Drawing.Size(106, 29);
			this.btn_back.TabIndex = 371;
			this.btn_back.Text = "ON - > OFF";
			// 
			// FrmOfflineToOnline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(959, 265);
			this.Controls.Add(this.btn_back);
			this.Controls.Add(this.btn_to);
			this.Controls.Add(this.btn_ConnectOn);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.txt_pass);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.btn_Confirm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmOfflineToOnline";
			this.Text = "Cấu hình kết nối";
			this.Load += new System.EventHandler(this.FrmSystemConfig_Load);
			((System.ComponentModel.ISupportInitialize)(this.Txt_DbPass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_UserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_DbName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ServerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_pass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conoff.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
