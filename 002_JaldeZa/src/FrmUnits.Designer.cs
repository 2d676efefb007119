using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;
using JaldeZa.Properties;

namespace JaldeZa
{
	[DesignerGenerated]
	public class FrmUnits : XtraForm
	{
		public FrmUnits(string id, bool _isEdit)
		{
			this.InitializeComponent();
			this.Text = "Đăng ký đơn vị";
			base.Tag = "tblUnit";
			this._id = id;
			this.isEdit = _isEdit;
			if (string.IsNullOrEmpty(id))
			{
				this.Txt_Id.Enabled = true;
				this.Txt_Id.TabStop = true;
				this.Txt_Id.Focus();
			}
			else
			{
				this.Txt_Id.Enabled = false;
				this.Txt_Id.Text = id;
				this.Txt_Id.TabStop = false;
				this.txt_sName.Focus();
			}
		}

		private void btn_Exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			if (!BOObject.CheckNullTextBox(this.Txt_Id, "Bạn chưa nhập mã số"))
			{
				return;
			}
			if (!BOObject.CheckNullTextBox(this.txt_sName, "Bạn chưa nhập tên đơn vị"))
			{
				return;
			}
			this.SaveData();
		}

		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void SaveData()
		{
			string text = this.txt_sName.Text.Trim();
			string text2 = this.txt_sName.Text.Trim();
			string empty = string.Empty;
			string id = this.Txt_Id.Text.Trim();
			if (!this.isEdit)
			{
				id = cSystemLib.RemoveSign4VietnameseString(id);
				if (id.Length < 3)
				{
					XtraMessageBox.Show("Mã số phải là 3 ký tự");
					this.Txt_Id.Focus();
					return;
				}
				if (id.Contains(" "))
				{
					XtraMessageBox.Show("Mã số không được có khoảng cách giữa các ký tự");
					this.Txt_Id.Focus();
					return;
				}
				if (cSystemLib.isExists(Conversions.ToString(base.Tag), "id", id))
				{
					MyConstant.MESSAGE.IsExists("Mã đơn vị", this.Txt_Id);
					return;
				}
				if (cSystemLib.isExists(Conversions.ToString(base.Tag), "description", text2))
				{
					MyConstant.MESSAGE.IsExists("Tên đơn vị", this.txt_sName);
					return;
				}
				empty = "INSERT INTO " + Conversions.ToString(base.Tag) + "(id,description,status) VALUES('" + SqlText(id) + "',N'" + SqlText(text) + "',1 )";
				DataAccess.MyExecuteNonQuery(empty);
				this._id = id;
			}
			else
			{
				this._id = this.Txt_Id.Text.Trim();
				empty = "UPDATE " + Conversions.ToString(base.Tag) + " SET description =N'" + SqlText(text) + "' ";
				empty = empty + " WHERE id = '" + SqlText(id) + "' ";
				DataAccess.MyExecuteNonQuery(empty);
				DataAccess.MyExecuteNonQuery("update tblGoods set piceunit_name =N'" + SqlText(text) + "' where piceunit ='" + SqlText(id) + "'");
				DataAccess.MyExecuteNonQuery("update tblGoods set packunit_name =N'" + SqlText(text) + "' where packunit ='" + SqlText(id) + "'");
				DataAccess.MyExecuteNonQuery("update tblGoods set medunit_name =N'" + SqlText(text) + "' where medunit ='" + SqlText(id) + "'");
			}
			this.isOK = true;
			base.Close();
		}

		private void Txt_Id_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.isEdit)
			{
				return;
			}
			DataSet dataSet = DataAccess.MyExecuteDataset("SELECT * FROM " + Conversions.ToString(base.Tag) + " WHERE Id = '" + SqlText(this.Txt_Id.Text.Trim()) + "' ", "Table1");
			if (dataSet.Tables[0].Rows.Count != 0)
			{
				this.txt_sName.Text = dataSet.Tables[0].Rows[0]["description"].ToString();
			}
		}

		private void FrmUnits_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
			if (e.KeyCode == Keys.F7)
			{
				this.btn_Save_Click(this, new EventArgs());
			}
		}

		private void txt_sName_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.isEdit)
				{
					string text = this.txt_sName.Text.Substring(0, 3);
					text = cSystemLib.RemoveSign4VietnameseString(text);
					this.Txt_Id.Text = text;
				}
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelControl1 = new LabelControl();
			this.Txt_Id = new TextEdit();
			this.GroupBox2 = new GroupBox();
			this.txt_sName = new TextEdit();
			this.labelControl4 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl17 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.btn_Exit = new SimpleButton();
			this.btn_Save = new SimpleButton();
			((ISupportInitialize)this.Txt_Id.Properties).BeginInit();
			((ISupportInitialize)this.txt_sName.Properties).BeginInit();
			base.SuspendLayout();
			this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl1.Location = new Point(22, 17);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(28, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Mã số";
			this.Txt_Id.Enabled = false;
			this.Txt_Id.EnterMoveNextControl = true;
			this.Txt_Id.Location = new Point(122, 14);
			this.Txt_Id.Name = "Txt_Id";
			this.Txt_Id.Properties.Appearance.BackColor = Color.Yellow;
			this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
			this.Txt_Id.Properties.Appearance.Options.UseFont = true;
			this.Txt_Id.Properties.CharacterCasing = CharacterCasing.Upper;
			this.Txt_Id.Properties.MaxLength = 3;
			this.Txt_Id.Size = new Size(117, 20);
			this.Txt_Id.TabIndex = 1;
			this.Txt_Id.ToolTip = "Nhấn F5 để tìm kiếm";
			this.Txt_Id.ToolTipIconType = ToolTipIconType.Hand;
			this.Txt_Id.ToolTipTitle = "Lưu ý";
			this.Txt_Id.EditValueChanged += this.Txt_Id_EditValueChanged;
			this.GroupBox2.Anchor = AnchorStyles.Bottom;
			this.GroupBox2.Location = new Point(-202, 76);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(889, 6);
			this.GroupBox2.TabIndex = 428;
			this.GroupBox2.TabStop = false;
			this.txt_sName.EnterMoveNextControl = true;
			this.txt_sName.Location = new Point(122, 44);
			this.txt_sName.Name = "txt_sName";
			this.txt_sName.Size = new Size(281, 20);
			this.txt_sName.TabIndex = 5;
			this.txt_sName.EditValueChanged += this.txt_sName_EditValueChanged;
			this.labelControl4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl4.Location = new Point(22, 47);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(50, 13);
			this.labelControl4.TabIndex = 4;
			this.labelControl4.Text = "Tên đơn vị";
			this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl2.Appearance.ForeColor = Color.Gray;
			this.labelControl2.Location = new Point(411, 50);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(97, 13);
			this.labelControl2.TabIndex = 429;
			this.labelControl2.Text = "(Cái , chiếc, hộp ...)";
			this.labelControl17.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl17.Appearance.ForeColor = Color.Red;
			this.labelControl17.Location = new Point(58, 17);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new Size(14, 13);
			this.labelControl17.TabIndex = 491;
			this.labelControl17.Text = "(*)";
			this.labelControl5.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl5.Appearance.ForeColor = Color.Red;
			this.labelControl5.Location = new Point(81, 47);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(14, 13);
			this.labelControl5.TabIndex = 492;
			this.labelControl5.Text = "(*)";
			this.btn_Exit.Anchor = AnchorStyles.Bottom;
			this.btn_Exit.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_Exit.Appearance.Options.UseFont = true;
			this.btn_Exit.DialogResult = DialogResult.Cancel;
			this.btn_Exit.Image = Resources.shutdown;
			this.btn_Exit.Location = new Point(423, 88);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new Size(97, 27);
			this.btn_Exit.TabIndex = 14;
			this.btn_Exit.Text = "Esc - Đóng";
			this.btn_Exit.Click += this.btn_Exit_Click;
			this.btn_Save.Anchor = AnchorStyles.Bottom;
			this.btn_Save.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_Save.Appearance.Options.UseFont = true;
			this.btn_Save.Image = Resources.SAVE;
			this.btn_Save.Location = new Point(329, 88);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new Size(87, 27);
			this.btn_Save.TabIndex = 8;
			this.btn_Save.Text = "F7 - &Lưu";
			this.btn_Save.Click += this.btn_Save_Click;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_Exit;
			base.ClientSize = new Size(542, 121);
			base.Controls.Add(this.labelControl5);
			base.Controls.Add(this.labelControl17);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.txt_sName);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.GroupBox2);
			base.Controls.Add(this.Txt_Id);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.btn_Exit);
			base.Controls.Add(this.btn_Save);
			this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "FrmUnits";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Đăng ký đơn vị";
			this.KeyDown += this.FrmUnits_KeyDown;
			((ISupportInitialize)this.Txt_Id.Properties).EndInit();
			((ISupportInitialize)this.txt_sName.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components = null;

		public string _id = string.Empty;

		public bool isOK = false;

		private bool isEdit = false;

		[AccessedThroughProperty("btn_Exit")]
		private SimpleButton btn_Exit;

		[AccessedThroughProperty("btn_Save")]
		private SimpleButton btn_Save;

		[AccessedThroughProperty("labelControl1")]
		private LabelControl labelControl1;

		[AccessedThroughProperty("Txt_Id")]
		private TextEdit Txt_Id;

		[AccessedThroughProperty("GroupBox2")]
		internal GroupBox GroupBox2;

		[AccessedThroughProperty("txt_sName")]
		private TextEdit txt_sName;

		[AccessedThroughProperty("labelControl4")]
		private LabelControl labelControl4;

		[AccessedThroughProperty("labelControl2")]
		internal LabelControl labelControl2;

		[AccessedThroughProperty("labelControl17")]
		internal LabelControl labelControl17;

		[AccessedThroughProperty("labelControl5")]
		internal LabelControl labelControl5;
	}
}
