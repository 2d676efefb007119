/*
 * Runs a stock-out slip form. Goods are found by typed code, barcode or the search list, and each
 * find becomes a line in Table1 of dataSet1, or adds to one already there; the grid shows that
 * table. CalDiscount1 recomputes every line's discount, VAT and pay amount after each change. The
 * constructor sets isEdit and trnum before it shows the slip number, because showing the number
 * raises Txt_TransNum_EditValueChanged, which loads an existing slip when editing. Saving confirms
 * with the user and hands Table1 to InsTransaction, which writes one transaction row per line with
 * code 51 and records each line's export against the chosen branch's stock.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using DevExpress.Utils;

namespace JaldeZa
{
    public partial class FrmExportBal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The form passed to the constructor; the slip list is opened as a child of it after a
        /// save or from the list button.
        /// </summary>
        private Form parent;
        private string sSql = null;
        /// <summary>
        /// trnum holds the slip number given for editing, and isEdit chooses between loading and
        /// replacing that slip or creating a new one. Both are set before Txt_TransNum.Text is
        /// assigned, because that assignment raises Txt_TransNum_EditValueChanged, which reads
        /// them.
        /// </summary>
        string trnum = string.Empty; bool isEdit = false;
        /// <summary>
        /// Becomes true only after a save completes, just before the form closes, so a caller can
        /// tell a saved slip from a cancelled one.
        /// </summary>
        public bool isOK = false;

        string _cashDefault = "";
        bool isCash = false;
        /// <summary>
        /// Sets up controls, lookups and the unit table before the slip number is assigned, because
        /// assigning the number can load an existing slip into the grid and recompute it.
        /// </summary>
        public FrmExportBal(string _trnum, bool _isEdit, Form _parent)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            BOObject.Focus(Txt_GoodsId);
            isEdit = _isEdit; parent = _parent;

            DevUtil.GroupPanelText(TransDetail);
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            try
            {
                // The lookups are filled inside one try. If any step throws, the later steps are
                // skipped and the form still opens without them.
                BOtblBranch.AddComboBoxEdit(cmb_exp_id, string.Empty, false, true, MyVariable.m_global_branchID);
               BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter","","",Goods_Look_GrdView);
               // Loads the unit list into Table2 of dataSet1, which has the same id and
               // description columns as the designer's Table2.
               System.Data.DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
               dataSet1.Merge(ds.Tables["Table2"]); 
               BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
               BOObject.Visible_columnLonum(TransDetail);
               BOObject.Visible_columnUnit(TransDetail);
               BOObject.FormatControlQty(Txt_Qty);
               BOObject.FormatGridQty(TransDetail);
               BOObject.Visible_columnPrice(TransDetail);
                // txt_lastimpprice is shown or hidden by the global hide setting.
                txt_lastimpprice.Visible = MyVariable.m_global_isHide;

                

            }
            catch { }
            // A blank number means a new slip, and the generated number is only for display. A
            // given number is kept in trnum and then shown, which raises
            // Txt_TransNum_EditValueChanged and loads that slip when isEdit is set.
            if ((string.IsNullOrEmpty(_trnum)))
            {
                Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            }
            else
            {
                trnum = _trnum; 
                Txt_TransNum.Text = _trnum;
            }
            Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            // Setting ImageIndex to 1 and then calling the toggle opens the form in quantity mode.
            // The toggle sees 1, enables Txt_Qty and txt_lastimpprice, switches ImageIndex to 0
            // and turns the box from WhiteSmoke to white.
            btn_viewBar.ImageIndex = 1; 
            btn_viewBar_Click(this, new EventArgs()); 
        }
      

        private void FrmFromSupp_Load(object sender, EventArgs e)
        {

        }
      
        /// <summary>
        /// Numbers the row indicator from 1, so row handle 0 shows "1". Negative handles, such as
        /// the auto filter row, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// F2 and F8 both land here. When AddFast reports a new goods record, it is entered at once
        /// through goodsEnter, and the search lookup is then set up again.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
             if(BOtblGoods.AddFast(Txt_GoodsId))
             {
                 goodsEnter();
                 BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "","",Goods_Look_GrdView);

             }
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }
        private void btn_store_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(cmb_exp_id);
        }
        
        /// <summary>
        /// The form has KeyPreview set, so these keys reach this handler before the focused
        /// control. Each key is tested on its own: F7 saves and prints, F2 and F8 add goods, and
        /// F12 changes the unit of the focused grid row. Ctrl+Space empties the search box and
        /// opens its list.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F7)
            {
                btn_Save.Focus();
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                btn_addnew_Click(this, new EventArgs());
            }
            if ((Control.ModifierKeys.Equals(Keys.Control)) && (e.KeyCode.Equals(Keys.Space)))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
            }
            if (e.KeyCode == Keys.F2)
            {
                btn_addnew_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Copies the focused row's goods id, quantity, size and unit back into the entry fields
        /// and leaves the row itself unchanged. An empty grid is skipped.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                Txt_GoodsId.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                cmb_sizes.Text = BOObject.GetRowCellValueString(TransDetail, "sizes");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Both price-inclusion check boxes are wired here, so checking or clearing either one
        /// recomputes every line and both totals.
        /// </summary>
        private void Chk_includedisc_CheckedChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void btn_thoat_Click(object sender, EventArgs e)
        {
            // Any answer other than 1 from the message box keeps the form open.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) != 1)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Runs after a grid cell is edited, such as the export price or the quantity. After the
        /// quantity check, the line goes to IsExistsQtSale together with the branch and the stock
        /// figure in lbl_ton. Totals are recomputed only when that call returns true.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                // A quantity of zero or below is refused, and the row's quantity is set back to 1.
                if (qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    // SetRowCellValue raises CellValueChanged again. The second pass finds
                    // quantity 1 and goes on to the stock check.
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), goods_id, unit_id, qty,sizes,"",false, MyConvert.CVDouble(lbl_ton.Text)))
                    CalDiscount1();
                BOObject.Focus(Txt_GoodsId);

            }
            catch { }
        }

        /// <summary>
        /// Loads the slip only in edit mode, and uses the trnum field rather than the box text.
        /// Header fields come from the first returned row, and each check box is on when its stored
        /// flag is exactly 1. Setting those check boxes also triggers CalDiscount1 through their
        /// CheckedChanged handlers.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isEdit) return;
                DataTable dt = BOtblTransaction.GetTransInfo(trnum,"");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow dr = dt.Rows[0];
                BOtblBranch.SelectedItem(cmb_exp_id, MyConvert.CVString(dr["exp_id"]));
                Txt_Remark.Text = dr["remark"].ToString();
                Txt_Voucher.Text = dr["voucher"].ToString();
                chk_inclVat.Checked = (MyConvert.CVInt32(dr["incl_vat"]) == 1 ? true : false);
                Chk_includedisc.Checked = (MyConvert.CVInt32(dr["incl_dis"])==1?true:false);
                ck_ckafterVat.Checked = (MyConvert.CVInt32(dr["ck_afvat"]) == 1 ? true : false);
                txt_tran_date.Text = dr["tran_date"].ToString();
                // The returned rows are merged into dataSet1, and then the totals are recomputed
                // over Table1.
                dataSet1.Merge(dt);
                CalDiscount1();

            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Enter in the goods box runs the same lookup-and-add path as a pick from the search list.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                goodsEnter();
            }
        }
        /// <summary>
        /// Empty input is ignored. After a successful lookup, scan mode (Txt_Qty disabled) adds the
        /// goods at once with quantity 1, unless NextSizes returns true, in which case it returns
        /// without adding. Quantity mode moves focus to Txt_Qty with its text selected, so the next
        /// keystrokes replace it.
        /// </summary>
        private void goodsEnter()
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
        /// Only changes made while the editor is active go on, so empty values such as the one set
        /// when the popup opens are ignored. A null EditValue throws inside the try and is dropped.
        /// The chosen key is copied into Txt_GoodsId and handled like typed input.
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
        /// Looks up goods by the trimmed entry text. On a hit it replaces the entry with the goods
        /// id found, fills the unit fields and the last import price, resets the quantity to 1,
        /// refills the size list and shows branch stock in lbl_ton. On a miss it resets the
        /// quantity, refocuses the entry and returns false.
        /// </summary>
        bool BindGoods()
        {
            string barcode = Txt_GoodsId.Text.Trim();
            string sizeList = "";
            string sizeType = "";
            DataRow dr = BOtblGoods.GoodsInfo(barcode, ref sizeList, ref sizeType);
            if (dr == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
                return false;
            }
            barcode = dr["goods_id"].ToString().Trim();
            txt_unit.Text = MyConvert.CVString(dr["piceunit"]);
            lbl_piceunitname.Text = MyConvert.CVString(dr["piceunit_name"]);
            txt_lastimpprice.EditValue = MyConvert.CVString(dr["lastimpprice"]);
            Txt_Qty.Text = "1";
            Txt_GoodsId.Text = MyConvert.CVString(dr["goods_id"]);
            string s = cControlUI.getcomboboxid(cmb_exp_id);
            BotblSizes.AddComboBoxEdit(cmb_sizes,"",MyConvert.CVString(dr["goods_id"]),sizeList );
            // lbl_ton shows stock for the chosen branch without a size. The stock checks later
            // parse it as a number, and a user-chosen size replaces it with the figure for that
            // size.
            lbl_ton.Text = cSystemLib.GetExistsByTran(s, Txt_GoodsId.Text).ToString();
            
            BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizeList);

            return true;
        }
        /// <summary>
        /// Enter adds the line unless NextSizes returns true first.
        /// </summary>
        private void Txt_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Enter on the size box adds the line with the size currently shown.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Enter here also adds the line directly, with no size step.
        /// </summary>
        private void txt_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Recomputes every Table1 row from its expprice, qty, dis_percent and vat_percent, where
        /// percents are fractions (0.1 for 10%). It writes amount, dis_amt, vat_amt and pay_amt
        /// back to each row; the local ExpPrice changes are not written back. With an empty table
        /// both boxes show 0. If an exception stops the loop, they show the sums reached before it.
        /// </summary>
        public void CalDiscount1()
        {
            double SumLineTotal = 0;
            double LineTotal = 0;
            double ExpPrice = 0;
            double TotalDiscount = 0; double TotalLineDiscount = 0;
            double TotalAmount = 0; double TotalLineAmount = 0;
            double discount_percent = 0;
            double percent_vat = 0;
            double Amount = 0;
            double vatamt = 0;
            double SumVatAmt = 0;
            double TotalVat = 0;
            double LineVat = 0;
            double LineQty = 0;
            double vatamt1 = 0; double amt = 0; double ckamt=0;

            try
            {

                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {

                    foreach (System.Data.DataRow gidr in dataSet1.Tables["Table1"].Rows)
                    {
                        discount_percent = MyConvert.CVDouble(gidr["dis_percent"]);
                        percent_vat = MyConvert.CVDouble(gidr["vat_percent"]);
                        ExpPrice = MyConvert.CVDouble(gidr["expprice"]);
                        LineQty = MyConvert.CVDouble(gidr["qty"]);
                        // Discount and VAT are first taken on the gross line, price times
                        // quantity. amount keeps that gross figure, and pay_amt starts from it.
                        ckamt = discount_percent * ExpPrice * LineQty ;
                        vatamt1 = percent_vat * ExpPrice * LineQty;
                        LineTotal = ExpPrice * LineQty;
                        SumLineTotal += LineTotal;
                        gidr["amount"] = LineTotal;
                        gidr["pay_amt"] = LineTotal;
                        // Discount before VAT, neither included in the price: price 100, qty 2 and
                        // 10% each give a discount of 20 and a total of 180. VAT is then retaken
                        // on 180 as 18, so pay_amt is 198 and vat_amt is 18. An included discount
                        // or VAT skips its step, and so does a zero gross amount.
                        if (!ck_ckafterVat.Checked)
                        {
                            if (!Chk_includedisc.Checked)
                            {
                                if (ckamt > 0)
                                {
                                    LineTotal = (ExpPrice * LineQty) - ckamt;
                                    ExpPrice = ExpPrice - (discount_percent * ExpPrice);
                                }
                            }

                            if (!chk_inclVat.Checked)
                            {
                                if (vatamt1 > 0)
                                {
                                    vatamt1 = percent_vat * LineTotal;
                                    LineTotal += vatamt1;
                                    ExpPrice = ExpPrice + vatamt1;
                                }

                            }

                        }
                        else
                        {
                            // Discount after VAT: discount and VAT are both first taken on the
                            // gross amount. When VAT is not included, the discount is put back and
                            // taken on the total with VAT instead.
                            if (!Chk_includedisc.Checked)
                            {
                                // Worked example with price 100, qty 2, 10% each and neither
                                // included: the first step nets 200-20+20=200. The second step
                                // adds the 20 back to get 220, takes 22 as discount and leaves
                                // pay_amt 198, with dis_amt 22 and vat_amt 20.
                                if (ckamt > 0 || vatamt1 > 0)
                                {
                                    LineTotal = (ExpPrice * LineQty) - ckamt + vatamt1;
                                    ExpPrice = ExpPrice - ckamt + vatamt1;
                                }
                            }
                            if (!chk_inclVat.Checked)
                            {

                                if (vatamt1 > 0)
                                {
                                    if (!Chk_includedisc.Checked) LineTotal += ckamt;
                                    ckamt = discount_percent * LineTotal;
                                    LineTotal -= ckamt;
                                    ExpPrice -= ckamt;
                                }

                            }
                        }
                        // The final per-line figures overwrite the gross pay_amt written earlier
                        // in the loop.
                        gidr["dis_amt"] = ckamt;
                        gidr["vat_amt"] = vatamt1;
                        gidr["pay_amt"] = LineTotal;
                        TotalDiscount += ckamt;
                        TotalVat += vatamt1;
                        TotalAmount += LineTotal;
                    }
                }
            }
            catch
            {
            }
            // txt_amount gets the sum of gross lines and Txt_TotalAmt the payable sum, which save
            // later parses as the slip total. In the first worked example they show 200 and 198.
            txt_amount.EditValue = SumLineTotal;
            Txt_TotalAmt.EditValue = TotalAmount;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A branch must be chosen and the quantity must be positive before anything is looked
            // up. The goods must also exist by the trimmed id.
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo kho/quầy"))
                return;
            string found = "";
            string barcode = Txt_GoodsId.Text.Trim();
            // The quantity is read through MatchAbs before the positive check runs on the box.
            double qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0"))  return;
            tblGoods drGoods = BOtblGoods.SelectByID(barcode);
            if (drGoods == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại" ); return;
            }
            string name = drGoods.Full_name;

            string barCode = drGoods.Barcode;
            string unitcode = txt_unit.Text.Trim();
            string unitname = lbl_piceunitname.Text;
            string size = cmb_sizes.Text.ToString();
            double DiscPrcnt = 0;
            double VatPrcnt = 0;
            string s = cControlUI.getcomboboxid(cmb_exp_id);

            double  rtPrice = drGoods.Rtprice;
            // The average import price of the goods at the chosen branch becomes both impprice and
            // expprice of a new line. The export price therefore starts at that cost and can be
            // edited in the price column.
            double ImpPrice = BOtblStockInfo.averimppr(s, barcode);
            string timespan = DateTime.Now.ToLongTimeString().ToString();
            string sizes = cmb_sizes.Text;
            string timeout = "";
            string lonum = "";
            // Expiry data is fetched only when the timeout setting is on; otherwise timeout stays
            // empty.
            if(MyVariable.m_lorvevik_timeout)
              lonum = BOtblStockInfo.GetTimeOut(s, barcode, ref timeout);
            double Amount = 0;
            double stt = 0; string tname = "Table1";
            try
            {
                // A Table1 line with the same goods, unit and sizes gets the new quantity added
                // and its timespan refreshed, and its price and other fields stay as they were.
                // Scanning the same goods twice with quantity 1 leaves one line with quantity 2.
                DataRow[] dr = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"],barcode, unitcode, sizes); 

                if ((dr != null) && (dr.Length > 0))
                {

                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) + qty;
                    dr[0]["timespan"] = timespan;


                }
                else
                {
                    // Otherwise a new row starts with zero discount and VAT percents and zero
                    // amounts. The CalDiscount1 call at the end fills the amounts.
                    DataRow newRow = dataSet1.Tables[tname].NewRow();
                    newRow["goods_id"] = barcode;
                    newRow["full_name"] = name;
                    newRow["packqty"] = drGoods.Packqty;
                    newRow["packunit"] = drGoods.Packunit;
                    newRow["medqty"] = drGoods.Medqty;
                    newRow["medunit"] = drGoods.Medunit;
                    newRow["impprice"] = ImpPrice;
                    newRow["expprice"] = ImpPrice;
  
                    newRow["piceunit"] = unitcode;
                    newRow["piceunit_name"] = unitname;
                    newRow["dis_percent"] = DiscPrcnt ;
                    newRow["amount"] = Amount;
                    newRow["pay_amt"] = Amount;
                    newRow["vat_percent"] = VatPrcnt ;
                    newRow["qty"] = qty;
                    
                    newRow["rtprice"] = rtPrice;
                    newRow["barcode"] = barCode;
                    newRow["timeout"] = timeout;
                    newRow["timespan"] = timespan;
                    newRow["sizes"] = sizes;
                    

                    dataSet1.Tables[tname].Rows.Add(newRow);

                }
            }
            catch (Exception ex)
            {
            }
            // The grid is re-sorted, and focus returns to the goods box with its text selected for
            // the next scan.
            DevUtil.SortGrid(TransDetail);
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            Console.Beep(); 
            // Totals are recalculated whether or not the stock check passes. When it fails, the
            // row stays in the grid.
            BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), barcode , unitcode, qty ,sizes,timeout, false, MyConvert.CVDouble(lbl_ton.Text));
            CalDiscount1(); 

        }

        /// <summary>
        /// Deletes the Table1 row that matches the focused row's goods, unit, sizes and timeout,
        /// and AcceptChanges then removes it from the table at once. If no row matches, indexing
        /// [0] throws and nothing changes.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
               string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOObject.AddGridCheck(dataSet1.Tables["Table1"],goods_id,piceunit,sizes,timeout)[0].Delete(); 
                dataSet1.AcceptChanges();
                CalDiscount1();
               BOObject.Focus(Txt_GoodsId); 
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Lowers the matched row's quantity by 1 only while it is above 1: 3 becomes 2, 1.5
        /// becomes 0.5, and 1 stays 1. Removing a line is left to the delete column. Errors are
        /// shown in a message.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] drl = BOObject.AddGridCheck(dataSet1.Tables["Table1"],
                    goods_id,piceunit,sizes,timeout); 
                if (MyConvert.CVDouble(drl[0]["qty"]) >1)
                {
                    drl[0]["qty"] =  MyConvert.CVDouble(drl[0]["qty"]) - 1;
                } 
                dataSet1.Tables["Table1"].AcceptChanges(); 
                CalDiscount1(); 
                BOObject.Focus(Txt_GoodsId); 
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises the matched row's quantity by 1, recomputes totals, and then checks stock for the
        /// one extra unit with IsExistsQtyAfter. The increase stays whatever that call returns.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] drl = BOObject.AddGridCheck(dataSet1.Tables["Table1"],
                    goods_id, piceunit, sizes, timeout);
                drl[0]["qty"] = MyConvert.CVDouble(drl[0]["qty"])+1;
                dataSet1.Tables["Table1"].AcceptChanges(); 
                CalDiscount1(); 
                       
                BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_exp_id), goods_id, piceunit, 1, sizes, timeout, false);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            BOObject.Focus(Txt_GoodsId); 
        }

        /// <summary>
        /// The F7 key and the save-and-print button print after saving.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
           save(true);
        }

        /// <summary>
        /// Saves the same way as btn_Save_Click but without printing.
        /// </summary>
        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            save(false);
        }
        /// <summary>
        /// Saves the slip in one of two ways. A new slip takes the next number and inserts every
        /// grid row. An edited slip first puts back the stock it took out, sets its old rows aside,
        /// then inserts the grid again under the same number and cancels the old rows. Any step
        /// that fails returns with the form still open.
        /// </summary>
        private void save(bool print)
        {
            bool isSuccess = true;
            // The trial check, a non-empty grid and a chosen branch are all required before the
            // user is asked to confirm.
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo kho/quầy"))  return;
            DialogResult confirm = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Xuất cân đối", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (confirm == DialogResult.No)
                return;
            string imp_id = cControlUI.getcomboboxid(cmb_exp_id);  string imp_name = "";
            // The slip total is parsed back from the text CalDiscount1 last put in Txt_TotalAmt,
            // and the same figure is passed as the amount paid.
            double TotalAmount = MyConvert.CVDouble(Txt_TotalAmt.Text); double Cash = TotalAmount;
            double tStart = 0;
            double tEnd = 0;
            // This local trnum hides the field. In edit mode it equals the number the form was
            // opened with, because the constructor showed that number in Txt_TransNum.
            string trnum = MyConvert.CVString(Txt_TransNum.Text);
            string trancode = "51";
            string trandate = MyConvert.CVDateString(txt_tran_date.EditValue);
            string trantime = MyConvert.CVString(cSystemLib.gettime());
            string exp_id = cControlUI.getcomboboxid(cmb_exp_id);
            string exp_name = cControlUI.getcomboboxName(cmb_exp_id);
            int user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string username = MyConvert.CVString(MyVariable.m_global_username);
            string remark = MyConvert.CVString(Txt_Remark.Text);
            bool isInsert = false;
            if (!isEdit)
            {
                // The number is taken at save time, not the one shown since the form opened, which
                // another slip may have used meanwhile. The "K" number counter is advanced before
                // the rows are inserted, so a failed insert still uses up that number.
                trnum = cStockLib.Gen_TransNum("K");
                cStockLib.UpdTransNum("K");
                // On failure InsTransaction has already shown a message and undone the lines it
                // wrote.
                isInsert = InsTransaction(trnum, trancode, trandate, trantime,
                                        imp_id, exp_id, TotalAmount, Cash,
                                        tStart, tEnd, remark,
                                        user_id, username,
                                        exp_id,
                                        false);
                if (isInsert) { }
                else return;
            }
            else
            {
                if (isEdit == true)
                {
                    // An edit is refused until a remark is entered, and that remark is written on
                    // every rewritten line.
                    if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                    // Stock reduced by the old slip must be restored before its rows are deleted
                    // and rewritten. Otherwise the reinsert would take the same goods out a second
                    // time. The old rows are set aside under a held number meanwhile, so neither a
                    // failed line's clean-up nor a later edit's rollback of this number takes them
                    // back again; if a line fails they come back and take their stock out again.
                    if (!BOtblTransaction.RollBackExpQty(trnum)) return;
                    // For slip number N, the old rows are renamed N~ while the grid is inserted
                    // again as N.
                    string held = trnum + "~";
                    cSystemLib.ExecuteCommand("UPDATE tblTransaction SET trans_num = @held WHERE trans_num = @trans_num", "Lỗi cập nhật giao dịch", "@held", held, "@trans_num", trnum);
                    tEnd = 0; tStart = 0;
                    isInsert = InsTransaction(trnum, trancode, trandate, trantime,
                    imp_id, exp_id, TotalAmount, Cash,
                    tStart, tEnd, remark,
                    user_id, username, exp_id,true);
                    
                    if (isInsert)
                    {
                        // Once every line is written, the held rows are removed through
                        // DeleteOldStkTran, and the change is logged in history with the number
                        // and the paid amount.
                        BOtblTransaction.DeleteOldStkTran(held);
                        BOtblHis.InsUpd("02", "Sửa xuất cân đối", "Số phiếu" + trnum + " / Đã thanh toán " + Cash);
                    }
                    else
                    {
                        // The old rows come back and take their stock out again.
                        BOtblTransaction.PutBackHeldExp(trnum, held);
                        return;
                    }
                }
            }
            // The rest of the method still runs after Close returns. It prints when asked, shows
            // the label list only for new slips with chkLabelPrn checked, and then opens the slip
            // list in parent.
            isOK = true; 
            this.Close();
            if (print)  BOPrint.StoreInvoice("XuatTraNCC",false);
            if (chkLabelPrn.Checked && !isEdit)
            {
                FrmGoodsLabelPrn _frm = new FrmGoodsLabelPrn();
                // All Table1 lines are merged into the label form's data set before it is shown
                // modally.
                _frm.dataSet1.Merge(dataSet1.Tables["Table1"]);
                _frm.ShowDialog();
            }
            cSystemLib.LoadChidForm(new FrmListExportBal(parent), parent);
            
        }
        /// <summary>
        /// Writes one tblTransaction row per Table1 row under _trnum, and after each insert records
        /// the line's converted quantity and pay amount as an export from _expid. Header values
        /// such as voucher, branch, payment method and check boxes are read from the form for every
        /// row. It returns false at the first failure and true when every row is written.
        /// </summary>
        bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time,string _impid, string _expid,
          
            double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,  string _remark,
            int _user_id, string _user_name,string _branch_id, bool isEdit)
        {

            tblTransaction data = null;
            int i = 0;
            // The wait dialog shows a running row count and is closed on every way out of the
            // method.
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm();
            // The number is published in MyVariable.m_trnum before any row is written.
            MyVariable.m_trnum = _trnum;
            FrmUtils frm = new FrmUtils();
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    dlg.Caption = MyVariable.m_waitdlg + " " + i;
                    data = new tblTransaction();
                    data.Tran_date = _tran_date;
                    data.Tran_time = _tran_time;
                    data.Trans_num = _trnum;
                    data.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    data.Sizes = "";
                    // Sizes and timeout are stored only when their settings are on; otherwise they
                    // are written empty.
                    if (MyVariable.m_lorvevik_size)
                        data.Sizes = MyConvert.CVString(dr["sizes"]);
                    data.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    data.Trans_code = _trcode;
                    data.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    data.Invoice = MyConvert.CVString(dr["invoice"]);
                    data.Imp_id = "";
                    data.Exp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_exp_id));
                    data.Imp_name = "";
                    data.Exp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_exp_id));
                    data.Kit_qty = 0;
                    data.Kit_id = "";
                    data.Iskit = false;
                    data.Qty = MyConvert.CVDouble(dr["qty"]);
                    data.Piceunit_name = "";
                    data.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    data.Reqty = 0;
                    data.Packunit = "";
                    data.Packunit_name = "";
                    data.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    data.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    data.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    data.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    data.Amount = MyConvert.CVDouble(dr["amount"]);
                    data.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    data.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    data.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    data.Disqty_amt = 0;
                    data.Discus_amt = 0;
                    data.Disqty_percent = 0;
                    data.Discus_percent = 0;
                    data.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                    data.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    data.Tax_code = "";
                    data.Surplus = 0;
                    // The payment method is the radio group's value, one of its item values TM,
                    // THE or CK.
                    data.Httt = ((rdio_tt.EditValue).ToString()); ;
                    data.Remark = _remark;
                    data.Status = true;
                    data.User_id = _user_id;
                    data.User_name = _user_name;
                    data.Station_id =0;
                    data.Station_name = SystemInformation.ComputerName;
                    data.Fullname = MyConvert.CVString(dr["full_name"]); 
                    data.Phone = "";
                    // Recnum numbers the lines from 1 in Table1 order.
                    data.Recnum = i.ToString();
                    data.Incus_amt = 0;
                    data.Outcus_amt = 0;
                    // Debit and credit carry the whole slip total on every line, not that line's
                    // own amount.
                    data.Debit_amt = _TotalAmt;
                    data.Credit_amt = _pay_cus_amt;
                    data.End_amt = _end_amt;
                    data.Begin_amt = _begin_amt;
                    data.Free = 0;
                    data.Branch_id = _branch_id;
                    data.Timeout = "";
                    data.Ref = "";
                    if (MyVariable.m_lorvevik_timeout)
                        data.Timeout = dr["timeout"].ToString();
                    data.Table_id = "";
                    data.Incl_dis = Chk_includedisc.Checked;
                    data.Incl_vat = chk_inclVat.Checked;
                    data.Ck_afvat = ck_ckafterVat.Checked;
                    // QtyChange converts the quantity for the row's unit. Imppricech then becomes
                    // the line's pay_amt per converted unit, replacing the value set from impprice
                    // above: pay_amt 198 over a converted 2 gives 99.
                    double _qtych = BOObject.QtyChange(dr, data.Piceunit, data.Qty);

                    data.Qtych = _qtych;
                    data.Imppricech = data.Pay_amt / _qtych;
                    
                    bool isIns = BOtblTransaction.Insert(data);
                    
                    // When expiry tracking is on, the timeout variant updates stock for the line.
                    // Otherwise the stock info row is updated through exp_qty and exp_amt.
                    if (isIns)
                    {
                        if (MyVariable.m_lorvevik_timeout)
                            BOtblTransaction.UpdateExpportTimeoutQty(_expid, data.Goods_id, _qtych,"exp_qty" );
                        else
                            BOtblTransaction.UpdateStockinfo(_expid, data.Imp_name, data.Goods_id, data.Sizes, data.Timeout, data.Invoice,
                                "exp_qty", "exp_amt", _qtych, data.Pay_amt, "update stockinfo exp");
                    }
                    else
                    {
                        // The stock taken by lines already written under _trnum is put back, and
                        // those lines are deleted only if that succeeds.
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + data.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                        if (BOtblTransaction.RollBackExpQty(_trnum))
                            BOtblTransaction.DeleteOldStkTran(_trnum);
                        dlg.Close();  
                        return false;
                    }
                }
            }
            catch (Exception ex) { XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message); if (BOtblTransaction.RollBackExpQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum); dlg.Close(); return false; }
            dlg.Close();
            return true;
        }
        
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        private void btn_import_Click(object sender, EventArgs e)
        {

        }

        private void btn_impListGoods_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When the grid has no rows, draws a usage hint centred over the empty area in a grey
        /// system colour.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount == 0)
            {
                System.Drawing.StringFormat f = new System.Drawing.StringFormat();
                f.Alignment = f.LineAlignment = System.Drawing.StringAlignment.Center;
                e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y , e.Bounds.Width, e.Bounds.Height), f);
            }
        }
        /// <summary>
        /// Clearing the value when the list opens means any pick, including the item shown before,
        /// counts as a change.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.EditValue = "";
        }
        /// <summary>
        /// Switches between quantity mode (ImageIndex 0, Txt_Qty and txt_lastimpprice enabled,
        /// white box) and scan mode (ImageIndex 1, both disabled, grey box). In scan mode
        /// goodsEnter adds each found item straight away with quantity 1.
        /// </summary>
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            if (btn_viewBar.ImageIndex == 1)
            {
                Txt_Qty.Enabled = true;
                txt_lastimpprice.Enabled = true;
                btn_viewBar.ImageIndex = 0;
                Txt_Qty.BackColor = System.Drawing.Color.White;
            }
            else
            {
                Txt_Qty.Enabled = false;
                txt_lastimpprice.Enabled = false;
                btn_viewBar.ImageIndex = 1;
                Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Recomputes every line and both totals.
        /// </summary>
        private void Txt_DiscPc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        /// <summary>
        /// Recomputes every line and both totals.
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
        /// Passes the focused row's goods, sizes, unit and timeout to BOtblGoods.ChangeUnit, which
        /// works on dataSet1 directly, and then recomputes totals. Any exception is dropped without
        /// a message.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, goods_id, piceunit, sizes, timeout, "13", false);
                CalDiscount1();
            }
            catch { }
        }

        /// <summary>
        /// Enter in the price box adds the line.
        /// </summary>
        private void txt_lastimpprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the slip list inside parent and leaves this form open.
        /// </summary>
        private void btn_list_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmListExportBal(parent), parent);
        }

       
       
        /// <summary>
        /// Only a size the user picks refreshes lbl_ton, with stock for the goods, branch and that
        /// size. Refilling the list in BindGoods does not refresh it.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmb_sizes.IsEditorActive)
            lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_exp_id), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }

        
    }
}
