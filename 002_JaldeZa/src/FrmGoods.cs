/*
 * Edits one goods record in a DevExpress form. The constructor applies feature flags to tabs and
 * price controls. LoadInit then clears the editors, fills the lookup combos and, through
 * PermitGoods, decides whether the goods code is typed, generated or locked. Saving runs
 * GenerateGoodsID, ValidateInputs, the barcode, size and kit helpers, BuildGoodsObject and
 * BOtblGoods.InsertOrUpdate, then writes the price rows in dataSet2 and, for new records, an
 * opening-stock transaction. The isEdit flag set at construction steers code generation, the
 * add-new button, opening stock and whether the form closes after saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace JaldeZa
{
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-created controls. Labels, panels and group boxes only lay out the form; the
        /// editors among them are what BuildGoodsObject reads when a record is saved.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_fullname;
        internal System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        internal DevExpress.XtraEditors.TextEdit txt_frmdate;
        internal DevExpress.XtraEditors.TextEdit txt_todate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_barcode;
        private DevExpress.XtraEditors.SimpleButton btn_addbarcode;
        private DevExpress.XtraEditors.SimpleButton txt_delbarcode;
        private DevExpress.XtraEditors.CheckEdit ck_domestic;
        private DevExpress.XtraEditors.CheckEdit ck_warranty;
        private DevExpress.XtraEditors.SimpleButton btn_choiseImage;
        internal DevExpress.XtraEditors.PictureEdit goodImage;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
        private DevExpress.XtraEditors.SimpleButton btn_addgroup;
        private DevExpress.XtraEditors.SimpleButton btn_addUnit;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lbl_per_goods;
        private DevExpress.XtraEditors.LabelControl lbl_wsprice;
        internal DevExpress.XtraEditors.LabelControl labelControl17;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btn_edit_Grp;
        private DevExpress.XtraEditors.SimpleButton btn_unit_edit;
        private DevExpress.XtraEditors.SimpleButton btn_delNcc;
        private DevExpress.XtraEditors.SimpleButton btn_addNcc;
        private DevExpress.XtraEditors.SimpleButton btn_ncc_edit;
        internal DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btn_DelUnit;
        private DevExpress.XtraEditors.SimpleButton btn_DelGrp;
        /// <summary>
        /// Public, so code outside the form can read the goods code; PermitGoods decides whether
        /// the user may type into it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txt_goodsid;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txt_goods_id_km;
        private DevExpress.XtraTab.XtraTabPage tab_chung;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.MemoEdit txt_des;
        private DevExpress.XtraTab.XtraTabPage tab_ton;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_unit;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_grp;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_imp;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_exp;
        private DevExpress.XtraEditors.ListBoxControl list_barcode;
        private DevExpress.XtraEditors.SimpleButton btn_addUnit1;
        private DevExpress.XtraEditors.SimpleButton btn_editUnit1;
        private DevExpress.XtraEditors.LabelControl lbl_wsprice_big;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        internal DevExpress.XtraEditors.LabelControl lbl_packunit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_packunit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox g_unit;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SpinEdit txt_rtprice;
        private DevExpress.XtraEditors.SpinEdit txt_wsprice;
        private DevExpress.XtraEditors.SpinEdit txt_impprice;
        private DevExpress.XtraEditors.SpinEdit txt_qty;
        private DevExpress.XtraEditors.SpinEdit txt_dispercent;
        private DevExpress.XtraEditors.SpinEdit txt_disamt;
        private DevExpress.XtraEditors.SpinEdit txt_qty_buy;
        private DevExpress.XtraEditors.SpinEdit txt_qty_km;
        private DevExpress.XtraEditors.ListBoxControl list_sizes;
        private DevExpress.XtraEditors.SimpleButton btn_delSize;
        private DevExpress.XtraEditors.SimpleButton btn_AddSize;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txt_size;
        private DevExpress.XtraTab.XtraTabPage tab_donvi;
        private DevExpress.XtraTab.XtraTabPage tab_size;
        private DevExpress.XtraTab.XtraTabPage tab_khuyenmai;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txt_color;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl4;
        /// <summary>
        /// Public tab control. The constructor shows or hides its pages by position (3 and 4), so
        /// reordering pages in the designer changes which page each flag controls.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_medunit;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.SimpleButton btn_addunit2;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SimpleButton btn_editunit2;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        internal DevExpress.XtraEditors.LabelControl lbl_medUnit;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ListBoxControl list_sizecolor;
        private DevExpress.XtraEditors.SimpleButton btn_delColor;
        private DevExpress.XtraEditors.SimpleButton btn_addColor;
        private DevExpress.XtraEditors.ListBoxControl list_color;
        private DevExpress.XtraTab.XtraTabPage tab_packit;
        private System.Windows.Forms.GroupBox groupBox7;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_unitKit;
        internal DevExpress.XtraEditors.TextEdit txt_goodsKit_id;
        internal DevExpress.XtraEditors.LabelControl labelControl40;
        internal DevExpress.XtraEditors.SimpleButton btnAdd;
        internal DevExpress.XtraEditors.LabelControl labelControl42;
        internal DevExpress.XtraEditors.LabelControl lbl_price;
        internal DevExpress.XtraEditors.TextEdit txt_rtpricekit;
        private DevExpress.XtraEditors.SpinEdit txt_qtykit;
        /// <summary>
        /// Its Table1 holds the kit component rows. SaveGoods hands it to BOtblGoods.UpdateKit,
        /// BuildGoodsObject sets Iskit when it has any row, and LoadInit empties it.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        internal DevExpress.XtraGrid.GridControl GrdTran;
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        internal DevExpress.XtraEditors.LabelControl lbl_fullname;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit txt_date;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_madein;
        private DevExpress.XtraEditors.SimpleButton btn_addmadein;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.SimpleButton btn_delPackUnit;
        private DevExpress.XtraEditors.SimpleButton btn_MedDelUnit;
        private DevExpress.XtraEditors.SimpleButton btn_editMadein;
        private DevExpress.XtraEditors.SimpleButton btn_delMadein;
        private DevExpress.XtraEditors.CheckEdit ck_isok;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        public DevExpress.XtraEditors.SimpleButton btn_Add_New;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddrows;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SpinEdit txt_maxqty;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SpinEdit txt_minqty;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SimpleButton btn_goods;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ImageList imgGoods;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btn_LevelPrice;
        /// <summary>
        /// Its Table1 holds the price rows written by BOtblPrice.InsUpd after the goods row is
        /// saved. ResetForm clears it; LoadInit alone does not.
        /// </summary>
        private System.Data.DataSet dataSet2;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private DevExpress.XtraEditors.CheckEdit ck_isKit;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit txt_medimpprice;
        private DevExpress.XtraEditors.TextEdit txt_medrtprice;
        private DevExpress.XtraEditors.TextEdit txt_medwsrtprice;
        private DevExpress.XtraEditors.TextEdit txt_medqty;
        private DevExpress.XtraEditors.TextEdit txt_packimpprice;
        private DevExpress.XtraEditors.TextEdit txt_packrtprice;
        private DevExpress.XtraEditors.TextEdit txt_packwsrtprice;
        private DevExpress.XtraEditors.TextEdit txt_packqty;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SpinEdit txt_avg;

        private string sSql = null;
        /// <summary>
        /// Goods code of the record being edited. PermitGoods sets it only when a non-empty id is
        /// given, so it stays empty for new records.
        /// </summary>
        public string _id = string.Empty;
        /// <summary>
        /// Becomes true only after BOtblGoods.InsertOrUpdate succeeds in SaveGoods, so the opener
        /// can tell a saved form from a closed one.
        /// </summary>
        public bool isOK = false;
        /// <summary>
        /// True when an existing record is edited; the constructor overwrites this default. It
        /// selects the update path in InsertOrUpdate, skips code regeneration and opening stock,
        /// and makes the form close after saving.
        /// </summary>
        private bool isEdit = true;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// id is the goods code to edit, or empty for a new record; _isEdit tells the save path
        /// which case applies. Visibility is set from the global flags first, and LoadInit runs
        /// last to reset contents and set up the code field.
        /// </summary>
        public FrmGoods(string id, bool _isEdit)
        {
            InitializeComponent();
            txt_fullname.Focus();
            this.isEdit = _isEdit;
            // Add-new is offered only for new records; PermitGoods hides it again in manual-code
            // mode when an id is given.
            btn_Add_New.Visible = !_isEdit;
            // Pages are addressed by index: page 4 follows m_lorvevik_size and page 3 follows
            // m_lorvevik_mutilUnit.
            xtraTabControl1.TabPages[4].PageVisible = MyVariable.m_lorvevik_size;
            xtraTabControl1.TabPages[3].PageVisible = MyVariable.m_lorvevik_mutilUnit;
            panel1.Visible = MyVariable.m_lorvevik_isTraSua;
            // All three wholesale price editors and the price-level button follow m_posws_stock;
            // LoadInit also hides lbl_wsprice when the flag is off.
            txt_wsprice.Visible = MyVariable.m_posws_stock;
            txt_packwsrtprice.Visible = MyVariable.m_posws_stock;
            txt_medwsrtprice.Visible = MyVariable.m_posws_stock;
            btn_LevelPrice.Visible = MyVariable.m_posws_stock;
            ck_isok.Visible = MyVariable.m_lorvevik_isCafe;
            BOObject.FormatControlQty(txt_qty);
            BOObject.FormatControlQty(txt_qtykit);
            cControlUI.FocusedControl(this);
            // LoadInit is also what ResetForm calls, so everything it sets is applied again each
            // time another new record is started.
            LoadInit(id);
        }

        // Load dữ liệu ban đầu
        private void LoadInit(String id)
        {
            // Sets the caption and table name. In generated-code mode PermitGoods calls
            // this.Tag.ToString(), so Tag must be non-null by then or that call throws.
            cControlUI.LoadInit(this, "Đăng ký thông tin hàng hóa", "tblGoods");
            if (!MyVariable.m_posws_stock)
            {
                this.txt_wsprice.Visible = false;
                this.lbl_wsprice.Visible = false;
            }
            // XL nếu id rỗng thì new còn nếu khác rỗng thì update
            this.goodImage.Image = null;
            // Returns to the first tab and puts quantity and discount values back to zero, so a
            // record started through ResetForm does not carry the previous item's numbers.
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            this.txt_qty.Text = "0";
            this.txt_disamt.Text = "0";
            this.txt_dispercent.Text = "0";
            // Both discount dates start at 01/01/1990. BuildGoodsObject converts these texts into
            // Dis_frmdate and Dis_todate, so an untouched form saves that date for both ends.
            this.txt_frmdate.Text = "01/01/1990";
            this.txt_todate.Text = "01/01/1990";
            // Empties the kit table so components of the previous record are not attached to the
            // next one.
            this.dataSet1.Tables["Table1"].Clear();
            // Visits only controls placed directly on each tab page. Editors inside a group box or
            // panel on a page are children of that container, so this loop does not reach them.
            for (int i = 0; i < this.xtraTabControl1.TabPages.Count; i++)
            {
                for (int j = 0; j < this.xtraTabControl1.TabPages[i].Controls.Count; j++)
                {
                    if (this.xtraTabControl1.TabPages[i].Controls[j] is TextEdit)
                    {
                        (this.xtraTabControl1.TabPages[i].Controls[j] as TextEdit).ResetText();
                    }
                    if (this.xtraTabControl1.TabPages[i].Controls[j] is SpinEdit)
                    {
                        (this.xtraTabControl1.TabPages[i].Controls[j] as SpinEdit).ResetText();
                    }
                    if (this.xtraTabControl1.TabPages[i].Controls[j] is ListBoxControl)
                    {
                        (this.xtraTabControl1.TabPages[i].Controls[j] as ListBoxControl).ResetText();
                    }
                }
            }
            // The combos are filled before PermitGoods runs, so PermitGoods handles the code field
            // last and sets the final focus.
            this.FillCmb();
            this.PermitGoods(id);
        }


        /// <summary>
        /// Covers four cases: manual code (m_mal_goods) or generated code, each for a new or an
        /// existing record. An existing id is stored in _id, shown, and locked read-only in both
        /// modes.
        /// </summary>
        private void PermitGoods(String id)
        {
            if (MyVariable.m_mal_goods)
            {
                if (string.IsNullOrEmpty(id))
                {
                    // Manual mode, new record: the code is typed and upper-cased as entered, and
                    // Enter does not move to the next control. ValidateInputs later checks the
                    // code's length against m_mal_goods_char.
                    this.txt_goodsid.Enabled = true;
                    this.txt_goodsid.TabStop = true;
                    this.txt_goodsid.Properties.ReadOnly = false;
                    this.txt_goodsid.Properties.CharacterCasing = CharacterCasing.Upper;
                    this.txt_goodsid.EnterMoveNextControl = false;
                    this.lbl_per_goods.Text = "Mã hàng tự nhập ký tự không có khoảng cách, ký tự đặc biệt";
                    this.txt_goodsid.Focus();
                }
                else
                {
                    this._id = id;
                    this.txt_goodsid.Text = id;
                    this.txt_fullname.Focus();
                    this.txt_goodsid.Enabled = false;
                    this.txt_goodsid.Properties.ReadOnly = true;
                    // Editing in manual mode also hides add-new, so this form cannot start another
                    // record.
                    this.btn_Add_New.Visible = false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(id))
                {
                    // Generated mode, new record: the field shows a preview padded to six digits
                    // by the format string, so generator value 42 appears as "000042". The field
                    // is locked, and GenerateGoodsID asks the generator again at save time.
                    this.lbl_per_goods.Text = "Mã hàng tự sinh từ 000001 -> 999999";
                    this.txt_goodsid.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "goods_id", "{0:000000}");
                    this.txt_goodsid.Enabled = false;
                    this.txt_goodsid.Properties.ReadOnly = true;
                    this.txt_fullname.Focus();
                }
                else
                {
                    this._id = id;
                    this.txt_goodsid.Text = id;
                    this.txt_fullname.Focus();
                    this.txt_goodsid.Enabled = false;
                    this.txt_goodsid.Properties.ReadOnly = true;
                }
            }
        }



        /// <summary>
        /// Each lookup combo is filled by its BO helper with a prompt text. ValidateInputs and
        /// BuildGoodsObject read selections back through getcomboboxid and getcomboboxName. cmb_exp
        /// supplies Supp_id and Supp_name, and cmb_imp is filled for the current global branch.
        /// </summary>
        private void FillCmb()
        {
            BOtblGoodsGrp.AddComboBoxEdit(this.cmb_grp, "Chọn nhóm hàng", "");
            BOtblMadein.AddComboBoxEdit(this.cmb_madein, "Chọn Xuất xứ", "");
            BOtblUnit.AddComboBoxEdit(this.cmb_unit, "Chọn đơn vị", "");
            BOtblUnit.AddComboBoxEdit(this.cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(this.cmb_packunit, "Chọn đơn vị", "");
            BOtblStore.AddComboBoxEdit(this.cmb_exp, "", "05", 0);
            BOtblBranch.AddComboBoxEdit(cmb_imp, "", false, true, MyVariable.m_global_branchID);
        }

        // Button Thoát
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save goes through SaveData with false, while the add-new button below calls SaveGoods
        /// directly with true.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void btn_Add_New_Click(object sender, EventArgs e)
        {
            // True keeps the form open after a successful insert and resets it for the next item,
            // unless the form is editing.
            SaveGoods(true);
        }

        /// <summary>
        /// Returns the trimmed code field, except for a new record in generated mode. There a fresh
        /// number is requested instead of reusing the preview. For example, "000042" may have been
        /// shown, but the saved code is whatever GENNUM_BY_TABLE_RECNUM returns now.
        /// </summary>
        private string GenerateGoodsID()
        {
            string itemCode = txt_goodsid.Text.Trim();
            if (!isEdit && !MyVariable.m_mal_goods)
            {
                itemCode = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "goods_id", "{0:000000}");
            }
            return itemCode;
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, with the failing editor
        /// focused; true means every check passed. The length check uses the code that will be
        /// saved, so with m_mal_goods_char at 6 the code "AB12" (4 characters) is rejected.
        /// </summary>
        private bool ValidateInputs(string goodsId)
        {
            if (!txt_goodsid.CheckNullTextBox("Bạn chưa khai báo mã hàng"))
                return false;
            else if (goodsId.Length < MyVariable.m_mal_goods_char)
            {
                XtraMessageBox.Show(string.Format("Mã hàng phải đủ {0} ký tự, không có khoảng trắng và ký tự đặc biệt", MyVariable.m_mal_goods_char));
                txt_goodsid.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(cmb_packunit.getcomboboxid()) && MyConvert.CVDouble(txt_packqty.Text) == 0)
            {
                XtraMessageBox.Show("Bạn khai báo đơn vị lớn nhưng chưa nhập số lượng quy đổi");
                txt_packqty.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(cmb_medunit.getcomboboxid()) && MyConvert.CVDouble(txt_medqty.Text) == 0)
            {
                XtraMessageBox.Show("Bạn khai báo đơn vị nhỡ nhưng chưa nhập số lượng quy đổi");
                txt_medqty.Focus();
                return false;
            }
            else if (!txt_fullname.CheckNullTextBox("Bạn chưa khai báo tên hàng"))
                return false;
            return true;
        }

        /// <summary>
        /// Steps run in order: code, validation, barcode string, size string, kit rows, then the
        /// goods row. Price rows and opening stock are written only after InsertOrUpdate returns
        /// true, so a failed goods save skips both.
        /// </summary>
        private void SaveGoods(bool _isAddNew)
        {
            var goodsId = GenerateGoodsID();

            if (!ValidateInputs(goodsId))
                return;

            // The returned barcode string is stored in Barcode and also folded into Remark by
            // BuildGoodsObject.
            var barcode = BOtblGoods.UpdateBarcode(list_barcode, goodsId);

            // Sizes come from list_sizecolor only when m_lorvevik_size is on; otherwise an empty
            // string is stored.
            var sizes = MyVariable.m_lorvevik_size ? BOtblGoods.UpdateSize(this.list_sizecolor, goodsId) : "";

            BOtblGoods.UpdateKit(this.dataSet1.Tables["Table1"], goodsId);

            var goods = BuildGoodsObject(goodsId, barcode, sizes);

            // On failure this returns early, leaving isOK false and the form open with the user's
            // input intact.
            if (!BOtblGoods.InsertOrUpdate(goods, isEdit)) return;
            // Price rows are keyed by the same code that was saved, including one regenerated by
            // GenerateGoodsID.
            BOtblPrice.InsUpd(dataSet2.Tables["Table1"], goodsId);

            // Opening stock applies to new records only; an edit never posts a stock transaction
            // here.
            if (!isEdit)
                SaveInitialStock(goods);

            isOK = true;
            // Editing, or a save with _isAddNew false, closes the form. Only add-new on a new
            // record shows a success message and clears the form for another item.
            if (!_isAddNew || isEdit)
            {
                Close();
            }
            else
            {
                XtraMessageBox.Show("Thêm mới mặt hàng thành công");
                ResetForm();
            }
        }

        /// <summary>
        /// Clears what LoadInit leaves alone: the name, the barcode, color and size lists, and the
        /// price table. It then reruns LoadInit with an empty id, which shows a new code preview in
        /// generated mode and unlocks the code field in manual mode. isEdit is not changed.
        /// </summary>
        private void ResetForm()
        {
            this.txt_fullname.Text = string.Empty;
            this.list_barcode.Items.Clear();
            this.list_color.Items.Clear();
            this.list_sizes.Items.Clear();
            this.list_sizecolor.Items.Clear();
            this.dataSet2.Tables["Table1"].Clear();
            this.LoadInit("");
        }

        /// <summary>
        /// Posts an opening-stock transaction through InsTransaction when the quantity is above
        /// zero; a quantity of 0 posts nothing. Any exception is caught and only reported, and the
        /// goods row saved before this call stays in place.
        /// </summary>
        private void SaveInitialStock(tblGoods goods)
        {
            try
            {
                double initialStock = MyConvert.CVDouble(this.txt_qty.EditValue);
                if (initialStock > 0.0)
                {
                    this.InsTransaction(goods);
                }
            }
            catch
            {
                XtraMessageBox.Show("Nhập tồn đầu kỳ lỗi");
            }
        }

        /// <summary>
        /// Copies the editors into a tblGoods object without writing anything; numbers pass through
        /// MyConvert.CVDouble and dates through MyConvert.CVDateString.
        /// </summary>
        private tblGoods BuildGoodsObject(string goodsId, string barcode, string sizes)
        {
            string goodsName = txt_fullname.Text.Trim();
            // Upper-cases only the first character of the trimmed name, so "ao thun" becomes "Ao
            // thun" and the rest keeps its case. An empty name is skipped, so there is no indexing
            // into an empty string.
            if (!string.IsNullOrEmpty(goodsName))
                goodsName = goodsName[0].ToString().ToUpper() + goodsName.Substring(1);

            // The promotion field is split on '|'. Split receives goodsIdKm as both input and
            // first ref output, so goodsIdKm is overwritten by the first part it yields before it
            // is stored in Goods_id_km.
            string goodsIdKm = txt_goods_id_km.Text;
            string qtyKm = "";
            BOObject.Split(goodsIdKm, '|', ref goodsIdKm, ref qtyKm);

            // Kit_id follows the ck_isKit check box ("1" or "0"), while Iskit is true whenever the
            // kit table has at least one row, so the two can differ. Tax_code holds
            // btn_goods.ImageIndex as text, so index 3 gives "3". Remark joins name, code and
            // barcode with spaces and passes the result through RemoveSign4VietnameseString.
            // Open_date comes from the global current date, not from a form field.
            return new tblGoods
            {
                Goods_id = goodsId,
                Barcode = barcode,
                Sizes = sizes,
                Kit_id = ck_isKit.Checked ? "1" : "0",
                Full_name = goodsName,
                Packunit = cmb_packunit.getcomboboxid(),
                Packunit_name = cmb_packunit.getcomboboxName(),
                Piceunit = cmb_unit.getcomboboxid(),
                Piceunit_name = cmb_unit.getcomboboxName(),
                Packqty = MyConvert.CVDouble(txt_packqty.Text),
                Packrtprice = MyConvert.CVDouble(this.txt_packrtprice.EditValue),
                Packwsprice = MyConvert.CVDouble(this.txt_packwsrtprice.EditValue),
                Packlastimpprice = MyConvert.CVDouble(this.txt_packimpprice.EditValue),
                Medlastimpprice = MyConvert.CVDouble(this.txt_medimpprice.EditValue),
                Grp_id = this.cmb_grp.getcomboboxid(),
                Grp_name = this.cmb_grp.getcomboboxName(),
                Madein_id = this.cmb_madein.getcomboboxid(),
                Madein_name = this.cmb_madein.getcomboboxName(),
                Lastimpprice = MyConvert.CVDouble(this.txt_impprice.Text),
                Rtprice = MyConvert.CVDouble(this.txt_rtprice.EditValue),
                Wsprice = MyConvert.CVDouble(this.txt_wsprice.EditValue),
                Dis_percent = MyConvert.CVDouble(this.txt_dispercent.EditValue),
                Dis_amt = MyConvert.CVDouble(this.txt_disamt.EditValue),
                Image = goodImage.ImageToByte(System.Drawing.Imaging.ImageFormat.Jpeg),
                Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date),
                Dis_frmdate = MyConvert.CVDateString(this.txt_frmdate.EditValue),
                Dis_todate = MyConvert.CVDateString(this.txt_todate.EditValue),
                Tax_code = this.btn_goods.ImageIndex.ToString(),
                Merc_type = "",
                Attr_type = "",
                Supp_id = this.cmb_exp.getcomboboxid(),
                Supp_name = this.cmb_exp.getcomboboxName(),
                Warranty_time = 0.0,
                Domestic = this.ck_domestic.Checked,
                Warranty = this.ck_warranty.Checked,
                Isok = this.ck_isok.Checked,
                Iskit = this.dataSet1.Tables["Table1"].Rows.Count > 0,
                Remark = cSystemLib.RemoveSign4VietnameseString(string.Format("{0} {1} {2}", goodsName, goodsId, barcode)),
                Status = true,
                Goods_id_km = goodsIdKm,
                Qty_buy = MyConvert.CVDouble(this.txt_qty_buy.Text),
                Qty_km = MyConvert.CVDouble(this.txt_qty_km.Text),
                Medqty = MyConvert.CVDouble(this.txt_medqty.Text),
                Medrtprice = MyConvert.CVDouble(this.txt_medrtprice.Text),
                Medunit = this.cmb_medunit.getcomboboxid(),
                Medunit_name = this.cmb_medunit.getcomboboxName(),
                Medwsprice = MyConvert.CVDouble(this.txt_medwsrtprice.Text),
                Unit_imp = false,
                Unit_exp = false,
                Minqty = MyConvert.CVDouble(this.txt_minqty.EditValue),
                Maxqty = MyConvert.CVDouble(this.txt_maxqty.EditValue),
                Averimppr = MyConvert.CVDouble(this.txt_avg.Text)
            };
        }
    }
}
