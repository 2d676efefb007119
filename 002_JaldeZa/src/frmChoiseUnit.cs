/*
 * Lets the user switch an item's unit of measure and looks up the price for the chosen unit. A
 * constructor loads the goods record by ID, shows its code and name, and fills the unit combo from
 * Table2 of the passed dataset and the record's three unit fields. Picking a unit by hand runs the
 * price lookups, writes the result into the hidden price editor and closes the form. Enter in the
 * combo or price editor and Escape anywhere also close it. The combo and price editor are public,
 * so the caller can reach the chosen unit and price.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Data;

namespace JaldeZa
{
    public class frmChoiseUnit : XtraForm
    {
        private System.Windows.Forms.TextBox txt_goodid;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.ComboBoxEdit cmb_unit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txt_rtprice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Price kind code from the caller; it goes to GetPriceByUnit and decides whether a second
        /// lookup runs for "00" or "12".
        /// </summary>
        private string types = "";
        private double _price = 0;
        /// <summary>
        /// Stays empty when the shorter constructor is used, and is then passed as-is to the second
        /// lookup.
        /// </summary>
        private string _imp_id = "";

        public frmChoiseUnit(DataSet dataset1, string _goods_id, string _unit, string _sizes, double _price, string _types)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            types = _types;

            tblGoods d_goods = BOtblGoods.SelectByID(_goods_id);

            txt_rtprice.Text = _price.ToString();
            txt_goodid.Text = _goods_id;
            Txt_FullName.Text = MyConvert.CVString(d_goods.Full_name);
            BOtblUnit.AddComboboxEditImpByGoods(cmb_unit, dataset1.Tables["Table2"], d_goods.Piceunit, d_goods.Medunit, d_goods.Packunit, _unit);

        }
        /// <summary>
        /// Unlike the first constructor, this one keeps imp_id for the lookups, locks the combo
        /// when it holds a single unit, and unlocks the price editor for admins or users with the
        /// price flag.
        /// </summary>
        public frmChoiseUnit(DataSet dataset1, string _goods_id, string _unit, string _sizes, double _price, double _qty, string _types, string imp_id)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            types = _types;
            _imp_id = imp_id;

            tblGoods d_goods = BOtblGoods.SelectByID(_goods_id);

            txt_rtprice.Text = _price.ToString();
            txt_goodid.Text = _goods_id;
            Txt_FullName.Text = MyConvert.CVString(d_goods.Full_name);
            BOtblUnit.AddComboboxEditImpByGoods(cmb_unit, dataset1.Tables["Table2"], d_goods.Piceunit, d_goods.Medunit, d_goods.Packunit, _unit);
            if (cmb_unit.Properties.Items.Count == 1)
            {
                cmb_unit.Enabled = false;
            }
            if (cSystemLib.IsAdminUser() || MyVariable.m_user_rtprice)
            {
                txt_rtprice.Enabled = true;
            }
        }

        private void txt_rtprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        private void frmDisgoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void cmb_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only reacts while the user has the editor active, so a selected index set from code
            // does not run a lookup or close the form.
            if (!cmb_unit.IsEditorActive) return;

            try
            {
                string _goods_id = txt_goodid.Text.Trim();
                string _unit_id = cControlUI.getcomboboxid(cmb_unit);
                // The price now in the editor is handed to GetPriceByUnit along with the goods ID,
                // unit ID and price kind.
                string _rtprice = BOtblGoods.GetPriceByUnit(_goods_id, _unit_id, types, MyConvert.CVDouble(txt_rtprice.EditValue)).ToString();

                txt_rtprice.Text = _rtprice;
                // For "00" and "12" the unit price is passed through a second lookup that also
                // takes the stored import ID; any other code keeps the GetPriceByUnit result. E.g.
                // types "12" leaves the GetWsprice result in the editor.
                switch (types)
                {
                    case "00":
                        txt_rtprice.Text = BOtblGoods.Getrtprice(_rtprice, _imp_id, _goods_id, _unit_id);
                        break;
                    case "12":
                        txt_rtprice.Text = BOtblGoods.GetWsprice(_rtprice, _imp_id, _goods_id, _unit_id);
                        break;
                }
                // Closing right after a successful lookup means one pick ends the dialog.
                Close();
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the form stays open with whatever price text
                // was last written.
                XtraMessageBox.Show(ex.Message, "Lấy giá theo đơn vị");
            }
        }

        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_goodid = new System.Windows.Forms.TextBox();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rtprice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            this.SuspendLayout();
            // txt_goodid
            this.txt_goodid.BackColor = System.Drawing.Color.Yellow;
            this.txt_goodid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_goodid.Enabled = false;
            this.txt_goodid.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.txt_goodid.Location = new System.Drawing.Point(64, 6);
            this.txt_goodid.Name = "txt_goodid";
            this.txt_goodid.Size = new System.Drawing.Size(88, 20);
            this.txt_goodid.TabIndex = 4;
            this.txt_goodid.TabStop = false;
            // Txt_FullName
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PowderBlue;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.LightGray;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_FullName.Location = new System.Drawing.Point(158, 6);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(151, 20);
            this.Txt_FullName.TabIndex = 3;
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(10, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Mã hàng";
            // cmb_unit
            this.cmb_unit.Location = new System.Drawing.Point(64, 35);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmb_unit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unit.Properties.Appearance.Options.UseBackColor = true;
            this.cmb_unit.Properties.Appearance.Options.UseFont = true;
            this.cmb_unit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_unit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unit.Properties.NullValuePrompt = "Đơn vị";
            this.cmb_unit.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_unit.Size = new System.Drawing.Size(245, 30);
            this.cmb_unit.TabIndex = 0;
            this.cmb_unit.SelectedIndexChanged += new System.EventHandler(this.cmb_unit_SelectedIndexChanged);
            this.cmb_unit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_unit_KeyDown);
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(104, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Đơn giá";
            this.labelControl1.Visible = false;
            // txt_rtprice
            this.txt_rtprice.Enabled = false;
            this.txt_rtprice.Location = new System.Drawing.Point(147, 71);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_rtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_rtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_rtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_rtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_rtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.Mask.EditMask = "n0";
            this.txt_rtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_rtprice.Properties.NullText = "0";
            this.txt_rtprice.Size = new System.Drawing.Size(162, 22);
            this.txt_rtprice.TabIndex = 1;
            this.txt_rtprice.TabStop = false;
            this.txt_rtprice.Visible = false;
            this.txt_rtprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rtprice_KeyDown);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(10, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Đơn vị";
            // frmChoiseUnit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 81);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmb_unit);
            this.Controls.Add(this.txt_rtprice);
            this.Controls.Add(this.txt_goodid);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmChoiseUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thay đổi đơn vị";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisgoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
