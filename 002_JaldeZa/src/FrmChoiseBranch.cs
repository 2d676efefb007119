/*
 * Shows a branch-picking dialog whose result goes into shared MyVariable fields. On load the combo
 * is filled from active tblBranch rows. Non-admins see only their own branch, while admins also
 * get an entry prefixed 000 for all branches. OK or Enter stores the selection in
 * MyVariable.m_branchID and sets MyVariable._isOK; Escape closes with _isOK still false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace JaldeZa
{
	public class FrmChoiseBranch : DevExpress.XtraEditors.XtraForm
	{
		public FrmChoiseBranch()
		{
			this.InitializeComponent();
		}

		private void txtToDate_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void FrmGetDates_Load(object sender, EventArgs e)
		{
			// Reset first so closing without OK leaves callers seeing false.
			MyVariable._isOK = false;
			string text = "";
			if (!cSystemLib.IsAdminUser())
			{
				// Doubles single quotes before the id is pasted into the SQL filter.
				text = " and id ='" + (MyVariable.m_global_branchID + "").Replace("'", "''") + "'";
				this.Cmb_branch.TabStop = false;
				this.btn_Save.Focus();
			}
			cControlUI.ComboAddItem("tblBranch", "id", "sName", "where  status =1 " + text, this.Cmb_branch, 0);
			if (cSystemLib.IsAdminUser())
			{
				this.Cmb_branch.Properties.Items.Add("000 | Tất cả chi nhánh");
				this.Cmb_branch.SelectedItem = "000 | Tất cả chi nhánh";
				this.Cmb_branch.Focus();
			}
		}

		/// <summary>
		/// KeyPreview lets the form catch Escape before the focused control does.
		/// </summary>
		private void FrmGetDates_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void btn_Save_Click(object sender, EventArgs e)
		{
			MyVariable.m_branchID = cControlUI.getcomboboxid(this.Cmb_branch);
			MyVariable._isOK = true;
			base.Close();
		}

		private void Cmb_branch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter in the combo confirms just like clicking OK.
				this.btn_Save_Click(this, new EventArgs());
			}
		}

		private void InitializeComponent()
		{
			this.btn_Save = new SimpleButton();
			this.labelControl6 = new LabelControl();
			this.Cmb_branch = new ComboBoxEdit();
			((ISupportInitialize)this.Cmb_branch.Properties).BeginInit();
			base.SuspendLayout();
			this.btn_Save.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btn_Save.Image = JaldeZa.Properties.Resources.view20x20;
			this.btn_Save.Location = new Point(333, 25);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new Size(48, 25);
			this.btn_Save.TabIndex = 7;
			this.btn_Save.Text = "OK";
			this.btn_Save.Click += this.btn_Save_Click;
			this.labelControl6.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl6.Location = new Point(23, 32);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(48, 13);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "Chi nhánh";
			this.Cmb_branch.EnterMoveNextControl = true;
			this.Cmb_branch.Location = new Point(74, 29);
			this.Cmb_branch.Name = "Cmb_branch";
			this.Cmb_branch.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Cmb_branch.Properties.Appearance.Options.UseFont = true;
			this.Cmb_branch.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Cmb_branch.Properties.AppearanceDropDown.Options.UseFont = true;
			EditorButton[] buttons = new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			};
			this.Cmb_branch.Properties.Buttons.AddRange(buttons);
			this.Cmb_branch.Properties.Items.AddRange(new object[]
			{
				"Tất cả các chi nhánh"
			});
			this.Cmb_branch.Size = new Size(253, 20);
			this.Cmb_branch.TabIndex = 1;
			this.Cmb_branch.KeyDown += this.Cmb_branch_KeyDown;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(419, 82);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.Cmb_branch);
			base.Controls.Add(this.btn_Save);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.Name = "FrmChoiseBranch";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = " Chọn khoảng thời gian";
			base.Load += this.FrmGetDates_Load;
			base.KeyDown += this.FrmGetDates_KeyDown;
			((ISupportInitialize)this.Cmb_branch.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components = null;

		private SimpleButton btn_Save;

		internal LabelControl labelControl6;

		internal ComboBoxEdit Cmb_branch;
	}
}
