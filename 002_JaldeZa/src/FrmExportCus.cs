/*
 * Builds a stock-out slip that returns goods from a chosen store to a supplier, kept as rows of
 * the in-memory Table1 that the grid shows. Goods arrive through Txt_GoodsId or the txt_gs search.
 * BindGoods resolves them and btnAdd_Click adds a row or merges into an existing one. After every
 * change, CalDiscount1 recomputes each row's discount, VAT and payable amount and the header
 * totals. Saving checks the form, optionally asks how much is paid, then InsTransaction writes and
 * stocks out each row and InsTblAcctrans writes the supplier account entry. isEdit switches both
 * slip loading and saving between a new slip and rewriting a stored one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace JaldeZa
{
    public partial class FrmExportCus : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host form passed to LoadChidForm when the list forms are opened after saving or from
        /// btn_list.
        /// </summary>
        private Form parent;
        
        #region[Init]
        string sSql = null;
        /// <summary>
        /// Slip number that Txt_TransNum_EditValueChanged looks up in edit mode; the lookup reads
        /// this field, not the text box.
        /// </summary>
        private string trnum = string.Empty;
        /// <summary>
        /// Set true only at the end of a successful save, so a caller can tell whether a slip was
        /// written.
        /// </summary>
        public bool isOK = false;
        /// <summary>
        /// Chooses between a new slip and rewriting a stored one; while false, changes to
        /// Txt_TransNum load nothing and save takes the new-slip path.
        /// </summary>
        private bool isEdit = false;
        private string _cashDefault = "";
        private bool isCash = false;
        /// <summary>
        /// _cusid is passed to the goods search so its list is built for that id. The combo and
        /// lookup setup sits in one try with an empty catch: a failure there skips the rest of that
        /// setup, but the slip number and entry mode below are still set.
        /// </summary>
        public FrmExportCus(string _cusid)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            BOObject.Focus(Txt_GoodsId);
            DevUtil.GroupPanelText(TransDetail);
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            try
            {
                BOtblStore.AddComboBoxEdit(cmb_exp_id, string.Empty, "09", 0);
                BOtblBranch.AddComboBoxEdit(cmb_imp_id, string.Empty, false, true, MyVariable.m_global_branchID);
                BOtblGoods.AddSearchLookUpEditByCus(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", _cusid, "", Goods_Look_GrdView);
                // Unit ids and descriptions are merged into dataSet1 as Table2, beside the Table1
                // grid rows.
                DataSet _ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Merge(_ds.Tables["Table2"]);
                BOObject.Visible_Control_Size(cmb_sizes);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.Visible_columnLonum(TransDetail);
                BOObject.Visible_columnUnit(TransDetail);
                BOObject.FormatControlQty(Txt_Qty); BOObject.FormatGridQty(TransDetail);
                txt_remarkStock.Visible = MyVariable.m_posws_stock;
                BOObject.Visible_columnPrice(TransDetail);
            }
            catch
            { }
            // Gen_TransNum supplies the number shown for prefix K; for a new slip, save calls
            // UpdTransNum with the same prefix.
            Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            // Setting index 1 and then calling the toggle makes it take its first branch. Quantity
            // entry therefore opens enabled with a white background, replacing the WhiteSmoke set
            // just above.
            btn_viewBar.ImageIndex = 1;
            btn_viewBar_Click(this, new EventArgs());
        }


        private void FrmFromSupp_Load(object sender, System.EventArgs e)
        {
        }
        #endregion Function Custom
        #region[Buttons & Link Label]

        /// <summary>
        /// Numbers data rows from 1, so handle 0 shows 1. Negative handles, such as the auto-filter
        /// row the view shows, keep their default indicator.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView _view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        private void btn_addnew_Click(object sender, EventArgs e)
        { }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }
        #endregion Buttons & Link Label
        #region[Ctrl ]

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus. F2 and F8 both go to btn_addnew_Click, F12 changes the focused row's unit and
        /// Ctrl+Space reopens the goods search.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // Focus moves to the Save button before saving, taking it off whichever editor had
                // it.
                btn_Save.Focus(); 
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
                btn_addnew_Click(this, new EventArgs());

            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                // Value and text are both cleared so the popup opens with no search term; the
                // change handler skips empty values, so clearing starts no lookup.
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F12)
                ChangeUnit();
            if (e.KeyCode == Keys.F2)
                btn_addnew_Click(this, new EventArgs());
        }
        #endregion Ctrl
        #region[Grid]
        /// <summary>
        /// Copies the focused row back into the entry controls so its goods code, quantity, size
        /// and unit can be seen or reused; lbl_goods_id mirrors the code. Errors while reading are
        /// swallowed.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount <= 0) return;
            try
            {
                Txt_GoodsId.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                cmb_sizes.Text = BOObject.GetRowCellValueString(TransDetail, "sizes");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                lbl_goods_id.Text = Txt_GoodsId.Text;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Wired to both the discount-included and the VAT-included check boxes; either change
        /// reprices every row.
        /// </summary>
        private void Chk_includedisc_CheckedChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }
        #endregion Grid
        #region[Buttons]

        private void btn_thoat_Click(object sender, EventArgs e)
        {
            // NewMsgBox with 2 returns an int that is compared with DialogResult.OK; any other
            // answer keeps the form open.
            if (!(cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) == (int)DialogResult.OK)) return;
            Close();
        }
        /// <summary>
        /// Runs after any cell edit in the grid, including price, quantity and discount percent.
        /// After the quantity check, the stock helper is called with the quantity minus one. Only
        /// when it returns true is GetHaveBonus run on the whole data set for that store and goods.
        /// Totals are then recomputed. Any exception is swallowed, leaving the totals as they were.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double _qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");

                // A non-positive quantity is refused, and the row's quantity is set back to 1.
                if (_qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), _goods_id, _unit, _qty - 1, _sizes, "", false))
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_exp_id), _goods_id);
                CalDiscount1();

            }
            catch { }
        }

        private void btn_ck_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm cal = new DevExpress.Utils.WaitDialogForm();
            cal.Caption = "Đang cập nhật dữ liệu ...";
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    dr["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
                }
                CalDiscount1();
            }
            catch { }
            cal.Close();

        }
        #endregion Buttons
        #region[text,ComboBox,Check Changed]

        /// <summary>
        /// This only acts in edit mode. It loads the slip's header and rows from the stored
        /// transaction and merges them into the grid. The stored exp_id is applied to the store
        /// combo and imp_id to the supplier combo.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Outside edit mode nothing is loaded, so writing the generated number into the
                // box has no effect here.
                if (isEdit == false)
                    return;
                // The lookup uses the trnum field; an empty result shows a not-found message and
                // leaves the form unchanged.
                DataTable _dt = BOtblTransaction.GetTransInfo(trnum, "");
                if (_dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow _dr = _dt.Rows[0];
                BOtblStore.SelectedItem(cmb_exp_id, MyConvert.CVString(_dr["exp_id"]));
                BOtblBranch.SelectedItem(cmb_imp_id, MyConvert.CVString(_dr["imp_id"]));
                Txt_Remark.Text = _dr["remark"].ToString();
                Txt_Voucher.Text = _dr["voucher"].ToString();
                // A stored flag of 1 checks the box and any other value unchecks it. Setting the
                // two wired boxes raises their CheckedChanged handler, so totals are recomputed
                // once before the rows are merged and again below.
                chk_inclVat.Checked = MyConvert.CVInt32(_dr["incl_vat"]) == 1 ? true : false;
                Chk_includedisc.Checked = MyConvert.CVInt32(_dr["incl_dis"]) == 1 ? true : false;
                ck_ckafterVat.Checked = MyConvert.CVInt32(_dr["ck_afvat"]) == 1 ? true : false;
                txt_tran_date.Text = _dr["tran_date"].ToString();
                // DataSet.Merge puts rows into the table whose name matches the returned table, or
                // adds a new table if none matches. The rows reach the grid only if that table is
                // named Table1.
                dataSet1.Merge(_dt);
                CalDiscount1();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// On Enter, UpdateQtyGridExp gets the code first. When it returns true only the totals are
        /// recomputed; otherwise goodsEnter looks the code up as new goods.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BOObject.UpdateQtyGridExp(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_exp_id, cmb_sizes, txt_unit, true))
                    CalDiscount1();
                 else goodsEnter();
            }
        }
        /// <summary>
        /// Empty text does nothing. After a successful lookup, scanner mode (quantity box disabled)
        /// adds the row at once with quantity 1 unless NextSizes returns true. Manual mode moves
        /// focus to the quantity box instead, where Enter performs the add.
        /// </summary>
        void goodsEnter()
        {
            if (Txt_GoodsId.Text.Length > 0)
                if (BindGoods())
                {
                    if (!Txt_Qty.Enabled)
                    {
                        if (BOObject.NextSizes(cmb_sizes)) return;
                        btnAdd_Click(this, new EventArgs());
                    }
                    else
                    {
                        Txt_Qty.Focus();
                        Txt_Qty.SelectAll();
                    }
                }
        }
        /// <summary>
        /// Forwards only values the user selects that are not empty: the value becomes the goods
        /// code and follows the same path as pressing Enter. A null EditValue makes ToString throw,
        /// which the empty catch absorbs.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    goodsEnter();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Looks up the typed text with GoodsInfo, which also fills the goods' sizes and barcode
        /// through its ref parameters. On failure it resets the quantity to 1, reports the error
        /// and reselects the text for retyping. On success it fills unit, last import price and
        /// quantity 1, and loads the size combo. It shows the stock for the selected store in
        /// lbl_ton.
        /// </summary>
        private bool BindGoods()
        {
            string _goods_id = Txt_GoodsId.Text.Trim();
            string _barcode = "";
            string _sizesGoods = "";
            DataRow dr = BOtblGoods.GoodsInfo(_goods_id, ref _sizesGoods, ref _barcode);
            if (dr == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            else
            {
                txt_unit.Text = MyConvert.CVString(dr["piceunit"]);
                lbl_piceunitname.Text = MyConvert.CVString(dr["piceunit_name"]);
                txt_lastimpprice.EditValue = MyConvert.CVString(dr["lastimpprice"]);
                Txt_Qty.Text = "1";
                // The text box is overwritten with the goods_id from the found row, so what was
                // typed or scanned is replaced by the stored code.
                Txt_GoodsId.Text = MyConvert.CVString(dr["goods_id"]);
                BotblSizes.AddComboBoxEdit(cmb_sizes, "", MyConvert.CVString(dr["goods_id"]), _sizesGoods);
                BOObject.NextSizesGoodsKeyDown(cmb_sizes, _sizesGoods);
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_exp_id), Txt_GoodsId.Text.Trim(), _sizesGoods).ToString();
                return true;
            }
        }
        /// <summary>
        /// Enter adds the goods unless NextSizes returns true, the same rule as the quantity box.
        /// </summary>
        private void Txt_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Enter in the size box adds the goods with the chosen size, without the NextSizes check.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter adds the goods directly.
        /// </summary>
        private void txt_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        #endregion text,ComboBox,Check Changed
        #region[UnitView Grid Enter dis_discamt then add new Goods]
        /// <summary>
        /// Recomputes every Table1 row and the four header totals. For each row, gross = expprice ×
        /// qty goes into amount and the gross total. dis_amt, vat_amt and pay_amt are then set by
        /// the branch that the three check boxes select. Errors are swallowed, and the totals
        /// written afterwards cover only the rows handled before the failure.
        /// </summary>
        public void CalDiscount1()
        {
            double _amt = 0, _qty = 0, _expprice = 0, _disc_pc = 0, _pay_amt = 0, _vat_pc = 0, _vat_amt = 0, _total_amt = 0, _total_disc_amt = 0, _total_vat_amt = 0;
            double _dis_amt_h = 0;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow drw in dataSet1.Tables["Table1"].Rows)
                    {
                        // A positive header percent overwrites each row's dis_percent. At 0 the
                        // rows keep their own values, so clearing the header leaves the last
                        // applied percent on every row.
                        if (MyConvert.CVDouble(Txt_DiscPc.EditValue) > 0)
                            drw["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);

                        // Percentages are fractions: 0.1 shows as 10.0% in the p1 format.
                        _disc_pc = MyConvert.CVDouble(drw["dis_percent"]);
                        _vat_pc = MyConvert.CVDouble(drw["vat_percent"]);

                        _expprice = MyConvert.CVDouble(drw["expprice"]);
                        _qty = MyConvert.CVDouble(drw["qty"]);
                        // Both figures start from the gross amount; the branches below may
                        // recompute them.
                        _dis_amt_h = _disc_pc * _expprice * _qty;
                        _vat_amt = _vat_pc * _expprice * _qty;
                        _amt = _expprice * _qty;
                        _total_amt += _amt;
                        drw["amount"] = _amt;
                        // pay_amt is first set to the gross amount and is overwritten once the
                        // branch below has run.
                        drw["pay_amt"] = _amt;
                        // Example with no box checked, price 100, qty 2, discount 0.1 and VAT 0.1:
                        // gross is 200 and the discount of 20 leaves 180. VAT becomes 0.1 × 180 =
                        // 18, so pay_amt is 198, dis_amt 20 and vat_amt 18.
                        if (!ck_ckafterVat.Checked) // True chiết khấu tính theo tổng tiền Chưa thuế
                        {
                            if (!Chk_includedisc.Checked)
                            {
                                if (_dis_amt_h > 0)
                                {
                                    _amt = (_expprice * _qty) - _dis_amt_h;
                                    _expprice = _expprice - (_disc_pc * _expprice) ;
                                }
                            }
                            // VAT is added only when a VAT percent is set and prices exclude VAT.
                            // With the VAT-inclusive box checked, vat_amt keeps its gross-based
                            // figure for storage but is not added to the amount.
                            if (!chk_inclVat.Checked)
                            {
                                if (_vat_amt > 0)
                                 { 
                                    _vat_amt = _vat_pc * (_amt);
                                    _amt = _amt + _vat_amt;
                                    _expprice = _expprice + _vat_amt;
                                }
                            }
                        }
                        else
                        {
                            // The other branch adds VAT, unless the price includes it, and
                            // subtracts the discount together, both taken on the gross amount.
                            // When the price is not VAT-inclusive, the second step below puts that
                            // discount back and takes it on the VAT-inclusive total instead; a
                            // price that includes the discount only has VAT added.
                            if (!Chk_includedisc.Checked)
                            {
                                // Same row with only the after-VAT box checked: 200 − 20 + 20 =
                                // 200 here. Below, 200 + 20 = 220, the discount becomes 0.1 × 220
                                // = 22 and pay_amt is 198, with dis_amt 22 and vat_amt 20.
                                if (_dis_amt_h > 0 || _vat_amt>0)
                                {
                                    _amt = (_expprice * _qty) - _dis_amt_h + (chk_inclVat.Checked ? 0 : _vat_amt);
                                    _expprice = _expprice - _dis_amt_h + (_vat_amt);
                                }
                            }
                            if (!chk_inclVat.Checked)
                            {
                                if (_vat_amt > 0)
                                 { 
                                    if (Chk_includedisc.Checked) _amt = _amt + _vat_amt;
                                    else
                                    {
                                        _amt = _amt + _dis_amt_h;
                                        _dis_amt_h = _disc_pc * (_amt);
                                        _amt = _amt - _dis_amt_h ;
                                        _expprice = _expprice - _dis_amt_h;
                                    }
                                }
                            }
                        }
                        // These row values are what InsTransaction saves, so the stored discount
                        // and VAT come from this pass.
                        drw["dis_amt"] = _dis_amt_h;
                        drw["vat_amt"] = _vat_amt;
                        drw["pay_amt"] = _amt; 

                        _total_disc_amt += _dis_amt_h;
                        _total_vat_amt += _vat_amt;
                        _pay_amt += _amt;
                    }
                }
            }
            catch
            { }
            // txt_amount gets the gross sum, Txt_DiscAmt the discount sum, and both payable boxes
            // the net sum.
            txt_amount.EditValue = _total_amt;
            Txt_DiscAmt.EditValue = _total_disc_amt;
            txt_pay_ncc.EditValue = _pay_amt;
            // save reads Txt_TotalAmt as the slip total, so this value drives the debit and
            // balance figures written.
            Txt_TotalAmt.EditValue = _pay_amt;
        }
        #endregion UnitView Grid Enter dis_discamt then add new Goods
        #region[Save Sale_Transactions Table &Check Trial Version]

        /// <summary>
        /// Adds the entered goods to Table1 after checking that a store and a supplier are chosen,
        /// the quantity is a positive number and the code exists. The price comes from averimppr
        /// for the chosen store and goes into both impprice and expprice of a new row. A row with
        /// the same goods, unit and size is merged instead: scanning one item twice with quantity 1
        /// gives one row with quantity 2, still at its first price.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo nhà cung cấp")) return;
            string _goods_id = Txt_GoodsId.Text.Trim();
            // MatchAbs reads the quantity before CheckNumberTextBox validates the box.
            double _qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;
            var qr = BOtblGoods.SelectByID(_goods_id);
            if (qr == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }
            lbl_goods_id.Text = qr.Goods_id;
            string _expid = cControlUI.getcomboboxid(cmb_exp_id);
            double _disc_pc = MyConvert.CVDouble(Txt_DiscPc.EditValue);
            double _vat_pc = 0 ;
            double _expprice = BOtblStockInfo.averimppr(_expid, _goods_id);
            // Each row stores, in timespan, the time of its latest add; a merged row gets the new
            // time.
            string _timespan = DateTime.Now.ToLongTimeString().ToString();
            string _sizes = cmb_sizes.Text;
            string _timeOut = "";
            string _invoice = "";
            // The expiry date is looked up only when the expiry option is on; otherwise it stays
            // empty.
            if (MyVariable.m_lorvevik_timeout) _timeOut = BOtblStockInfo.GetTimeOut(_expid, _goods_id, ref _invoice);
            var TableName = "Table1";
            try
            {
                DataRow[] _trGrids = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], _goods_id, qr.Piceunit, _sizes);
                if (_trGrids != null && (_trGrids.Length > 0))
                {
                    _trGrids[0]["qty"] = MyConvert.CVDouble(_trGrids[0]["qty"]) + _qty;
                    _trGrids[0]["timespan"] = _timespan;
                }
                else
                {
                    DataRow _rowgrid = dataSet1.Tables[TableName].NewRow();
                    _rowgrid["goods_id"] = _goods_id;
                    _rowgrid["full_name"] = qr.Full_name;
                    _rowgrid["packqty"] = qr.Packqty;
                    _rowgrid["packunit"] = qr.Packunit;
                    _rowgrid["medqty"] = qr.Medqty;
                    _rowgrid["medunit"] = qr.Medunit;
                    _rowgrid["impprice"] = _expprice;
                    _rowgrid["expprice"] = _expprice;
                    _rowgrid["piceunit"] = qr.Piceunit;
                    _rowgrid["piceunit_name"] = qr.Piceunit_name;
                    // New rows take the header discount percent and start with VAT 0. amount and
                    // pay_amt are left for CalDiscount1 to fill.
                    _rowgrid["dis_percent"] = _disc_pc;
                    _rowgrid["amount"] = 0;
                    _rowgrid["pay_amt"] = 0;
                    _rowgrid["vat_percent"] = _vat_pc;
                    _rowgrid["qty"] = _qty;
                    _rowgrid["rtprice"] = qr.Rtprice;
                    _rowgrid["barcode"] = qr.Barcode;
                    _rowgrid["timeout"] = _timeOut;
                    _rowgrid["timespan"] = _timespan;
                    _rowgrid["sizes"] = _sizes;
                    dataSet1.Tables[TableName].Rows.Add(_rowgrid);
                }
            }
            catch (Exception _ex) { }
            // These steps run even if adding the row threw, since the catch above is empty; the
            // beep marks the end of each add.
            DevUtil.SortGrid(TransDetail);
            Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
            CalDiscount1();
            Console.Beep();
            // The stock helper is called with the quantity just added, after the totals are
            // updated.
            BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), _goods_id, qr.Piceunit, _qty, _sizes, "", false);
        }


        /// <summary>
        /// Finds the rows matching the focused row's goods, unit, size and expiry, and deletes the
        /// first match. AcceptChanges on the whole data set makes the deletion final, so the row
        /// leaves the table at once. If the lookup returns no rows, indexing [0] throws and the
        /// empty catch leaves the grid unchanged.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
         
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout)[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception _ex) { }

        }
        /// <summary>
        /// Lowers the matching row's quantity by one but never below 1: a quantity of 3 becomes 2,
        /// and 1 stays 1. The stock helper is then called with 1 whether or not the value changed.
        /// Errors are shown to the user.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _trgrids = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                if (MyConvert.CVDouble(_trgrids[0]["qty"]) > 1)
                {
                    _trgrids[0]["qty"] = MyConvert.CVDouble(_trgrids[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
                BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), _goods_id, _piceunit, 1, _sizes, _timeout, false);
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception _ex) { XtraMessageBox.Show(_ex.Message); }
        }

        /// <summary>
        /// Raises the matching row's quantity by one (2 becomes 3), recomputes totals and calls the
        /// stock helper with 1. Focus returns to the goods box even after an error.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _trgrids = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                _trgrids[0]["qty"] = MyConvert.CVDouble(_trgrids[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
                BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), _goods_id, _piceunit, 1, _sizes, _timeout, false);
            }
            catch (Exception _ex) { XtraMessageBox.Show(_ex.Message); }
            BOObject.Focus(Txt_GoodsId);
        }
        
        private void btn_Save_Click(object sender, EventArgs e)
        {
            save(true);
        }
        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            save(false);
        }
        /// <summary>
        /// Checks run in order: trial status, a non-empty grid, store, supplier, CheckExistsSave on
        /// the rows for that store, then a yes/no confirmation. Any refusal returns without
        /// writing. A new slip advances the K counter and inserts its rows; an edited slip is
        /// rolled back and written again. Only after a successful insert is the form closed, the
        /// report optionally printed and the slip list opened.
        /// </summary>
        private void save(bool print)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo nhà cung cấp")) return;
            if (!BOtblStockInfo.CheckExistsSave(dataSet1.Tables["Table1"], cControlUI.getcomboboxid(cmb_exp_id))) return;
            DialogResult _dlResult = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Nhập kho", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (_dlResult == DialogResult.No) return;
            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string _impid = cControlUI.getcomboboxid(cmb_imp_id);
            string _expid = cControlUI.getcomboboxid(cmb_exp_id);
            // The total is read from the box that CalDiscount1 filled, not recomputed here.
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalAmt.Text);
            double _pay_cus_amt = _TotalAmt;
            double _begin_amt = 0;
            double _end_amt = 0;
            // With the stock-account option on, FrmRePayNCC asks how much is paid, and cancelling
            // it aborts the save. Example: opening balance 1,000,000, total 300,000 and paid
            // 100,000 give 1,000,000 − 300,000 + 100,000 = 800,000. Without the option the paid
            // amount equals the total and both balances stay 0.
            if (MyVariable.m_posws_stock)
            {
                FrmRePayNCC frm = new FrmRePayNCC(_impid, cControlUI.getcomboboxName(cmb_imp_id), _TotalAmt, isEdit, _trnum);
                frm.ShowDialog();
                if (!frm.OK) return;
                _begin_amt = cAccount.EndAmountNcc(_impid);
                _pay_cus_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);

                _end_amt = _begin_amt - _TotalAmt + _pay_cus_amt;
            }

            // 11 is the transaction code written for these slips; ChangeUnit passes the same code.
            string _trancode = "11";
            string _trdate = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            // The branch id and name are taken from the store combo.
            string _branch_id = cControlUI.getcomboboxid(cmb_exp_id);
            string _branch_name = cControlUI.getcomboboxName(cmb_exp_id);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            string _remark1 = MyConvert.CVString(txt_remarkStock.Text);

            bool bOK = false;
            if (!isEdit)
            {
                // The counter is advanced before any row is written, so it moves on whether or not
                // InsTransaction succeeds.
                cStockLib.UpdTransNum("K");
                bOK = InsTransaction(_trnum, _trancode, _trdate, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _branch_id, false);
                if (bOK)
                {
                    // The account entry is written only after every row is inserted; its result
                    // does not stop the save.
                    InsTblAcctrans(_trnum, _trancode, _trdate, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _remark1, _user_id, _user_name, _branch_id, _branch_name);
                    
                }
                else return;
            }
            else // sửa phiếu xuất trả
            {
                if (isEdit == true)
                {
                    // Editing needs a reason in the slip remark. The old stock quantities must
                    // roll back before the old stock and account records are deleted, and a failed
                    // rollback aborts with nothing deleted.
                    if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                    if (!BOtblTransaction.RollBackExpQty(_trnum)) return;
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                    BOtblAccTrans.RollbackStockExpNcc(_trnum);
                    cAccount.DeleteOldStkTran(_trnum);
                    // The edit path takes the opening balance keyed by the supplier id and
                    // subtracts (total − paid), the same as the new-slip path.
                    _begin_amt = cAccount.EndAmountNcc(_impid);
                    _end_amt = _begin_amt - _TotalAmt + _pay_cus_amt;
                    bOK = InsTransaction(_trnum, _trancode, _trdate, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _branch_id, true);
                    if (bOK)
                    {
                        InsTblAcctrans(_trnum, _trancode, _trdate, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _remark1, _user_id, _user_name, _branch_id, _branch_name);
                        // A history entry with the slip number and paid amount is written only
                        // after the rewrite succeeds.
                        BOtblHis.InsUpd("02", "Sửa xuất trả", "Số phiếu" + _trnum + " / Đã thanh toán " + _pay_cus_amt);
                    }
                    else return;
                }
            }
            {
                // isOK is set and the form closed before printing. The report is requested by
                // name, then the export list form is loaded into the parent.
                isOK = true;
                this.Close();
                if (print)
                    BOPrint.StoreInvoice("XuatTraNCC", false);
                cSystemLib.LoadChidForm(new FrmListExportSupp(parent), parent);
            }
        }


        /// <summary>
        /// Writes one tblTransaction per grid row, numbered 1, 2, 3 in Recnum. After each
        /// successful insert it moves that row's converted quantity and payable amount out of the
        /// store's stock. Header values such as the total, paid amount and balances are copied onto
        /// every row. On an insert failure or an exception it rolls back the exported quantities;
        /// if that succeeds, it deletes the rows already written under the slip number, then
        /// returns false.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date,
            string _tran_time, string _impid, string _expid, double _TotalAmt, double _pay_cus_amt,
            double _begin_amt, double _end_amt, string _remark, int _user_id, string _user_name, string _branch_id, bool isEdit)
        {
            tblTransaction qr = null;
            int dem = 0;
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm();
            // The slip number is placed in MyVariable.m_trnum before any row is written.
            MyVariable.m_trnum = _trnum;
            FrmUtils frm = new FrmUtils();
            try
            {
                foreach (DataRow _drw in dataSet1.Tables["Table1"].Rows)
                {
                    dem++;
                    dlg.Caption = MyVariable.m_waitdlg + " " + (dem);
                    qr = new tblTransaction();
                    qr.Tran_date = _tran_date;
                    qr.Tran_time = _tran_time;

                    qr.Trans_num = _trnum;
                    qr.Goods_id = MyConvert.CVString(_drw["goods_id"]);
                    // Size and expiry are stored only when their options are on; otherwise they
                    // are saved as empty strings.
                    qr.Sizes = "";
                    if (MyVariable.m_lorvevik_size)
                        qr.Sizes = MyConvert.CVString(_drw["sizes"]);
                    qr.Piceunit = MyConvert.CVString(_drw["piceunit"]);
                    qr.Trans_code = _trcode;
                    qr.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    qr.Invoice = MyConvert.CVString(_drw["invoice"]);
                    qr.Exp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_exp_id));
                    qr.Imp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_imp_id));
                    qr.Exp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_exp_id));
                    qr.Imp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_imp_id));
                    qr.Kit_qty = 0;
                    qr.Kit_id = "";
                    qr.Iskit = false;
                    qr.Qty = MyConvert.CVDouble(_drw["qty"]);
                    qr.Piceunit_name = "";
                    qr.Packqty = MyConvert.CVDouble(_drw["packqty"]);
                    qr.Reqty = 0;
                    qr.Packunit = "";
                    qr.Packunit_name = "";
                    qr.Impprice = MyConvert.CVDouble(_drw["impprice"]);
                    qr.Imppricech = MyConvert.CVDouble(_drw["impprice"]);
                    qr.Expprice = MyConvert.CVDouble(_drw["expprice"]);
                    qr.Exppricech = MyConvert.CVDouble(_drw["expprice"]);
                    qr.Amount = MyConvert.CVDouble(_drw["amount"]);
                    qr.Pay_amt = MyConvert.CVDouble(_drw["pay_amt"]);
                    qr.Dis_percent = MyConvert.CVDouble(_drw["dis_percent"]);
                    qr.Dis_amt = MyConvert.CVDouble(_drw["dis_amt"]);
                    qr.Disqty_amt = 0;
                    qr.Discus_amt = 0;
                    qr.Disqty_percent = 0;
                    qr.Discus_percent = 0;
                    qr.Vat_amt = MyConvert.CVDouble(_drw["vat_amt"]);
                    qr.Vat_percent = MyConvert.CVDouble(_drw["vat_percent"]);
                    qr.Tax_code = "";
                    qr.Ref = "";
                    qr.Surplus =0; 
                    // The payment method comes from the radio group as TM, THE or CK.
                    qr.Httt = rdio_tt.EditValue.ToString();
                    qr.Remark = _remark;
                    qr.Status = true;
                    qr.User_id = _user_id;
                    qr.User_name = _user_name;
                    qr.Station_id = 0;
                    qr.Station_name = SystemInformation.ComputerName;
                    qr.Fullname = MyConvert.CVString(_drw["full_name"]);
                    qr.Phone = "";
                    qr.Recnum = dem.ToString();
                    qr.Incus_amt = 0;
                    qr.Outcus_amt = 0;
                    qr.Debit_amt = _TotalAmt;
                    qr.Credit_amt = _pay_cus_amt;
                    qr.End_amt = _end_amt;
                    qr.Begin_amt = _begin_amt;
                    qr.Free = 0;
                    qr.Branch_id = _branch_id;
                    qr.Timeout = "";
                    if (MyVariable.m_lorvevik_timeout)
                        qr.Timeout = _drw["timeout"].ToString();
                    qr.Table_id = "";
                    qr.Incl_dis = Chk_includedisc.Checked;
                    qr.Incl_vat = chk_inclVat.Checked ;
                    qr.Ck_afvat = ck_ckafterVat.Checked;
                    // QtyChange converts the row quantity for its unit, and that converted figure
                    // drives the stock update. The unit cost set above is replaced by the row's
                    // payable amount divided by it, e.g. 198 over 2 gives 99.
                    double _qtych = BOObject.QtyChange(_drw, qr.Piceunit, qr.Qty);
                    qr.Qtych = _qtych;
                    qr.Imppricech = qr.Pay_amt / _qtych;
                    var qr1 = BOtblTransaction.Insert(qr);
                    if (qr1)
                    {
                        // With the expiry option on, only the expiry-tracked quantity is updated;
                        // otherwise stockinfo's exp_qty and exp_amt are updated with the converted
                        // quantity and the payable amount.
                        if (MyVariable.m_lorvevik_timeout)
                            BOtblTransaction.UpdateExpportTimeoutQty(_expid, qr.Goods_id, _qtych, "exp_qty");
                        else
                            BOtblTransaction.UpdateStockinfo(_expid, qr.Exp_name, qr.Goods_id, qr.Sizes, qr.Timeout, qr.Invoice, "exp_qty", "exp_amt", _qtych, qr.Pay_amt, "update stockinfo exp");
                   
                    }
                    else // Nếu không chèn được vào database là xóa réc trong Database đó là nguyên tắc
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + qr.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                        if (BOtblTransaction.RollBackExpQty(_trnum))
                            BOtblTransaction.DeleteOldStkTran(_trnum);
                        dlg.Close();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                if (BOtblTransaction.RollBackExpQty(_trnum))
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                dlg.Close();
                return false;
            }
            dlg.Close();
            return true;
        }
        /// <summary>
        /// Writes the supplier account entry for the slip through UpdExpportNcc and returns its
        /// result. When neither the stock-account option nor the stock-only option is on, it writes
        /// nothing and returns true. The supplier id goes to Id and the store to Store_id and
        /// Corracc, with the total as Amount and the paid amount as Paycus_amt.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date,
            string _tran_time, string _impid, string _expid, double _TotalAmt, double _pay_cus_amt,
            string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock)
                return true;
            var qr = new tblAccTrans();
            qr.Trans_num = _trnum;
            qr.Stk_trannum = _trnum;
            qr.Tran_date = _tran_date;
            qr.Trans_code = _trcode;
            qr.Tran_time = _tran_time;
            qr.Iscredit = 0;
            qr.Voucher = Txt_Voucher.Text;
            qr.Id = _impid;
            qr.Store_id = _expid;
            qr.Corracc_id = _branch_id;
            qr.Corracc_name = _branch_name;
            qr.Amount = _TotalAmt;
            qr.Forex_id = "";
            qr.Exchange_rate = 0;
            qr.Fullname = cControlUI.getcomboboxName(cmb_imp_id);
            qr.Cs_idnumber = "";
            qr.Address = "";
            qr.Phone = "";
            qr.Remark = _remark;
            qr.User_id = _user_id;
            qr.User_name = _user_name;
            qr.Paycus_amt = _pay_cus_amt;
            qr.Branch_id = _branch_id;
            qr.Khoan_id = "";
            qr.Khoan_name = "";
            qr.Status = true;

            return BOtblAccTrans.UpdExpportNcc(qr);

        }
        /// <summary>
        /// Enter in the quantity box adds the goods unless NextSizes returns true.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }


        #endregion Save Sale_Transactions Table &Check Trial Version
        #region[Close Form]

        private void btn_import_Click(object sender, EventArgs e)
        {

        }

        private void btn_impListGoods_Click(object sender, EventArgs e)
        {

        }
 

        /// <summary>
        /// Draws a centred hint across the empty grid on how to scan or search for goods; once the
        /// view has rows, nothing is drawn.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;
            System.Drawing.StringFormat f = new System.Drawing.StringFormat();
            f.Alignment = f.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font,
            System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, (float)e.Bounds.Height), f);
        }
 
        /// <summary>
        /// Clearing the value when the popup opens means that picking the same goods again still
        /// changes the value and raises the change handler.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.EditValue = "";
        }
        #endregion Close Form

        /// <summary>
        /// The button's ImageIndex doubles as the entry-mode state. Index 1 switches to manual
        /// quantity entry (box enabled and white, image 0); index 0 switches back to scanner mode
        /// (box disabled and WhiteSmoke, image 1). In scanner mode goodsEnter adds each hit at once
        /// with quantity 1.
        /// </summary>
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            if (btn_viewBar.ImageIndex == 1)
            {
                Txt_Qty.Enabled = true;
                btn_viewBar.ImageIndex = 0;
                Txt_Qty.BackColor = System.Drawing.Color.White;
            }
            else
            {
                Txt_Qty.Enabled = false;
                btn_viewBar.ImageIndex = 1;
                Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            BOObject.Focus(Txt_GoodsId);
        }
  
        /// <summary>
        /// Every change to the header discount reprices all rows, and a positive value is copied
        /// onto each row.
        /// </summary>
        private void Txt_DiscPc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        /// <summary>
        /// Reprices the rows, the same as the discount box.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        /// <summary>
        /// Passes the focused row's goods, unit, size and expiry, with code 11, to
        /// BOtblGoods.ChangeUnit on dataSet1, then recomputes totals. Errors are swallowed.
        /// </summary>
        void ChangeUnit()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                BOtblGoods.ChangeUnit(dataSet1, _goods_id, _piceunit, _sizes, _timeout, "11", false);
                CalDiscount1();

            }
            catch
            { }
        }

        /// <summary>
        /// Enter in the last-import-price box adds the goods directly.
        /// </summary>
        private void txt_lastimpprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Loads FrmListFromSupps into the parent form.
        /// </summary>
        private void btn_list_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmListFromSupps(parent), parent);
        }

        /// <summary>
        /// Only a selection the user makes refreshes the stock label, so filling the combo in
        /// BindGoods does not start a second lookup here.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_exp_id), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }
    }

}
