/*
 * Runs a goods receipt from a supplier: the user picks a branch, a supplier and goods, and builds
 * up detail lines in Table1 of dataSet1 that the grid shows. The constructor loads the pick lists
 * and either makes a new receipt number or stores the given one. In edit mode,
 * Txt_TransNum_EditValueChanged then loads the saved header and lines. Entering goods runs through
 * goodsEnter or the search box into BindGoods, then into btnAdd_Click, which merges a line keyed
 * by goods, unit, size and expiry. Every change to the lines or to the discount and VAT switches
 * ends in CalDiscount1, which rewrites each line's amounts and the totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace JaldeZa
{
    //Cũng là tờ khai nhập
    public partial class FrmFromSuppOrder : XtraForm
    {
        internal LabelControl Txt_FullName;
        internal TextEdit Txt_TransNum;
        internal LabelControl LabelControl9;
        internal LabelControl LabelControl2;
        internal SimpleButton btnAdd;
        internal LabelControl LabelControl4;
        internal TextEdit Txt_DiscPc;
        private SimpleButton btn_Save;
        internal TextEdit Txt_Voucher;
        internal LabelControl labelControl6;
        internal TextEdit Txt_TotalAmt;
        internal LabelControl lbl_totalAmt;
        internal TextEdit Txt_DiscAmt;
        internal LabelControl labelControl10;
        internal TextEdit Txt_VatAmt;
        internal LabelControl labelControl11;
        internal CheckEdit chk_inclVat;
        private ImageList imageList1;
        internal CheckEdit Chk_includedisc;
        internal LabelControl labelControl23;
        internal LabelControl labelControl20;
        internal GridControl GrdTran;
        internal GridView TransDetail;
        internal CheckEdit chkLabelPrn;
        internal TextEdit Txt_Price;
        internal LabelControl lbl_price;
        private DataTable dataTable1;
        private DataColumn goods_id;
        private DataColumn dataColumn3;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private GridColumn colgoods_id;
        private GridColumn colfull_name;
        private GridColumn colpiceunit;
        private GridColumn collastimpprice;
        private GridColumn colqty;
        private GridColumn colamount;
        private GridColumn coldiscount;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private GroupBox groupBox2;
        private SimpleButton btn_addnew;
        private GroupBox groupBox4;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private GridColumn gridColumn1;
        internal TextEdit txt_vat_pc;
        private DataColumn dataColumn31;
        private GridColumn gridColumn6;
        internal CheckEdit ck_ckafterVat;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        internal SimpleButton btn_thoat;
        private DataColumn dataColumn35;
        private GridColumn gridColumn7;
        internal LabelControl labelControl16;
        internal LabelControl lbl_ton;
        private GridColumn gridColumn4;
        internal ComboBoxEdit cmb_imp_id;
        internal ComboBoxEdit cmb_exp_id;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private SimpleButton btn_ncc_edit;
        private SimpleButton btn_Goods_Edit;
        private SimpleButton btn_addNcc;
        private SimpleButton btn_delNcc;
        internal SimpleButton btn_ck;
        internal SimpleButton btn_vat;
        internal TextEdit Txt_GoodsId;
        private SearchLookUpEdit txt_gs;
        private GridView Goods_Look_GrdView;
        internal LabelControl labelControl12;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private ButtonEdit txt_rtprice;
        private RepositoryItemButtonEdit txt_EditN0;
        private RepositoryItemButtonEdit txt_EditN2;
        private RepositoryItemButtonEdit txt_EditP1;
        private RepositoryItemButtonEdit btn_AddRow;
        private RepositoryItemButtonEdit btn_ReAddRow;
        private RepositoryItemButtonEdit btn_DelRow;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        internal LabelControl labelControl7;
        internal LabelControl lbl_size;
        internal LabelControl lbl_timeout;
        internal ComboBoxEdit cmb_sizes;
        private DataColumn dataColumn5;
        private DataTable dataTable2;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SpinEdit Txt_Qty;
        private TextEdit txt_timeout;
        private RepositoryItemCalcEdit cal_timeout;
        private RepositoryItemDateEdit txt_date;
        private RepositoryItemComboBox cmb_unitRow;
        private RepositoryItemLookUpEdit lockup_edit_goods;
        private RepositoryItemGridLookUpEdit grid_lockup_goods;
        private GridView repositoryItemGridLookUpEdit1View;
        private RadioGroup rdio_input;
        private Panel panel_ck;
        private SimpleButton btn_addSizes;
        private GroupControl groupControl1;
        internal LabelControl lbl_barcode;
        private RepositoryItemButtonEdit txt_time;
        internal TextEdit Txt_Remark;
        private SimpleButton btn_change_unit;
        private TextEdit txt_tran_date;
        internal LabelControl lbl_lo;
        internal TextEdit txt_lo;
        private DataColumn dataColumn18;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private TextEdit txt_unit;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn18;

        public bool isOK = false;
        string sSql = null;
        /// <summary>
        /// Stays empty for a new receipt and holds the number passed in for an existing one, which
        /// Txt_TransNum_EditValueChanged looks up.
        /// </summary>
        string trnum = string.Empty;
        /// <summary>
        /// Set by the caller. When true, an existing receipt is loaded, and re-adding a matching
        /// line replaces its quantity instead of adding to it.
        /// </summary>
        bool isEdit = false;
        private string _cashDefault = "";
        private bool isCash = false;
        private IContainer components = null;
        /// <summary>
        /// Table1 holds the detail lines that btnAdd_Click, the delete button and CalDiscount1 read
        /// and write; Table2 holds the unit list merged in by the constructor.
        /// </summary>
        public DataSet dataSet1;
        public FrmFromSuppOrder(string _trnum,bool _isEdit)
        {
            InitializeComponent();
            // Starts in input mode 1, where picking goods sends focus to the quantity box instead
            // of adding the line at once.
            rdio_input.SelectedIndex = 1;
            cControlUI.FocusedControl(this);
            // The grid stays disabled until CalDiscount1 first runs and enables it.
            GrdTran.Enabled = false;
            rdio_input.SelectedIndex = 1;
            isEdit = _isEdit;
            //Fix lỗi khi nhập hàng từ một máy trạm khác, hiển thị ngày tạo phiếu là (ngày đăng nhập) tránh nhầm
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;

            // A failure while filling the lists or setting visibility is swallowed, so the form
            // still opens with whatever loaded before the failure.
            try
            {
                BOtblBranch.AddComboBoxEdit(this.cmb_imp_id, "", false, true, MyVariable.m_global_branchID);
                BOtblStore.AddComboBoxEdit(this.cmb_exp_id, "", "05", 0);
                BOtblGoods.AddSearchLookUpEdit(this.txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);
                //load don vi
                DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                // The units join dataSet1 as Table2, beside the detail table.
                dataSet1.Merge(ds.Tables["Table2"]);

                BOObject.Visible_Control_SizeTimeout(lbl_size, cmb_sizes, lbl_timeout, txt_timeout);
                btn_addSizes.Visible = MyVariable.m_lorvevik_size;

                //An hien cot size va timeout
                BOObject.Visible_columnSizeTimeout(TransDetail, true, false);
                //An hien cot seoi
                BOObject.Visible_columnLonum(TransDetail);

                //Loai nhap dang nhan goi va
                BOObject.InputType(rdio_input, Txt_Qty, Txt_Price, lbl_price, txt_unit);
                //FormatSocomle
                BOObject.FormatControlQty(this.Txt_Qty);
                BOObject.FormatGridQty(TransDetail);
                lbl_lo.Visible = MyVariable.m_lorvevik_timeout;
                txt_lo.Visible = MyVariable.m_lorvevik_timeout;

                //Lorvevik Hide Gia ban
                Txt_Price.Visible = MyVariable.m_global_isHide;
                lbl_price.Visible = MyVariable.m_global_isHide;
                BOObject.Visible_columnPrice(TransDetail);

            }
            catch { }
            // A blank number means a new receipt, numbered by cStockLib.Gen_TransNum with prefix
            // "H". Otherwise trnum is set before the text, because Txt_TransNum_EditValueChanged
            // reads trnum when the number changes.
            if (string.IsNullOrEmpty(_trnum))
            {
                Txt_TransNum.Text = cStockLib.Gen_TransNum("H");
            }
            else
            {
                trnum = _trnum;
                Txt_TransNum.Text = _trnum;
            }

        }


        void FrmFromSupp_Load(object sender, EventArgs e)
        {
           
         
        }

        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Data rows get a 1-based number, so handle 0 shows "1". Negative handles, such as
            // group rows, keep their default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void btn_addnew_Click(object sender, EventArgs e)
        {
            // Once the quick-add dialog has filled Txt_GoodsId, goodsEnter binds that goods and
            // moves on as if its code had been typed.
            BOtblGoods.AddFast(this.Txt_GoodsId);
            goodsEnter();
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(this.Txt_GoodsId);
        }

        private void btn_addNcc_Click(object sender, EventArgs e)
        {
            BOtblStore.AddNccFast(this.cmb_exp_id);
        }

        private void btn_ncc_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(this.cmb_exp_id);
        }

        private void btn_store_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(this.cmb_imp_id);
        }

        private void btn_delNcc_Click(object sender, EventArgs e)
        {
            BOtblStore.Delete(this.cmb_exp_id, "05");
        }

        private void btn_DelStore_Click(object sender, EventArgs e)
        {
            BOtblStore.Delete(this.cmb_exp_id, "01','02");
        }
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // F7 saves through btn_Save_Click. F8 and F2 both open the quick add of new goods.
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                btn_addnew_Click(this, new EventArgs());
            }
            // Fires only when Ctrl alone is held. The search box is cleared before its popup
            // opens, so a fresh search starts.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                this.txt_gs.EditValue = string.Empty;
                this.txt_gs.Text = string.Empty;
                this.txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F12)
            {
                // F12 runs ChangeUnit for the goods being entered.
                ChangeUnit();
            }
            if (e.KeyCode == Keys.F2)
            {
                btn_addnew_Click(this, new EventArgs());
            }
        }
    
        /// <summary>
        /// Copies the focused line back into the entry editors so it can be changed and sent
        /// through btnAdd_Click again. There the row with the same goods, unit, size and expiry is
        /// updated; outside edit mode its quantity grows by the shown amount.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            // With no lines there is no focused row to read, so nothing is copied.
            if (this.TransDetail.RowCount == 0) return;
            try
            {
                
                    Txt_GoodsId.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                    Txt_FullName.Text = BOObject.GetRowCellValueString(TransDetail, "full_name");
                    double amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                    Txt_DiscPc.Text = BOObject.GetRowCellValueString(TransDetail, "dis_percent");
                    txt_vat_pc.Text = BOObject.GetRowCellValueString(TransDetail, "vat_percent");
                    Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                    Txt_Price.Text = BOObject.GetRowCellValueString(TransDetail, "impprice");

                    txt_timeout.Text = BOObject.GetRowCellValueString(TransDetail, "timeout");
                    cmb_sizes.Text = BOObject.GetRowCellValueString(TransDetail, "sizes");
                    txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                

            }
            catch (Exception ex) { }

        }

        private void Chk_includedisc_CheckedChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void btn_thoat_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) == System.Windows.Forms.DialogResult.OK) this.Close();
        }
     
        /// <summary>
        /// Any cell edit in the grid makes every line and the totals be recomputed.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CalDiscount1();
        }

        /// <summary>
        /// Writes the header discount rate over every line's own rate, then recomputes. The wait
        /// dialog is closed even when the loop fails, because the exception is caught first.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm loading = new WaitDialogForm();
            loading.Caption = "Đang cập nhật dữ liệu ...";
            //Check CK
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    dr["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
                }
                CalDiscount1();
            }
            catch { }
            loading.Close();
        }
        /// <summary>
        /// Does the same as the discount button, but pushes the header VAT rate into every line.
        /// </summary>
        private void btn_vat_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm loading = new WaitDialogForm();
            loading.Caption = "Đang cập nhật dữ liệu ...";
            //Check VAT
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    dr["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                }
                CalDiscount1();
            }
            catch { }
            loading.Close();
        }

        /// <summary>
        /// Loads a saved receipt when the number changes. New receipts return at once, so typing or
        /// generating a number does nothing here.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isEdit) return;
                DataTable dt = BOtblTransactionOrder.GetTransInfo(trnum,"");
                if (dt.Rows.Count == 0)
                {
                    // An unknown number leaves the form empty apart from the number itself.
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum); return;
                }

                // Header fields are read from the first returned row only.
                DataRow dro = dt.Rows[0];

                //Ncc
                BOtblBranch.SelectedItem(cmb_imp_id, MyConvert.CVString(dro["imp_id"]));
                BOtblStore.SelectedItem(cmb_exp_id, MyConvert.CVString(dro["exp_id"]));
                Txt_Remark.Text = dro["remark"].ToString();
                //
                Txt_Voucher.Text = dro["voucher"].ToString();
                // The three switches are stored as integers, where 1 means checked. They change
                // how CalDiscount1 applies discount and VAT.
                chk_inclVat.Checked = (MyConvert.CVInt32(dro["incl_vat"]) == 1);
                Chk_includedisc.Checked = (MyConvert.CVInt32(dro["incl_dis"]) == 1);
                ck_ckafterVat.Checked = (MyConvert.CVInt32(dro["ck_afvat"]) == 1);
                txt_tran_date.Text = dro["tran_date"].ToString(); //tran_date
                // The saved date is shown but locked, so editing cannot move the receipt to
                // another day.
                txt_tran_date.Enabled = false;
                // The returned rows are merged into dataSet1 before recomputing, so that the
                // totals cover the loaded lines.
                dataSet1.Merge(dt);
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
            
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                goodsEnter();
            }
        }
        /// <summary>
        /// Handles Enter on a goods code. Nothing happens for an empty code or unknown goods,
        /// because BindGoods has then already shown a message and refocused the code box.
        /// </summary>
        void goodsEnter()
        {
            if (Txt_GoodsId.Text.Length > 0)
                if (BindGoods())
                {
                    // In mode 0, the steps go to the next size if BOObject.NextSizes moves there,
                    // else to the expiry box when that feature is on, else straight to adding the
                    // line. Other modes stop at the quantity box.
                    if (rdio_input.SelectedIndex == 0)
                    {
                        //Qua size
                        if (BOObject.NextSizes(cmb_sizes)) return;

                        if (MyVariable.m_lorvevik_timeout)
                        {
                            txt_timeout.Focus();
                            txt_timeout.SelectAll();
                        }
                        else btnAdd_Click(this, new EventArgs());
                    }
                    else
                    {
                        Txt_Qty.Focus();
                        Txt_Qty.SelectAll();
                    }
                }
        }

        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only while the editor is active, that is to a user's pick, so changes made in
            // code to txt_gs do not add lines.
            if (!txt_gs.IsEditorActive) return;
            Txt_GoodsId.Text = txt_gs.EditValue.ToString();
            if (BindGoods())
            {
                //Alway nhap-> SAPO dang thieu size
                if (rdio_input.SelectedIndex == 0)
                {
                    // Mode 0 adds the line at once, with the quantity of 1 that BindGoods set, and
                    // skips the size and expiry steps that goodsEnter takes.
                    btnAdd_Click(this, new EventArgs());
                }
                else Txt_Qty.Focus();
            }
        }

        /// <summary>
        /// Fills the entry editors for the trimmed code in Txt_GoodsId and returns whether the
        /// goods was found. Callers only move on to adding a line when it returns true.
        /// </summary>
        private bool BindGoods()
        {//Raw xem gan cha
            // The expiry is cleared for each new goods, so a previous item's date is not carried
            // into the next line.
            txt_timeout.Text = "";
            string goodsid = Txt_GoodsId.Text.Trim();
            string bacode = "";
            string sizes = "";
            DataRow dr = BOtblGoods.GoodsInfo(goodsid,ref bacode,ref sizes);
            if (dr == null)
            {
                Txt_FullName.Text = "";
                Txt_Price.Text = "";
                // Quantity resets to 1 on both paths, so a bare Enter adds one unit.
                Txt_Qty.Text = "1";
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            else
            {
                Txt_FullName.Text = MyConvert.CVString(dr["full_name"]);
                Txt_Price.Text = MyConvert.CVString(dr["lastimpprice"]);
                txt_unit.Text = MyConvert.CVString(dr["piceunit"]);
                Txt_Qty.Text = "1";
                txt_rtprice.Text = MyConvert.CVString(dr["rtprice"]);
                // When the goods has a pack unit, the pack unit and pack price replace the base
                // unit and the last import price. The line is then recorded in packs.
                if (!string.IsNullOrEmpty(MyConvert.CVString(dr["packunit"])))
                {
                    //Neu Co bao bi bi thi lay bao bi
                    txt_unit.Text = MyConvert.CVString(dr["packunit"]);
                    Txt_Price.Text = MyConvert.CVString(dr["packlastimpprice"]);
                }
                // The barcode is kept in a label because btnAdd_Click reads it from there into the
                // detail row.
                lbl_barcode.Text = MyConvert.CVString(dr["barcode"]);//Ghi lai barcode hien tai
                // The code box is overwritten with the goods_id of the found row, so later steps
                // work with that id and not with the text that was typed.
                Txt_GoodsId.Text = MyConvert.CVString(dr["goods_id"]);
                //
                BotblSizes.AddComboBoxByGoodsEdit(this.cmb_sizes, MyConvert.CVString(dr["goods_id"]));
                //
                lbl_ton.Text = cSystemLib.GetExists(Txt_GoodsId.Text.Trim()).ToString();
                return true;
            }
        }

        /// <summary>
        /// Enter in the price box follows the same chain as goodsEnter in mode 0: next size, then
        /// the expiry box, else add the line.
        /// </summary>
        private void Txt_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //Qua size
                if (BOObject.NextSizes(cmb_sizes)) return;

                if (MyVariable.m_lorvevik_timeout)
                {
                    txt_timeout.Focus();
                    txt_timeout.SelectAll();
                }
                else btnAdd_Click(this, new EventArgs());
            }
        }

        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        private void txt_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }




        /// <summary>
        /// Recomputes amount, dis_amt, vat_amt and pay_amt on every Table1 row from impprice, qty
        /// and the line's rates, then shows the summed discount, VAT and payable. The rates are
        /// plain fractions, so a dis_percent of 0.1 takes 10%. The three switches pick the formula:
        /// whether the price already includes the discount, whether it includes VAT, and whether
        /// the discount is taken after VAT.
        /// </summary>
        public void CalDiscount1()
        {
            // Enabling the grid here makes the first recomputation unlock it.
            GrdTran.Enabled = true;
            double tran_amt = 0;
            double nSoluongdd = 0;
            double impprice = 0;
            double nTyle_ck = 0;
            double nTien_ck = 0;
            double nTotalAmount = 0;
            double nTien_Vat = 0;
            double nTyleVAT = 0;
            double _total_dis = 0;
            double _dis_amt = 0, _vat_amt = 0;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                foreach (DataRow dro in dataSet1.Tables["Table1"].Rows)
                {
                    nTyle_ck = MyConvert.CVDouble(dro["dis_percent"]);
                    nTyleVAT = MyConvert.CVDouble(dro["vat_percent"]);
                    impprice = MyConvert.CVDouble(dro["impprice"]);
                    nSoluongdd = MyConvert.CVDouble(dro["qty"]);

                    // Both amounts start on the gross value. For example, price 100, quantity 2
                    // and rates of 0.1 give a discount of 20 and a VAT of 20.
                    _dis_amt = nTyle_ck * impprice * nSoluongdd;
                    _vat_amt = nTyleVAT * impprice * nSoluongdd;
                    //

                    tran_amt = impprice * nSoluongdd;
                    _total_dis += tran_amt;
                    // amount always keeps the gross price times quantity, whatever the switches
                    // are. pay_amt is set to the gross value here and overwritten below.
                    dro["amount"] = tran_amt;
                    dro["pay_amt"] = tran_amt;
                    //
                    if (!ck_ckafterVat.Checked)
                    {
                        if (!Chk_includedisc.Checked)
                        {
                            if (_dis_amt > 0)
                            {
                                tran_amt = impprice * nSoluongdd - _dis_amt;
                                // impprice is only a local copy here. The row's own impprice is
                                // never changed.
                                impprice = impprice - nTyle_ck * impprice;
                            }
                        }
                        if (!chk_inclVat.Checked)
                        {
                            if (_vat_amt > 0)
                            {
                                // VAT is recomputed on the amount left after the discount,
                                // replacing the gross-based figure taken above.
                                _vat_amt = nTyleVAT * tran_amt;
                                tran_amt = tran_amt + _vat_amt;
                                impprice = impprice + _vat_amt;
                            }
                        }
                    }
                    else
                    {
                        // With ck_ckafterVat checked, the discount is first taken on the gross
                        // amount and VAT added unless the price includes it. If VAT is not
                        // included, the discount is put back, then recomputed on the total with
                        // VAT and subtracted, and dis_amt stores the recomputed value; a price that
                        // includes the discount only has VAT added.
                        if (!Chk_includedisc.Checked)
                        {
                            if (_dis_amt > 0 || _vat_amt > 0)
                            {
                                // Same example with neither switch set: 200 − 20 + 20 = 200. The
                                // branch below then makes it 220, takes 0.1 × 220 = 22 as the
                                // discount and leaves 198, with dis_amt 22 and vat_amt 20.
                                tran_amt = impprice * nSoluongdd - _dis_amt + (chk_inclVat.Checked ? 0 : _vat_amt);
                                impprice = impprice - _dis_amt + _vat_amt;

                            }
                        }
                        if (!chk_inclVat.Checked)
                        {
                            if (_vat_amt > 0)
                            {
                                if (Chk_includedisc.Checked) tran_amt = tran_amt + _vat_amt;
                                else
                                {
                                    tran_amt = tran_amt + _dis_amt;
                                    _dis_amt = nTyle_ck * tran_amt;
                                    tran_amt = tran_amt - _dis_amt;
                                    impprice = impprice - _dis_amt;
                                }
                            }
                        }
                    }
                    //
                    dro["dis_amt"] = _dis_amt;
                    dro["vat_amt"] = _vat_amt;
                    dro["pay_amt"] = tran_amt;
                    //
                    nTien_ck += _dis_amt;
                    nTien_Vat += _vat_amt;
                    nTotalAmount += tran_amt;
                }
                }
            }
            catch { }

            // The totals are written as plain number strings, without formatting.
            Txt_VatAmt.Text = nTien_Vat.ToString();
            Txt_DiscAmt.Text = nTien_ck.ToString();
            Txt_TotalAmt.Text = nTotalAmount.ToString();
        }

        /// <summary>
        /// Checks the entered goods, branch, supplier and quantity, then either updates the
        /// matching line or appends a new one. Amounts are left at 0 and filled in afterwards by
        /// CalDiscount1.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //Check Hang Dung Chua
            if (!BOObject.CheckCorrectGoods(Txt_FullName, Txt_GoodsId)) return;
            //Check Kho Hang Nhan
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return;
            //Check NCC
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo nhà cung cấp")) return;
            string goods_id = Txt_GoodsId.Text.Trim();
            double qty = BOObject.MatchAbs(Txt_Qty);

            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;

            string full_name = Txt_FullName.Text.Trim();
            string barcode = lbl_barcode.Text.Trim();
            string piceunit = txt_unit.Text.Trim();
            string sLonum = txt_lo.Text.Trim();
            double impprice = MyConvert.CVDouble(Txt_Price.EditValue);
            string sizes = cmb_sizes.Text.ToString();
            double dis_percent = MyConvert.CVDouble(Txt_DiscPc.EditValue);
            double vat_percent = MyConvert.CVDouble(txt_vat_pc.EditValue);//Nhap thuan = 0
            double rt_price = MyConvert.CVDouble(txt_rtprice.Text);
            // Records the local time of day when the line was last added or updated.
            string timeSpan = DateTime.Now.ToLongTimeString().ToString();
            //
            string size = cmb_sizes.Text;
            string timeout = txt_timeout.Text;

            //KT
            if (timeout.Contains("-"))
            {
                XtraMessageBox.Show("Hạn dùng nhập chưa đúng");
                txt_timeout.Focus();
                txt_timeout.SelectAll();
                return;
            }

            double _amount = 0;

            string tbl = "Table1";
            try
            {
                //Check Insert or Update
                DataRow[] dr = BOObject.AddGridCheck(dataSet1.Tables[tbl], goods_id, piceunit, size, timeout);
                if (dr != null && dr.Length != 0)
                {

                    dr[0]["full_name"] = full_name;
                    dr[0]["impprice"] = impprice;
                    dr[0]["piceunit"] = piceunit;
                    dr[0]["dis_percent"] = dis_percent;
                    dr[0]["vat_percent"] = vat_percent;
                    // A new receipt adds the quantity to the existing one, so scanning the same
                    // item twice gives 2. In edit mode the entered quantity replaces it.
                    if (!isEdit)
                        dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) + qty; //Phap nhap them
                    else dr[0]["qty"] = qty;//Nhap thuan
                    dr[0]["amount"] = _amount;
                    dr[0]["pay_amt"] = _amount;
                    //
                    dr[0]["rtprice"] = rt_price;
                    dr[0]["barcode"] = barcode;
                    dr[0]["timeout"] = timeout;
                    dr[0]["sizes"] = sizes;
                    dr[0]["timespan"] = timeSpan;
                }
                else
                {
                    DataRow drow = dataSet1.Tables[tbl].NewRow();
                    //Add Chi tiet phieu
                    drow["goods_id"] = goods_id;
                    drow["full_name"] = full_name;
                    drow["impprice"] = impprice;
                    drow["piceunit"] = piceunit;
                    drow["dis_percent"] = dis_percent;
                    drow["amount"] = _amount;
                    drow["pay_amt"] = _amount;
                    drow["vat_percent"] = vat_percent;
                    drow["qty"] = qty;
                    //
                    drow["rtprice"] = rt_price;
                    drow["barcode"] = barcode;
                    drow["timeout"] = timeout;
                    // The lot number is written only when a line is first created, so later
                    // updates of that line keep its first lot number.
                    drow["invoice"] = sLonum;
                    drow["timespan"] = timeSpan;
                    drow["sizes"] = sizes;
                    dataSet1.Tables[tbl].Rows.Add(drow);
                }
            }
            catch (Exception ex) { }
            // After sorting, focus returns to the code box for the next scan, the totals are
            // recomputed, and a beep confirms the add.
            DevUtil.SortGrid(TransDetail);

            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();

            CalDiscount1();

            Console.Beep();
        }

        /// <summary>
        /// Deletes the Table1 row matching the focused line's goods, unit, size and expiry. When no
        /// row matches, taking the first match throws, the exception is caught, and nothing is
        /// deleted.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goodsid, unit, size,timeout)[0];
                // AcceptChanges on the whole data set removes the deleted row for good and marks
                // every row in every table as unchanged.
                dr.Delete(); dataSet1.AcceptChanges();
                CalDiscount1();
            }
            catch(Exception ex) { }
        }

  
     
    }
}
