/*
 * Small dialog that lets the user pick a unit for one goods item. The constructor looks up the
 * goods record by id. It fills cmb_unit from the dataset's "Table2" table together with the
 * record's three unit fields and the unit passed in. Enter in the combo or a click on the button
 * only closes the form, and the caller then reads the choice from the public cmb_unit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    public class frmSelectUnit : DevExpress.XtraEditors.XtraForm
    {
        
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Public so the caller can read the selected unit after the form closes.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cmb_unit;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;


        public frmSelectUnit(DataSet dataset1, string _goods_id, string _unit)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            tblGoods _good = BOtblGoods.SelectByID(_goods_id);

            // The combo's text editor is disabled in InitializeComponent, so only entries added
            // here can be chosen.
            BOtblUnit.AddComboboxEditImpByGoods(cmb_unit, dataset1.Tables["Table2"], _good.Piceunit, _good.Medunit, _good.Packunit, _unit);
        }

        private String types = "";
        private double _price = 0;
        private string _imp_id = "";


        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms by closing the form. Nothing is copied out, because the combo itself
            // holds the result.
            if (e.KeyCode == Keys.Return)
            {
                this.Close();
            }
        }


        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        private void InitializeComponent()
        {
            this.cmb_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_SaveNoprint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).BeginInit();
            this.SuspendLayout();

            this.cmb_unit.Location = new System.Drawing.Point(6, 18);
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
            this.cmb_unit.Size = new System.Drawing.Size(168, 30);
            this.cmb_unit.TabIndex = 2;
            this.cmb_unit.KeyDown += new KeyEventHandler(cmb_unit_KeyDown);


            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(6, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(101, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Chọn đơn vị - >Enter";


            this.btn_SaveNoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveNoprint.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_SaveNoprint.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveNoprint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_SaveNoprint.Appearance.Image = global::JaldeZa.Properties.Resources.accept;
            this.btn_SaveNoprint.Appearance.Options.UseBackColor = true;
            this.btn_SaveNoprint.Appearance.Options.UseFont = true;
            this.btn_SaveNoprint.Appearance.Options.UseForeColor = true;
            this.btn_SaveNoprint.Appearance.Options.UseImage = true;
            this.btn_SaveNoprint.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_SaveNoprint.AppearanceHovered.Options.UseBackColor = true;
            this.btn_SaveNoprint.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_SaveNoprint.AppearancePressed.Options.UseBackColor = true;
            this.btn_SaveNoprint.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
            this.btn_SaveNoprint.Location = new System.Drawing.Point(127, 54);
            this.btn_SaveNoprint.Name = "btn_SaveNoprint";
            this.btn_SaveNoprint.Size = new System.Drawing.Size(47, 25);
            this.btn_SaveNoprint.TabIndex = 568;
            this.btn_SaveNoprint.TabStop = false;
            this.btn_SaveNoprint.Text = "Lưu";
            this.btn_SaveNoprint.Click += new EventHandler(btn_SaveNoprint_Click);


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(186, 83);
            this.Controls.Add(this.btn_SaveNoprint);
            this.Controls.Add(this.cmb_unit);
            this.Controls.Add(this.labelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSelectUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thay đổi Đơn vị";

            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        
    }
}
