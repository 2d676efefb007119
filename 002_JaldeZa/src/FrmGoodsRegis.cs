/*
 * A goods-registration form that collects a product's code, name, group, units, prices, barcodes,
 * sizes, kit contents and image, then saves them as one tblGoods record. The constructor shows or
 * hides tabs and wholesale price fields according to MyVariable flags, then calls LoadInit.
 * LoadInit resets the editors, fills the combo boxes and sets up the code field through
 * PermitGoods. The save buttons call SaveData, which validates the input, builds the record and
 * stores it with BOtblGoods.InsertOrUpdate. The isEdit flag, fixed at construction, decides
 * whether the save inserts or updates, whether opening stock is posted, and whether the form
 * closes afterwards.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;


#endregion

namespace JaldeZa
{
    public partial class FrmGoodsRegis : DevExpress.XtraEditors.XtraForm
    {
        string sSql = null;

        private SimpleButton btn_Save;

        private SimpleButton btn_Exit;

        private LabelControl labelControl1;

        private LabelControl labelControl4;

        private TextEdit txt_fullname;

        internal GroupBox groupBox1;

        private LabelControl labelControl5;

        private LabelControl labelControl6;

        private LabelControl labelControl8;

        private LabelControl labelControl9;

        private LabelControl labelControl10;

        private LabelControl labelControl11;

        internal TextEdit txt_frmdate;

        internal TextEdit txt_todate;

        private LabelControl labelControl12;

        private LabelControl labelControl13;

        private TextEdit txt_barcode;

        private SimpleButton btn_addbarcode;

        private SimpleButton txt_delbarcode;

        private CheckEdit ck_domestic;

        private CheckEdit ck_warranty;

        private SimpleButton btn_choiseImage;

        internal PictureEdit goodImage;

        private SaveFileDialog saveFileDialog1;

        private OpenFileDialog openFileDialog1;

        private SimpleButton btnDeleteImage;

        private SimpleButton btn_addgroup;

        private SimpleButton btn_addUnit;

        private PictureEdit pictureEdit1;

        private LabelControl lbl_per_goods;

        private LabelControl lbl_wsprice;

        internal LabelControl labelControl17;

        internal LabelControl labelControl2;

        internal LabelControl labelControl3;

        internal LabelControl labelControl7;

        private LabelControl labelControl16;

        private LabelControl labelControl18;

        internal GroupBox groupBox4;

        internal GroupBox groupBox5;

        private SimpleButton btn_edit_Grp;

        private SimpleButton btn_unit_edit;

        private SimpleButton btn_delNcc;

        private SimpleButton btn_addNcc;

        private SimpleButton btn_ncc_edit;

        internal LabelControl labelControl19;

        private SimpleButton btn_DelUnit;

        private SimpleButton btn_DelGrp;

        public TextEdit txt_goodsid;

        private LabelControl labelControl23;

        private LabelControl labelControl27;

        private LabelControl labelControl28;

        private TextEdit txt_goods_id_km;

        private DevExpress.XtraTab.XtraTabPage tab_chung;

        private LabelControl labelControl20;

        private MemoEdit txt_des;

        private DevExpress.XtraTab.XtraTabPage tab_ton;

        internal ComboBoxEdit cmb_unit;

        internal ComboBoxEdit cmb_grp;

        internal ComboBoxEdit cmb_imp;

        internal ComboBoxEdit cmb_exp;

        private ListBoxControl list_barcode;

        private SimpleButton btn_addUnit1;

        private SimpleButton btn_editUnit1;

        private LabelControl lbl_wsprice_big;

        private LabelControl labelControl15;

        internal LabelControl lbl_packunit;

        private LabelControl labelControl21;

        private LabelControl labelControl22;

        private LabelControl labelControl24;

        internal ComboBoxEdit cmb_packunit;

        private LabelControl labelControl25;

        private LabelControl labelControl26;
        /// <summary>
        /// Holds the id most recently passed to PermitGoods, so it is overwritten on every
        /// LoadInit, including the empty string used when the form is reset after an add-new save.
        /// </summary>
        public string _id=string.Empty;
        /// <summary>
        /// Set to true only after InsertOrUpdate has succeeded; nothing in this form sets it back
        /// to false, so once true it stays true for the rest of the form's life.
        /// </summary>
        public bool isOK = false;

        private LabelControl labelControl14;

        private GroupBox groupBox2;

        private GroupBox g_unit;

        private GroupBox groupBox3;

        private SpinEdit txt_rtprice;

        private SpinEdit txt_wsprice;

        private SpinEdit txt_impprice;

        private SpinEdit txt_qty;

        private SpinEdit txt_packqty;

        private SpinEdit txt_packimpprice;

        private SpinEdit txt_packrtprice;

        private SpinEdit txt_packwsrtprice;

        private SpinEdit txt_dispercent;

        private SpinEdit txt_disamt;

        private SpinEdit txt_qty_buy;

        private SpinEdit txt_qty_km;

        private ListBoxControl list_sizes;

        private SimpleButton btn_delSize;

        private SimpleButton btn_AddSize;

        private LabelControl labelControl30;

        private TextEdit txt_size;

        private DevExpress.XtraTab.XtraTabPage tab_donvi;

        private DevExpress.XtraTab.XtraTabPage tab_size;

        private DevExpress.XtraTab.XtraTabPage tab_khuyenmai;

        private ListBoxControl listBoxControl1;

        private ListBoxControl listBoxControl2;

        private ListBoxControl listBoxControl3;

        private LabelControl labelControl29;

        private TextEdit txt_color;

        private ListBoxControl listBoxControl4;

        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;

        private GroupBox groupBox6;

        private LabelControl labelControl32;

        internal ComboBoxEdit cmb_medunit;

        private LabelControl labelControl33;

        private SimpleButton simpleButton1;

        private LabelControl labelControl34;

        private SimpleButton simpleButton3;

        private LabelControl labelControl35;

        private LabelControl labelControl36;

        internal LabelControl lbl_medUnit;

        private SpinEdit txt_medqty;

        private SpinEdit txt_medrtprice;

        private SpinEdit txt_medwsrtprice;

        private LabelControl labelControl31;

        private ListBoxControl list_sizecolor;

        private SimpleButton btn_delColor;

        private SimpleButton btn_addColor;

        private ListBoxControl list_color;

        private DevExpress.XtraTab.XtraTabPage tab_packit;

        private GroupBox groupBox7;

        internal ComboBoxEdit cmb_unitKit;

        internal TextEdit txt_goodsKit_id;

        internal LabelControl labelControl40;

        internal SimpleButton btnAdd;

        internal LabelControl labelControl42;

        internal LabelControl lbl_price;

        internal TextEdit txt_rtpricekit;

        private SpinEdit txt_qtykit;

        public DataSet dataSet1;

        private DataTable dataTable1;

        private DataColumn goods_id;

        private DataColumn dataColumn3;

        private DataColumn dataColumn6;

        private DataColumn dataColumn7;

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        private DataColumn dataColumn4;

        private DataColumn dataColumn8;

        private DataColumn dataColumn9;

        private DataColumn dataColumn10;

        private DataColumn dataColumn11;

        private DataColumn dataColumn31;

        private DataColumn dataColumn33;

        private DataColumn dataColumn34;

        private DataColumn dataColumn35;

        private DataColumn dataColumn12;

        private DataColumn dataColumn13;

        private DataColumn dataColumn14;

        private DataColumn dataColumn15;

        private DataColumn dataColumn5;

        private DataTable dataTable2;

        private DataColumn dataColumn16;

        private DataColumn dataColumn17;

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

        internal LabelControl lbl_fullname;

        private RepositoryItemButtonEdit btn_AddRow;

        private RepositoryItemButtonEdit btn_ReAddRow;

        private RepositoryItemButtonEdit btn_DelRow;

        private RepositoryItemDateEdit txt_date;

        internal ComboBoxEdit cmb_madein;

        private SimpleButton btn_addmadein;

        private LabelControl labelControl39;

        private LabelControl labelControl38;

        private SimpleButton btn_delPackUnit;

        private SimpleButton btn_MedDelUnit;

        private SimpleButton btn_editMadein;

        private SimpleButton btn_delMadein;

        private CheckEdit ck_isok;

        private PanelControl panelControl1;

        private PanelControl panelControl2;

        private PanelControl panelControl3;

        private PanelControl panelControl4;

        private PanelControl panelControl5;

        private PanelControl panelControl6;

        private LabelControl labelControl37;

        private SpinEdit txt_minqty;

        private RepositoryItemButtonEdit btn_DelRows;

        private RepositoryItemButtonEdit btn_AddRows;

        private RepositoryItemButtonEdit btn_ReAddrows;

        private LabelControl labelControl43;

        private SpinEdit txt_maxqty;
        private LabelControl labelControl41;
        /// <summary>
        /// Replaced by the constructor argument. True means SaveData updates an existing record,
        /// never posts opening stock, and always closes the form; false means it inserts and may
        /// stay open for another entry.
        /// </summary>
        bool isEdit = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because every control used below is created there.
        /// Tab pages 1 and 2 are always hidden, while pages 3, 4 and 5 follow the multi-unit, size
        /// and DL flags. LoadInit is called only after visibility has been set up.
        /// </summary>
        public FrmGoodsRegis(string id,bool _isEdit)
        {
            this.InitializeComponent();
            isEdit = _isEdit;
            txt_fullname.Focus();
            xtraTabControl1.TabPages[2].PageVisible = false;
            xtraTabControl1.TabPages[1].PageVisible = false;
            xtraTabControl1.TabPages[4].PageVisible = MyVariable.m_lorvevik_size;
            xtraTabControl1.TabPages[3].PageVisible = MyVariable.m_lorvevik_mutilUnit;
            xtraTabControl1.TabPages[5].PageVisible = MyVariable.m_lorvevik_DL;
            txt_wsprice.Visible = MyVariable.m_posws_stock;//bán buôn
            txt_packwsrtprice.Visible = MyVariable.m_posws_stock;//bán buôn
            txt_medwsrtprice.Visible = MyVariable.m_posws_stock;//bán buôn
            ck_isok.Visible = MyVariable.m_lorvevik_isCafe;
            // Both quantity editors, the opening stock quantity and the kit quantity, get the same
            // shared quantity formatting.
            BOObject.FormatControlQty(txt_qty);
            BOObject.FormatControlQty(txt_qtykit);
            cControlUI.FocusedControl(this);

            this.LoadInit(id);
        }

        /// <summary>
        /// Brings the form to its blank starting state. It runs once from the constructor and again
        /// from SaveData after a successful "save and add new", with an empty id in that case.
        /// </summary>
        private void LoadInit(string id)
        {
            // cControlUI.LoadInit receives the form, a caption and the table name "tblGoods".
            // PermitGoods later calls this.Tag.ToString(), so Tag must be non-null by then or that
            // call throws.
            cControlUI.LoadInit(this, "Đăng ký thông tin hàng hóa", "tblGoods");
            // The constructor already hid txt_wsprice under this flag. This step also hides its
            // label, lbl_wsprice.
            if (!MyVariable.m_posws_stock)
            {
                txt_wsprice.Visible = false;
                lbl_wsprice.Visible = false;
            }

            goodImage.Image = null;
            xtraTabControl1.SelectedTabPageIndex = 0;

            // Default values: opening quantity 1, no discount, and a fixed placeholder date for
            // both ends of the discount period.
            txt_qty.Text = "1";
            txt_disamt.Text = "0";
            txt_dispercent.Text = "0";
            txt_frmdate.Text = "01/01/1990";
            txt_todate.Text = "01/01/1990";

            // Empties the kit rows. SaveData sets Iskit from this table's row count, so rows left
            // over from a previous entry would mark the next item as a kit.
            dataSet1.Tables["Table1"].Clear();
            // Visits only controls that are direct children of a tab page. Editors nested inside
            // group boxes or panels on a page are not reached by this loop.
            foreach (DevExpress.XtraTab.XtraTabPage xtp in xtraTabControl1.TabPages)
            {
                foreach (Control ctr in xtp.Controls)
                {
                    if (ctr is DevExpress.XtraEditors.TextEdit)
                    {
                        (ctr as DevExpress.XtraEditors.TextEdit).ResetText();
                    }
                    if (ctr is DevExpress.XtraEditors.SpinEdit)
                    {
                        (ctr as DevExpress.XtraEditors.SpinEdit).ResetText();
                    }

                    // ResetText clears a list box's text, not its Items. The barcode, colour and
                    // size lists are emptied separately by SaveData before it calls LoadInit
                    // again.
                    if (ctr is DevExpress.XtraEditors.ListBoxControl)
                    {
                        (ctr as DevExpress.XtraEditors.ListBoxControl).ResetText();
                    }

                }
            }

            // The combo boxes are filled before PermitGoods runs, so the goods code is set up
            // against freshly loaded lists.
            FillCmb();
            PermitGoods(id);
        }
        /// <summary>
        /// Chooses how the goods code is entered. With m_mal_goods set, the user types it: the
        /// field becomes editable, is forced to upper case and does not jump to the next control on
        /// Enter. Otherwise a code is generated and the field is locked.
        /// </summary>
        private void PermitGoods(string id)
        {
            _id = id;
            if (MyVariable.m_mal_goods)
            {
                txt_goodsid.Enabled = true;
                txt_goodsid.TabStop = true;
                txt_goodsid.Properties.ReadOnly = false;
                txt_goodsid.Properties.CharacterCasing = CharacterCasing.Upper;
                txt_goodsid.EnterMoveNextControl = false;
                lbl_per_goods.Text = "Mã hàng tự nhập ký tự không có khoảng cách, ký tự đặc biệt";
                txt_goodsid.Focus();
            }
            else
            {
                // The format "{0:000000}" zero-pads to six digits. For example, a number 42 would
                // appear as "000042".
                txt_goodsid.Text = cSystemLib.GENNUM_BY_TABLE_RECNUM(this.Tag.ToString(), "goods_id", "{0:000000}");
                txt_goodsid.Properties.ReadOnly = true;
                // The incoming id becomes the first entry in the barcode list. SaveData later
                // passes this list to BOtblGoods.UpdateBarcode.
                list_barcode.Items.Add(id);
            }
        }
        /// <summary>
        /// Loads every lookup combo from its business object. Each call passes the placeholder
        /// caption shown first, and getcomboboxid on that entry is what the null checks in SaveData
        /// look at.
        /// </summary>
        private void FillCmb()
        {
            BOtblGoodsGrp.AddComboBoxEdit(cmb_grp, "Chọn nhóm hàng", "");
            BOtblMadein.AddComboBoxEdit(cmb_madein, "Chọn Xuất xứ", "");
            BOtblUnit.AddComboBoxEdit(cmb_unit, "Chọn đơn vị", "");
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "Chọn đơn vị", "");
            BOtblStore.AddComboBoxEdit(cmb_exp, "", "05", 0);
            // The branch combo receives the current global branch id as an argument.
            BOtblBranch.AddComboBoxEdit(cmb_imp, string.Empty, false, true, MyVariable.m_global_branchID);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Plain save: after success the form always closes.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        /// <summary>
        /// Save and add another: the form stays open for the next item only when it was opened for
        /// a new item, that is with isEdit false.
        /// </summary>
        private void btn_Add_New_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }
        /// <summary>
        /// Validates, builds and persists one goods record. Each failed check shows a message and
        /// returns with nothing saved and isOK unchanged. The checks run in order: code, group,
        /// unit, pack and medium conversion quantities, then name, so the user sees only the first
        /// problem found.
        /// </summary>
        private void SaveData(bool _isAddNew)
        {
            //Check data
            string sGoodCode = cSystemLib.RemoveSign4VietnameseString(cSystemLib.RemoveSpecalChar(txt_goodsid.Text.Trim()));
            // The sanitized code in sGoodCode is what gets stored. The null check here is still
            // made on the raw text box.
            if (!BOObject.CheckNullTextBox(txt_goodsid, "Bạn chưa khai báo mã hàng")) return;
            if (!BOObject.CheckNullCombobox(cmb_grp, "Bạn chưa chọn nhóm hàng")) return;
            if (!BOObject.CheckNullCombobox(cmb_unit, "Bạn chưa chọn đơn vị")) return;
            // A large (pack) unit is useful only with a conversion quantity. For example, if a
            // pack unit is chosen but txt_packqty reads 0, the save stops and focus moves to that
            // field. If no pack unit is chosen, the quantity is not checked.
            if (!string.IsNullOrEmpty(cControlUI.getcomboboxid(cmb_packunit)))
            {
                if (MyConvert.CVDouble(txt_packqty.Text) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn khai báo đơn vị lớn nhưng chưa nhập số lượng quy đổi");
                    txt_packqty.Focus();
                    return;
                }
            }

            // The same rule applies to the medium unit and txt_medqty.
            if (!string.IsNullOrEmpty(cControlUI.getcomboboxid(cmb_medunit)))
            {
                if (MyConvert.CVDouble(txt_medqty.Text) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn khai báo đơn vị nhỡ nhưng chưa nhập số lượng quy đổi");
                    txt_medqty.Focus();
                    return;
                }
            }

            string sFullName = cSystemLib.RemoveSpecalCharSpe(txt_fullname.Text.Trim());
            if (!BOObject.CheckNullTextBox(txt_fullname, "Bạn chưa khai báo tên hàng")) return;
            // The barcode string, the sizes and the kit rows are all processed against the
            // sanitized code, so they match the Goods_id stored below.
            string sBarcode = BOtblGoods.UpdateBarcode(list_barcode, sGoodCode);
            string Sizes = "";
            // When the size feature is off, Sizes stays an empty string instead of being built
            // from list_sizecolor.
            if (MyVariable.m_lorvevik_size)
                Sizes = BOtblGoods.UpdateSize(list_sizecolor, sGoodCode);
            // The kit table is passed along with the code before the goods record itself is saved.
            BOtblGoods.UpdateKit(dataSet1.Tables["Table1"], sGoodCode);


            // Every field is copied from the form controls. Tax code, merchandise type, attribute
            // type, kit id and warranty time are fixed to empty or zero, and Status is always
            // true.
            tblGoods goods = new tblGoods();
            goods.Barcode = sBarcode;
            goods.Sizes = Sizes;
            goods.Goods_id = sGoodCode;
            goods.Kit_id = "";
            goods.Full_name = sFullName;
            goods.Packunit = cControlUI.getcomboboxid(cmb_packunit);
            goods.Packunit_name = cControlUI.getcomboboxName(cmb_packunit);
            goods.Piceunit = cControlUI.getcomboboxid(cmb_unit);
            goods.Piceunit_name = cControlUI.getcomboboxName(cmb_unit);
            goods.Packqty = MyConvert.CVDouble(txt_packqty.Text);
            goods.Packrtprice = MyConvert.CVDouble(txt_packrtprice.EditValue);
            goods.Packwsprice = MyConvert.CVDouble(txt_packwsrtprice.EditValue);
            goods.Packlastimpprice = MyConvert.CVDouble(txt_packimpprice.EditValue);
            goods.Grp_id = cControlUI.getcomboboxid(cmb_grp);
            goods.Grp_name = cControlUI.getcomboboxName(cmb_grp);
            goods.Madein_id = cControlUI.getcomboboxid(cmb_madein);
            goods.Madein_name = cControlUI.getcomboboxName(cmb_madein);
            goods.Lastimpprice = MyConvert.CVDouble(txt_impprice.Text);
            goods.Rtprice = MyConvert.CVDouble(txt_rtprice.EditValue);
            goods.Wsprice = MyConvert.CVDouble(txt_wsprice.EditValue);
            goods.Dis_percent = MyConvert.CVDouble(txt_dispercent.EditValue);
            goods.Dis_amt = MyConvert.CVDouble(txt_disamt.EditValue);
            // The picture in goodImage is converted to JPEG bytes for storage.
            goods.Image = cControlUI.ImageToByte(goodImage, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The open date comes from the application's current date, not from any field on the
            // form.
            goods.Open_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
            goods.Dis_frmdate = MyConvert.CVDateString(txt_frmdate.EditValue);
            goods.Dis_todate = MyConvert.CVDateString(txt_todate.EditValue);
            goods.Tax_code = "";
            goods.Merc_type = "";
            goods.Attr_type = "";
            goods.Supp_id = cControlUI.getcomboboxid(cmb_exp);
            goods.Supp_name = cControlUI.getcomboboxName(cmb_exp);
            goods.Warranty_time = 0;
            goods.Domestic = ck_domestic.Checked;
            goods.Warranty = ck_warranty.Checked;
            goods.Isok = ck_isok.Checked;    
            // The item counts as a kit only when at least one kit row exists in Table1.
            goods.Iskit = dataSet1.Tables["Table1"].Rows.Count > 0 ? true : false;
            goods.Remark = MyConvert.CVString(txt_des.Text); 
            goods.Status = true;

            // The promotion goods text is split on '|'. BOObject.Split overwrites goodsid through
            // its ref parameter, and only that value is stored; reval is not read afterwards.
            string goodsid = txt_goods_id_km.Text;
            string reval = "";
            BOObject.Split(goodsid, '|', ref goodsid, ref reval);
            goods.Goods_id_km = goodsid;
            goods.Qty_buy = MyConvert.CVDouble(txt_qty_buy.Text);
            goods.Qty_km = MyConvert.CVDouble(txt_qty_km.Text);
            // The medium unit's import price is always stored as 0, while its quantity and selling
            // prices come from the form.
            goods.Medlastimpprice = 0;
            goods.Medqty = MyConvert.CVDouble(txt_medqty.Text);
            goods.Medrtprice = MyConvert.CVDouble(txt_medrtprice.Text);
            goods.Medunit = cControlUI.getcomboboxid(cmb_medunit);
            goods.Medunit_name = cControlUI.getcomboboxName(cmb_medunit);
            goods.Medwsprice = MyConvert.CVDouble(txt_medwsrtprice.Text);
            // Both unit flags are always set to true.
            goods.Unit_imp = true;
            goods.Unit_exp = true;
            goods.Minqty = MyConvert.CVDouble(txt_minqty.EditValue);
            goods.Maxqty = MyConvert.CVDouble(txt_maxqty.EditValue);
            goods.Averimppr = MyConvert.CVDouble(txt_impprice.EditValue);//Khởi tạo giá nhập là đúng vì tồn đầu là 0
            // isEdit chooses between insert and update. If the call returns false, SaveData stops
            // here, leaving the form open and isOK unchanged.
            if (!BOtblGoods.InsertOrUpdate(goods, isEdit)) return;

            // Runs only after a successful save, using the stored code.
            BOtblGoods.UpdtblSynGoods(goods.Goods_id);
            // Opening stock is posted only for a new item whose quantity is above zero. For
            // example, a new item with txt_qty 5 calls InsTransaction, while one with 0 skips it.
            if (!isEdit)//add new
            {
                // Any exception during the opening-stock step only shows a message. The goods
                // record has already been saved, so execution continues and isOK still becomes
                // true.
                try
                {
                    double Tonqty = MyConvert.CVDouble(txt_qty.EditValue);
                    if (Tonqty > 0)
                    {
                        InsTransaction(goods);
                    }
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nhập tồn đầu kỳ lỗi");
                }
            }
            isOK = true;
            // The form closes when the plain save button was used or when editing. Only an add-new
            // save of a new item keeps it open.
            if (_isAddNew == false || isEdit)
            {
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Thêm mới mặt hàng thành công");
                // The name and every item list are cleared here because LoadInit does not empty
                // list items. LoadInit("") then produces a fresh code; in generated-code mode, an
                // empty entry is seeded into the barcode list. isEdit stays false, so the next
                // save inserts again.
                txt_fullname.Text = string.Empty;
                list_barcode.Items.Clear();
                list_color.Items.Clear();
                list_sizes.Items.Clear();
                list_sizecolor.Items.Clear();
                LoadInit("");
            }
        }

    }
}
