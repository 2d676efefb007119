/*
 * Builds a slip of goods that leave a branch's stock for a supplier. The user scans or searches
 * for goods, the form adds lines to dataSet1's Table1 or merges them into existing ones, and
 * CalDiscount1 reprices every line and fills the total boxes after each change. Saving writes one
 * tblTransaction row per line, with its stock update, through InsTransaction. It then writes the
 * supplier account entry through InsTblAcctrans and undoes the lines if that second step fails.
 * When the form is opened with a slip number and the edit flag, the number box's change event
 * loads that slip first, and save rolls the old slip back before writing the new one. The grid,
 * the entry boxes and the totals all share Table1 as their single store of lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace JaldeZa{
  /// <summary>
  /// Form state lives in the fields below and in dataSet1. isOK is what a caller can read
  /// afterwards to learn whether a save finished.
  /// </summary>
  public class FrmExportSupp : XtraForm{
      /// <summary>
      /// Host form. After a save the slip list form is loaded as its child, and btn_list does the
      /// same.
      /// </summary>
      private System.Windows.Forms.Form parent;
      private string sSql = null;
      /// <summary>
      /// Slip number to load when editing. Only the constructor sets it, and the load handler and
      /// nothing else reads it.
      /// </summary>
      private string trnum = string.Empty;
      /// <summary>
      /// Set true only at the end of a save that wrote every line and the account entry, just
      /// before the form closes.
      /// </summary>
      public bool isOK  = false;
      /// <summary>
      /// Picks between the new-slip and edit branches of save and gates the load handler. It is set
      /// before the number box is filled so that the handler already sees it.
      /// </summary>
      private bool isEdit = false;
      private string _cashDefault ="";
      private bool isCash = false;
      #region init
      /// <summary>
      /// Container for designer components, released in Dispose.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Order matters here. isEdit is assigned before Txt_TransNum.Text, and trnum is assigned
      /// before the text in the same statement, because writing the text raises
      /// Txt_TransNum_EditValueChanged, which reads both to load an existing slip.
      /// </summary>
      public FrmExportSupp(string _trnum,bool _isEdit, System.Windows.Forms.Form _parent){
          InitializeComponent();
          cControlUI.FocusedControl(this);
          BOObject.Focus(Txt_GoodsId);
          isEdit = _isEdit;
          parent = _parent;
          DevUtil.GroupPanelText(TransDetail);
          txt_tran_date.EditValue = MyVariable.m_global_cur_date;
          // All lookup setup sits under one catch that discards errors. A failing source leaves
          // the later controls unfilled, but the form still opens.
          try{
              BOtblBranch.AddComboBoxEdit(cmb_exp_id,string.Empty,false,true,MyVariable.m_global_branchID);
              BOtblStore.AddComboBoxEdit(cmb_imp_id,string.Empty,"05",0);
              BOtblGoods.AddSearchLookUpEdit(txt_gs,Txt_GoodsId ,"Tìm theo tên / mã vạch / chọn danh sách -> Enter",string.Empty,string.Empty,Goods_Look_GrdView);

              // Units are merged into Table2, so the designer's id and description columns receive
              // the rows.
              DataSet lset = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
              dataSet1.Merge(lset.Tables["Table2"]);

              BOObject.Visible_Control_Size(cmb_sizes);

              BOObject.Visible_columnSizeTimeout(TransDetail,true,true);
              BOObject.Visible_columnLonum(TransDetail);
              BOObject.Visible_columnUnit(TransDetail);

              BOObject.FormatControlQty(Txt_Qty);
              BOObject.FormatGridQty(TransDetail);
              // The stock remark box is shown only under m_posws_stock, the same flag under which
              // save opens the payment dialog.
              txt_remarkStock.Visible = MyVariable.m_posws_stock;
              BOObject.Visible_columnPrice(TransDetail);
          }catch{}

          // A new slip gets a number with prefix K for display only. Save takes another number at
          // write time.
          if(string.IsNullOrEmpty(_trnum)){Txt_TransNum.Text = cStockLib.Gen_TransNum("K");}else{trnum = _trnum ;Txt_TransNum.Text = _trnum;}
          Txt_Qty.BackColor = Color.WhiteSmoke;
          // The click handler reads ImageIndex 1 as off, so the call below turns quantity entry on
          // with a white box and focuses the goods box.
          btn_viewBar.ImageIndex = 1;
          btn_viewBar_Click(this,new EventArgs());
      }
      private void FrmFromSupp_Load(object sender, EventArgs e){
      }
      /// <summary>
      /// Row handles are zero-based and negative for non-data rows. Data row handle 0 therefore
      /// shows 1, and other rows get no number.
      /// </summary>
      private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
          DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
          if(e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
      }
      private void btn_addnew_Click(object sender, EventArgs e){}
      private void btn_Goods_Edit_Click(object sender, EventArgs e){
          BOtblGoods.EditFast(Txt_GoodsId);  
      }
      /// <summary>
      /// KeyPreview is on, so these keys reach the form before the focused control. F7 saves and
      /// prints, Ctrl+Space clears the goods search and opens its list, and F12 changes the unit of
      /// the focused line.
      /// </summary>
      private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e){
          if(e.KeyCode == Keys.F7){btn_Save.Focus();btn_Save_Click(this,new EventArgs());}
          if(e.KeyCode == Keys.F8){btn_addnew_Click(this,new EventArgs());}
          if(ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space)){txt_gs.EditValue = string.Empty;txt_gs.Text = string.Empty;txt_gs.ShowPopup();}
          if (e.KeyCode == Keys.F12){ChangeUnit();}
          if (e.KeyCode == Keys.F2){btn_addnew_Click(this,new EventArgs());}
      }
      #endregion
      #region Events and Methods
      /// <summary>
      /// Copies the focused grid line into the entry boxes so that Enter on them acts on that goods
      /// item. An empty grid is left alone and read errors are ignored.
      /// </summary>
      private void GrdTran_Click(object sender, EventArgs e){if (TransDetail.RowCount == 0) return;
          try{
              Txt_GoodsId.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
              Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
              cmb_sizes.Text = BOObject.GetRowCellValueString(TransDetail, "sizes");
              txt_unit.Text  = BOObject.GetRowCellValueString(TransDetail,"piceunit");
              lbl_goods_id.Text = Txt_GoodsId.Text;
          }catch(Exception){
          }
      }
      /// <summary>
      /// Wired to both the discount and the VAT inclusion boxes, since either changes how
      /// CalDiscount1 prices each line.
      /// </summary>
      private void Chk_includedisc_CheckedChanged(object sender, EventArgs e){CalDiscount1();}

      /// <summary>
      /// Only an answer of 1 from NewMsgBox closes the form; any other answer keeps it open.
      /// </summary>
      private void btn_thoat_Click(object sender, EventArgs e){
          if(cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?",2) != 1)return;
          this.Close();
      }
      /// <summary>
      /// After a grid edit, a quantity of zero or less is reset to 1 with a warning, and the
      /// handler returns before repricing. Any other change reprices all lines and sends focus back
      /// to the goods box.
      /// </summary>
      private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
          try {
              string gs = BOObject.GetRowCellValueString(TransDetail, "goods_id");
              string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
              double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
              if(qty <= 0){
                  DevExpress.XtraEditors.XtraMessageBox.Show("Số lượng phải > 0");TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);return;
              }
              string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
              CalDiscount1();
              BOObject.Focus(Txt_GoodsId);
          } catch { }
      }
      /// <summary>
      /// Pushes the header discount rate onto every line, then reprices. The wait dialog is closed
      /// even when the loop fails, because the catch is empty and the close follows it.
      /// </summary>
      private void btn_ck_Click(object sender, EventArgs e) {
          DevExpress.Utils.WaitDialogForm fdlg = new DevExpress.Utils.WaitDialogForm();
          fdlg.Caption = "Đang cập nhật dữ liệu ...";
          try {
              foreach (DataRow row in dataSet1.Tables["Table1"].Rows) {
                  row["Dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
              }
              CalDiscount1();
          }catch {
          }
          fdlg.Close();
      }
      /// <summary>
      /// Runs only when editing. It loads the header and lines of the slip by trnum into the grid
      /// and fills the combos. The branch combo takes exp_id and the supplier combo takes imp_id.
      /// </summary>
      private void Txt_TransNum_EditValueChanged(object sender, EventArgs e) {
          try {
              if (!isEdit) return;
              DataTable dt = BOtblTransaction.GetTransInfo(trnum, "");
              if (dt.Rows.Count == 0) {DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);return;}
              DataRow row = dt.Rows[0];
              BOtblBranch.SelectedItem(cmb_exp_id, MyConvert.CVString(row["exp_id"]));
              BOtblStore.SelectedItem(cmb_imp_id, MyConvert.CVString(row["imp_id"]));

              this.Txt_Remark.Text = row["remark"].ToString();
              this.Txt_Voucher.Text = row["voucher"].ToString();
              chk_inclVat.Checked = MyConvert.CVInt32(row["incl_vat"]) == 1;
              Chk_includedisc.Checked = MyConvert.CVInt32(row["incl_dis"]) == 1;
              ck_ckafterVat.Checked = MyConvert.CVInt32(row["ck_afvat"]) == 1;
              txt_tran_date.Text = row["tran_date"].ToString();
              dataSet1.Merge(dt);
              CalDiscount1();
          } catch (Exception ex) {
              DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
          }
      }
      /// <summary>
      /// On Enter, a true result from UpdateQtyGridSale means the grid was handled there, and only
      /// the totals are recomputed. Otherwise the goods are looked up and a line is added through
      /// goodsEnter.
      /// </summary>
      private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {
              if (BOObject.UpdateQtyGridSale(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_exp_id, cmb_sizes, txt_unit, true, MyConvert.CVDouble(lbl_ton.Text))) {CalDiscount1();} else goodsEnter();
          }
      }
      /// <summary>
      /// Adds one line for the goods in Txt_GoodsId. Nothing is added when BindGoods finds no such
      /// goods.
      /// </summary>
      private void goodsEnter() {
          if (!BindGoods()) return;
          // nạp số lượng
          btnAdd_Click(this, new EventArgs());
      }
      /// <summary>
      /// Acts only on a user pick (IsEditorActive) with a non-empty value. The clearing done by
      /// txt_gs_Popup gives an empty value and so adds nothing, and a null EditValue throws on
      /// ToString, which the catch drops.
      /// </summary>
      private void txt_gs_EditValueChanged(object sender, EventArgs e) {
          try {
              if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString())) {
                  Txt_GoodsId.Text = txt_gs.EditValue.ToString() ;goodsEnter();
              }
          } catch { }
      }
      /// <summary>
      /// Looks up the typed key and fills the entry boxes from the record, returning true. On no
      /// match it resets quantity to 1, warns, reselects the goods box and returns false, so
      /// goodsEnter adds nothing.
      /// </summary>
      private bool BindGoods() {
          string exp_id = cControlUI.getcomboboxid(cmb_exp_id);
          string goods_id = Txt_GoodsId.Text.Trim();
          string err = "";string barcode = "";
          DataRow dr = BOtblGoods.GoodsInfo(goods_id,ref err,ref barcode);
          if (dr == null) {
              Txt_Qty.Text = "1";
              DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
              Txt_GoodsId.Focus();Txt_GoodsId.SelectAll();
              return false;
          } else {
              txt_unit.Text = MyConvert.CVString(dr["piceunit"]);
              lbl_piceunitname.Text = MyConvert.CVString(dr["piceunit_name"]);
              txt_lastimpprice.EditValue = MyConvert.CVString(dr["lastimpprice"]);
              Txt_Qty.Text = "1";
              // Whatever key was typed is replaced by the record's goods_id, which is the value
              // btnAdd_Click later looks up by ID.
              Txt_GoodsId.Text = MyConvert.CVString(dr["goods_id"]);
              BotblSizes.AddComboBoxEdit(cmb_sizes, string.Empty, MyConvert.CVString(dr["goods_id"]), err);
              BOObject.NextSizesGoodsKeyDown(cmb_sizes, err);
              // Stock is read for the branch taken at the start of this method. The label's number
              // is later passed to the stock checks when lines are added.
              lbl_ton.Text = cSystemLib.GetExistsByTran(exp_id, Txt_GoodsId.Text.Trim()).ToString();
              return true;
          }
      }
      /// <summary>
      /// Enter adds the line unless NextSizes returns true, in which case the add waits for a later
      /// Enter.
      /// </summary>
      private void Txt_Price_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {
              if (BOObject.NextSizes(cmb_sizes)) return;
              btnAdd_Click(this, new EventArgs());
          }
      }
      private void cmb_sizes_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {btnAdd_Click(this, new EventArgs());}
      }
      private void txt_timeout_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {btnAdd_Click(this, new EventArgs());}
      }
      /// <summary>
      /// Reprices every line of Table1 and refills the four total boxes. Rates are fractions: with
      /// expprice 100, qty 2 and dis_percent 0.1, the discount is 20 and the gross amount 200. A
      /// header rate above zero first overwrites each line's rate, so per-line rates survive only
      /// while the header rate is zero. An error stops the loop silently, and the boxes then show
      /// what was summed up to that point.
      /// </summary>
      public void CalDiscount1() {
          double potal_qty = 0,dis_percent  = 0,_vatpc = 0,_dis_amt = 0,_vat_amt = 0,_amount = 0,_sum_dis = 0,_sum_vat = 0,_sum_payamt = 0;
          double __dis_amount=0,__expprice;
          try{
              if (dataSet1.Tables["Table1"].Rows.Count > 0) {
                  foreach(DataRow row in dataSet1.Tables["Table1"].Rows) {
                      if (MyConvert.CVDouble(Txt_DiscPc.EditValue) > 0) { row["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);}
                      dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                      _vatpc = MyConvert.CVDouble(row["vat_percent"]);
                      __expprice = MyConvert.CVDouble(row["expprice"]);
                      potal_qty = MyConvert.CVDouble(row["qty"]);
                      _dis_amt = dis_percent*__expprice*potal_qty;
                      _vat_amt =_vatpc*__expprice*potal_qty;
                      _amount = __expprice * potal_qty;
                      // __dis_amount collects price times quantity of every line before discount
                      // or VAT, and ends up in txt_amount.
                      __dis_amount +=_amount;
                      row["amount"] = _amount; row["pay_amt"] = _amount;
                      // Discount before VAT. Both inclusion boxes unchecked turn the example into
                      // pay_amt 200 - 20 = 180. The VAT step then adds vat_percent times that
                      // discounted amount, so a VAT rate of 0.1 gives 18 and pay_amt 198.
                      if(!ck_ckafterVat.Checked){
                          if(!Chk_includedisc.Checked){
                              if(_dis_amt>0){_amount = __expprice * potal_qty - _dis_amt;__expprice=__expprice-(dis_percent*__expprice);}
                          }
                          if(!chk_inclVat.Checked){if(_vat_amt>0){_vat_amt  = _vatpc *_amount; _amount = _amount +_vat_amt;__expprice = __expprice+_vat_amt;}}
                      }else{
                          if(!Chk_includedisc.Checked){
                              if(_dis_amt>0 || _vat_amt>0){_amount = __expprice * potal_qty - _dis_amt+_vat_amt;
                              __expprice=__expprice-_dis_amt+_vat_amt;}
                          }
                          if(!chk_inclVat.Checked){if(_vat_amt>0){if(!Chk_includedisc.Checked)_amount = _amount +_dis_amt;_dis_amt  = dis_percent*_amount; _amount = _amount - _dis_amt;__expprice = __expprice-_dis_amt;}}
                      }

                      // Row values are written back even when no branch changed them, so pay_amt
                      // always holds the final _amount. Txt_TotalAmt and txt_pay_ncc both receive
                      // the sum of these.
                      row["dis_amt"] = _dis_amt; row["vat_amt"] = _vat_amt;
                      row["pay_amt"] = _amount;
                      _sum_dis +=_dis_amt;_sum_vat +=_vat_amt;_sum_payamt +=_amount;
                  }
              }
          }catch{}
          // With no lines every box is set to zero.
          this.txt_amount.EditValue = __dis_amount;
          this.Txt_DiscAmt.EditValue = _sum_dis;
          this.txt_pay_ncc.EditValue = _sum_payamt;
          this.Txt_TotalAmt.EditValue = _sum_payamt;
      }
      /// <summary>
      /// Adds the entered quantity of one goods item. The branch and the supplier must both be
      /// chosen, and the quantity must pass CheckNumberTextBox; MatchAbs reads it before that
      /// check. A new line is priced at the branch's average import price for the goods, used as
      /// both import and export price, with VAT rate 0 and the header discount rate.
      /// </summary>
      private void btnAdd_Click(object sender, EventArgs e) {
          if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo kho/quầy")) return;
          if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo nhà cung cấp")) return;
          string goods_id = Txt_GoodsId.Text.Trim();
          double pri_qty = BOObject.MatchAbs(Txt_Qty);
          if(!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;
          tblGoods gsInfo = BOtblGoods.SelectByID(goods_id);
          if (gsInfo == null) {DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");return;}
          lbl_goods_id.Text = gsInfo.Goods_id;
          string exp_id = cControlUI.getcomboboxid(cmb_exp_id);double dis_percent = MyConvert.CVDouble(Txt_DiscPc.EditValue);
          double vat_percent = 0;
          double impprice = BOtblStockInfo.averimppr(exp_id, goods_id);
          string _timespan = DateTime.Now.ToLongTimeString().ToString();
          string sizes = cmb_sizes.Text; string _timeout = "";string _lonum = "";
          // The timeout, with its lot number going into _lonum, is fetched only when
          // m_lorvevik_timeout is on. Otherwise new lines keep an empty timeout.
          if(MyVariable.m_lorvevik_timeout) _timeout = BOtblStockInfo.GetTimeOut(exp_id,goods_id,ref _lonum);
          string tbl = "Table1";
          try {
              // A line that matches goods, unit and size only gains quantity and a new timestamp;
              // its prices and timeout stay as they were. Adding the same item twice with quantity
              // 1 therefore leaves one line with qty 2.
              DataRow[] dts = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"],goods_id,gsInfo.Piceunit,sizes);
              if( dts != null && dts.Length>0 ){
                  dts[0]["qty"] = MyConvert.CVDouble(dts[0]["qty"]) + pri_qty;
                  dts[0]["timespan"] = _timespan;
              }else{
                  DataRow row = dataSet1.Tables[tbl].NewRow();
                  row["goods_id"] = goods_id;row["full_name"] = gsInfo.Full_name;
                  row["packqty"] = gsInfo.Packqty;
                  row["packunit"] = gsInfo.Packunit;
                  row["medqty"] = gsInfo.Medqty;
                  row["medunit"] = gsInfo.Medunit;
                  row["impprice"] = impprice;
                  row["expprice"] = impprice;
                  row["piceunit"] = gsInfo.Piceunit;
                  row["piceunit_name"] = gsInfo.Piceunit_name;
                  row["dis_percent"] = dis_percent;
                  row["amount"] = pri_qty * impprice;
                  row["pay_amt"] = pri_qty * impprice;
                  row["vat_percent"] = vat_percent;
                  row["qty"] = pri_qty;
                  row["rtprice"] = gsInfo.Rtprice;
                  row["barcode"] = gsInfo.Barcode;
                  row["timeout"] = _timeout;
                  row["timespan"] = _timespan;
                  row["sizes"] = sizes;
                  dataSet1.Tables[tbl].Rows.Add(row);
              }
          } catch (Exception) {}
          DevUtil.SortGrid(TransDetail);
          Txt_GoodsId.Focus();Txt_GoodsId.SelectAll();
          CalDiscount1();
          System.Console.Beep();
          // The stock check receives the whole table, the slip number, the branch, the added
          // quantity and the stock label's number as last read.
          BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"],this.Txt_TransNum.Text.Trim(),cControlUI.getcomboboxid(cmb_exp_id), goods_id,gsInfo.Piceunit,pri_qty,sizes, _timeout,false,MyConvert.CVDouble(lbl_ton.Text));
      }

      /// <summary>
      /// Finds the line by goods, unit, size and timeout and deletes the first match. AcceptChanges
      /// makes the deletion final in the table, so the row leaves the grid at once. With no match
      /// the index throws, and the catch ignores it.
      /// </summary>
      private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
          try {
              string gs = BOObject.GetRowCellValueString(TransDetail, "goods_id");
              string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
              string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
              string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
              BOObject.AddGridCheck(dataSet1.Tables["Table1"], gs, _unit,sizes,_timeout)[0].Delete();
              dataSet1.AcceptChanges();
              CalDiscount1();
              BOObject.Focus(Txt_GoodsId); 
          } catch (Exception) { }
      }

      /// <summary>
      /// Lowers the line's quantity by 1 but never below 1. A quantity of 3 becomes 2, while 1
      /// stays 1, and the stock check below still runs with a quantity of 1.
      /// </summary>
      private void btn_ReAddRow_ButtonClick(object sender, ButtonPressedEventArgs e) {
          try {
              string _gs = BOObject.GetRowCellValueString(TransDetail, "goods_id");
              string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
              string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
              string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
              DataRow[] dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _gs, _unit,sizes,_timeout);
              if (MyConvert.CVDouble(dr[0]["qty"]) > 1) {
                  dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) - 1;
              }
              dataSet1.Tables["Table1"].AcceptChanges();
              CalDiscount1();
              BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"],this.Txt_TransNum.Text.Trim(),
                  cControlUI.getcomboboxid(cmb_exp_id),_gs,_unit,1,sizes,_timeout,false);
              BOObject.Focus(Txt_GoodsId);
          } catch (Exception ex) {
              DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
          }
      }

      /// <summary>
      /// Raises the matched line's quantity by 1 with no upper limit, then reprices and runs the
      /// same stock check with a quantity of 1. Focus returns to the goods box even after an error.
      /// </summary>
      private void btn_AddRow_ButtonClick(object sender, ButtonPressedEventArgs e) {
          try {
              string _gs = BOObject.GetRowCellValueString(TransDetail, "goods_id");
              string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
              string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
              string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
              DataRow[] dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _gs, _unit,sizes,_timeout);
              dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) + 1;
              dataSet1.Tables["Table1"].AcceptChanges();
              CalDiscount1();
              BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"],this.Txt_TransNum.Text.Trim(),cControlUI.getcomboboxid(cmb_exp_id),_gs,_unit,1,sizes,_timeout,false);
          } catch (Exception ex) {DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);}
          BOObject.Focus(Txt_GoodsId);
      }
      #endregion
      #region Save
      /// <summary>
      /// F7 and this button save and print; the plain save button skips printing.
      /// </summary>
      private void btn_Save_Click(object sender, EventArgs e) {
          save(true);
      }
      private void btn_SaveNoprint_Click(object sender, EventArgs e){
          save(false);
      }
      /// <summary>
      /// Runs the whole save in order: checks, the optional payment dialog, then the new or edit
      /// branch. Each early return leaves isOK false and the form open.
      /// </summary>
      private void save(bool print){
          if (!cSystemLib.CheckTrial()) return;
          if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
          DialogResult rs;
          rs = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Nhập kho", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          if (rs == DialogResult.No) return;

          string _trnum  =  MyConvert.CVString(Txt_TransNum.Text);
          string _impid = cControlUI.getcomboboxid(cmb_imp_id);
          string _expid = cControlUI.getcomboboxid(cmb_exp_id);
          double _TotalAmt = MyConvert.CVDouble(Txt_TotalAmt.Text);
          double _pay_cus_amt = _TotalAmt; double _begin_amt = 0; double _end_amt = 0;
          // The payment dialog runs only under m_posws_stock. Otherwise the amount paid equals the
          // slip total, and the balances stay 0. Cancelling the dialog stops the save before
          // anything is written.
          if (MyVariable.m_posws_stock) {
              FrmRePayNCC frm = new FrmRePayNCC(_impid, cControlUI.getcomboboxName(cmb_imp_id), _TotalAmt,isEdit,_trnum);
              frm.ShowDialog();
              if (!frm.OK) return;
              _begin_amt = cAccount.EndAmountTraccNCC(_impid);
              _pay_cus_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
              // Example: a balance of 1,000,000, a slip total of 300,000 and 100,000 paid give an
              // ending balance of 800,000.
              _end_amt = _begin_amt - _TotalAmt + _pay_cus_amt;
          }
          // Trans code 11 goes on every line and on the account entry. ChangeUnit passes the same
          // code.
          string _trcode = "11";
          string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
          string _tran_time = MyConvert.CVString(cSystemLib.gettime());
          string _expid1 = cControlUI.getcomboboxid(cmb_exp_id);string _expName = cControlUI.getcomboboxName(cmb_exp_id);
          int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
          string _user_name = MyConvert.CVString(MyVariable.m_global_username);
          string _remark = MyConvert.CVString(Txt_Remark.Text);string _remarkStock = MyConvert.CVString(txt_remarkStock.Text);
          bool _t = false;
          if (!isEdit) {
              // A new slip takes its number here, not from the box, and UpdTransNum is called
              // right after taking it.
              _trnum = cStockLib.Gen_TransNum("K");
              cStockLib.UpdTransNum("K");
              _t = InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _expid1, false);
              // The account entry is written only after every stock line went in. If the lines
              // fail, or the account entry does (what it wrote and the lines are then undone), the
              // method returns before isOK is set, and the form stays open.
              if (_t && !InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt,_remarkStock, _user_id, _user_name, _expid1, _expName)) {BOtblTransaction.UndoSupp(_trnum, true); _t = false;}
              if (!_t) return;
          } else if (isEdit == true) {
              // An edit needs a reason in the remark field. The rollback must succeed before
              // anything old is deleted, so a failed rollback leaves the old slip as it was. The old
              // lines are set aside under a held number meanwhile, so neither a failed line's
              // clean-up nor a later edit's rollback of this number takes them back again.
              if(!BOObject.CheckNullTextBox(Txt_Remark,"Bạn chưa nhập lý do sửa")) return;
              if (!BOtblTransaction.RollBackExpQty(_trnum)) return;
              string _held = _trnum + "~";
              // Every tblTransaction row with the slip number is renamed to the held number in one
              // parameterized statement.
              cSystemLib.ExecuteCommand("UPDATE tblTransaction SET trans_num = @held WHERE trans_num = @trans_num", "Lỗi cập nhật giao dịch", "@held", _held, "@trans_num", _trnum);
              BOtblAccTrans.RollbackStockExpNcc(_trnum);
              cAccount.DeleteOldStkTran(_trnum);
              // On edit the opening balance is read again after the old entry is removed, so the
              // new figures do not count the old slip twice. The supplier balance drops by the
              // slip total and rises by what was paid, as for a new slip.
              _begin_amt = cAccount.EndAmountTraccNCC(_impid);
              _end_amt = _begin_amt - _TotalAmt + _pay_cus_amt;
              _t = InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _expid1, true);
              if (_t && !InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _TotalAmt,_pay_cus_amt, _remarkStock, _user_id, _user_name, _expid1, _expName)) {BOtblTransaction.UndoSupp(_trnum, true); _t = false;}
              // The held rows are deleted, and the edit is logged to history with the slip number
              // and the amount paid, only after the new lines and the account entry are in.
              if (_t) {BOtblTransaction.DeleteOldStkTran(_held);
              BOtblHis.InsUpd("02", "Sửa xuất trả", "Số phiếu" + _trnum + " / Đã thanh toán " + _pay_cus_amt);
              } else {
                  // A line or the account entry failed: the old lines come back, take their stock out
                  // again and write their supplier entry again.
                  DataRow _o = BOtblTransaction.PutBackHeldExp(_trnum, _held).Rows[0];
                  // The rebuilt account entry takes its date, time, ids, debit and credit from the
                  // first held row rather than from the form, so it matches the old slip. Only the
                  // remark comes from the current box.
                  InsTblAcctrans(_trnum, _trcode, MyConvert.CVDateString(_o["tran_date"]), MyConvert.CVString(_o["tran_time"]), MyConvert.CVString(_o["imp_id"]).Trim(), MyConvert.CVString(_o["exp_id"]).Trim(), MyConvert.CVDouble(_o["debit_amt"]), MyConvert.CVDouble(_o["credit_amt"]), _remarkStock, _user_id, _user_name, MyConvert.CVString(_o["exp_id"]).Trim(), MyConvert.CVString(_o["exp_name"]));
                  return;
              }
          }
          // The form closes before printing and before the list form is loaded into the parent.
          isOK = true;
          this.Close();
          if(print) BOPrint.StoreInvoice("XuatTraNCC",false);
          cSystemLib.LoadChidForm(new FrmListExportSupp(parent),parent);
      }

      /// <summary>
      /// Writes one tblTransaction row per grid line and moves that line's quantity out of branch
      /// stock right after its insert. Slip-level amounts (total, paid, opening and ending balance)
      /// are repeated on every row, and Recnum is the 1-based line position. The first failed
      /// insert or any exception rolls back stock, deletes the slip's lines and returns false.
      /// </summary>
      private bool InsTransaction( string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid, double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark, int _user_id, string _user_name, string _branch_id, bool isEdit) {
          var tran = new tblTransaction(); int i = 0;
          DevExpress.Utils.WaitDialogForm fdlg = new DevExpress.Utils.WaitDialogForm();
          MyVariable.m_trnum = _trnum;
          FrmUtils fr = new FrmUtils();
          try {
              foreach (DataRow row in dataSet1.Tables["Table1"].Rows) {
                  i++;
                  fdlg.Caption = MyVariable.m_waitdlg + " " + i;
                  tran = new tblTransaction();
                  tran.Tran_date = _tran_date; tran.Tran_time = _tran_time; tran.Trans_num = _trnum; tran.Goods_id = MyConvert.CVString(row["goods_id"]);
                  // Sizes and timeout are stored only when their feature flags are on; otherwise
                  // they are saved empty.
                  tran.Sizes ="";if(MyVariable.m_lorvevik_size) tran.Sizes = MyConvert.CVString(row["sizes"]);
                  tran.Piceunit = MyConvert.CVString(row["piceunit"]);
                  tran.Trans_code = _trcode; tran.Voucher = MyConvert.CVString(this.Txt_Voucher.Text); tran.Invoice = MyConvert.CVString(row["invoice"]);
                  tran.Exp_id=MyConvert.CVString(cControlUI.getcomboboxid(cmb_exp_id));tran.Imp_id =MyConvert.CVString( cControlUI.getcomboboxid(cmb_imp_id));
                  tran.Exp_name=MyConvert.CVString(cControlUI.getcomboboxName(cmb_exp_id));tran.Imp_name=MyConvert.CVString(cControlUI.getcomboboxName(cmb_imp_id));
                  tran.Kit_qty = 0;
                  tran.Kit_id ="";tran.Iskit = false;
                  tran.Qty = MyConvert.CVDouble(row["qty"]); tran.Piceunit_name = ""; tran.Packqty = MyConvert.CVDouble(row["packqty"]);
                  tran.Reqty = 0; tran.Packunit = "";tran.Packunit_name = "";
                  tran.Impprice = MyConvert.CVDouble(row["impprice"]);tran.Imppricech = MyConvert.CVDouble(row["impprice"]);tran.Expprice = MyConvert.CVDouble(row["expprice"]);
                  tran.Exppricech = MyConvert.CVDouble(row["expprice"]);tran.Amount = MyConvert.CVDouble(row["amount"]);tran.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                  tran.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);tran.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                  tran.Disqty_amt = 0;tran.Discus_amt = 0;tran.Disqty_percent = 0;tran.Discus_percent = 0;
                  tran.Vat_amt = MyConvert.CVDouble(row["vat_amt"]);
                  // The selected value of rdio_tt is stored as Httt on every line.
                  tran.Vat_percent = MyConvert.CVDouble(row["vat_percent"]);tran.Tax_code = ""; tran.Surplus = 0; tran.Httt = rdio_tt.EditValue.ToString();
                  tran.Remark = _remark; tran.Status = true;
                  tran.User_id = _user_id; tran.User_name = _user_name; tran.Station_id = 0; tran.Station_name = SystemInformation.ComputerName;
                  tran.Fullname = MyConvert.CVString(row["full_name"]); tran.Phone = "";tran.Ref = ""; tran.Recnum = i.ToString();
                  tran.Incus_amt = 0; tran.Outcus_amt = 0;
                  tran.Debit_amt = _TotalAmt;
                  tran.Credit_amt = _pay_cus_amt;
                  tran.End_amt = _end_amt;
                  tran.Begin_amt = _begin_amt;
                  tran.Free = 0; tran.Branch_id = _branch_id;
                  tran.Timeout = "";if(MyVariable.m_lorvevik_timeout) tran.Timeout = row["timeout"].ToString();
                  tran.Table_id = "";
                  tran.Incl_dis = Chk_includedisc.Checked;tran.Incl_vat = chk_inclVat.Checked;
                  tran.Ck_afvat = ck_ckafterVat.Checked;

                  // The Imppricech set above is replaced by the paid amount per converted unit:
                  // pay_amt 180 over a converted quantity of 2 gives 90. The stock updates below
                  // use the converted quantity, not qty.
                  double _qtych = BOObject.QtyChange(row,tran.Piceunit, tran.Qty);
                  tran.Qtych = _qtych;tran.Imppricech = tran.Pay_amt / _qtych;

                  bool _b = BOtblTransaction.Insert(tran);
                  if (_b) {
                      // In timeout mode only the quantity is posted. Otherwise the quantity and
                      // the paid amount go into the export columns of the branch's stock row.
                      if (MyVariable.m_lorvevik_timeout) BOtblTransaction.UpdateExpportTimeoutQty(_expid, tran.Goods_id,_qtych, "exp_qty");
                      else BOtblTransaction.UpdateStockinfo(_expid, tran.Exp_name, tran.Goods_id,tran.Sizes, tran.Timeout,tran.Invoice, "exp_qty", "exp_amt",_qtych, tran.Pay_amt, "update stockinfo exp");
                  } else {
                      DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + tran.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                      // The slip's lines are deleted only after the stock rollback reports
                      // success; if it fails, they stay.
                      if (BOtblTransaction.RollBackExpQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                      fdlg.Close();
                      return false;
                  }
              }
          } catch (Exception ex) {DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
              if (BOtblTransaction.RollBackExpQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
              fdlg.Close();
              return false;
          }
          fdlg.Close();
          return true;
      }
      /// <summary>
      /// Writes the supplier account entry and returns the library's result. When neither
      /// m_posws_stock nor m_pos_only_stock is set, nothing is written and true is returned, so
      /// save counts it as success. The supplier is the account id, the branch is both the store
      /// and the counter account, and the slip total goes in with the paid amount beside it.
      /// </summary>
      private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid, double _TotalAmt, double _pay_cus_amt, string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name) {
          if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock) return true;
          var acc = new tblAccTrans();
          acc.Trans_num = _trnum; acc.Stk_trannum = _trnum;
          acc.Tran_date = _tran_date; acc.Trans_code = _trcode; acc.Tran_time = _tran_time; acc.Iscredit = 0;
          acc.Voucher = this.Txt_Voucher.Text; acc.Id = _impid; acc.Store_id = _expid; acc.Corracc_id = _branch_id; acc.Corracc_name = _branch_name;
          acc.Amount = _TotalAmt; acc.Forex_id = ""; acc.Exchange_rate = 0; acc.Fullname = cControlUI.getcomboboxName(cmb_imp_id);
          acc.Cs_idnumber = ""; acc.Address = ""; acc.Phone = "";
          acc.Remark = _remark; acc.User_id = _user_id; acc.User_name = _user_name; acc.Paycus_amt = _pay_cus_amt;
          acc.Branch_id = _branch_id; acc.Khoan_id = ""; acc.Khoan_name = "";
          acc.Status = true;
          return BOtblAccTrans.UpdExpportNcc(acc);
      }
      #endregion
      /// <summary>
      /// Same Enter rule as the price box: the add waits while NextSizes returns true.
      /// </summary>
      private void Txt_Qty_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {
              if (BOObject.NextSizes(cmb_sizes)) return;
              btnAdd_Click(this, new EventArgs());
          }
      }
      private void btn_import_Click(object sender, EventArgs e) {
      }
      private void btn_impListGoods_Click(object sender, EventArgs e) {
      }
      /// <summary>
      /// When the grid has no rows, draws a usage hint centred in the empty area.
      /// </summary>
      private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e) {
          DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
          if (view.RowCount != 0) return; StringFormat drawFormat = new StringFormat();drawFormat.Alignment = StringAlignment.Center; drawFormat.LineAlignment = StringAlignment.Center;
          e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), drawFormat);
      }
      /// <summary>
      /// Opening the list clears the value, so picking the same goods again is still a change and
      /// fires txt_gs_EditValueChanged.
      /// </summary>
      private void txt_gs_Popup(object sender, EventArgs e) {
          txt_gs.EditValue = "";
      }
      /// <summary>
      /// ImageIndex 1 means quantity entry is off. Each click flips it and recolours the box, and
      /// focus always returns to the goods box.
      /// </summary>
      private void btn_viewBar_Click(object sender, EventArgs e) {
          if (btn_viewBar.ImageIndex == 1) {Txt_Qty.Enabled = true;btn_viewBar.ImageIndex = 0; Txt_Qty.BackColor = Color.White;
          } else {  Txt_Qty.Enabled = false; btn_viewBar.ImageIndex = 1;Txt_Qty.BackColor = Color.WhiteSmoke;}
          BOObject.Focus(Txt_GoodsId);
      }
      /// <summary>
      /// Any change to the header discount rate reprices all lines at once, overwriting their own
      /// rates when it is above zero.
      /// </summary>
      private void Txt_DiscPc_EditValueChanged(object sender, EventArgs e) {CalDiscount1();}

      private void txt_vat_pc_EditValueChanged(object sender, EventArgs e) {CalDiscount1();}

      private void btn_RowUnit_ButtonClick(object sender, ButtonPressedEventArgs e) {ChangeUnit();}

      /// <summary>
      /// Changes the unit of the focused line through BOtblGoods.ChangeUnit, matched by goods,
      /// unit, size and timeout, then reprices. Errors are ignored.
      /// </summary>
      private void ChangeUnit() {
          try {
              string goods_id = BOObject.GetRowCellValueString(TransDetail,"goods_id");
              string sizes = BOObject.GetRowCellValueString(TransDetail,"sizes");
              string _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
              string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
              BOtblGoods.ChangeUnit(dataSet1, goods_id,_unit,sizes,_timeout,"11",  false);
              CalDiscount1();
          } catch {}
      }
      /// <summary>
      /// Enter on the price box adds the line directly.
      /// </summary>
      private void txt_lastimpprice_KeyDown(object sender, KeyEventArgs e) {
          if (e.KeyCode == Keys.Return) {
              btnAdd_Click(this, new EventArgs());
          }
      }
      private void btn_list_Click(object sender, EventArgs e){
          cSystemLib.LoadChidForm(new FrmListExportSupp(parent),parent);
      }
      /// <summary>
      /// Refreshes the stock label only for a user pick. The count is for the goods item at the
      /// branch, not for the chosen size.
      /// </summary>
      private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e){
          if (cmb_sizes.IsEditorActive)lbl_ton.Text = cSystemLib.GetExistsByTran(cControlUI.getcomboboxid(cmb_exp_id), Txt_GoodsId.Text.Trim()).ToString();
      }
      #region Designer
      /// <summary>
      /// Releases the designer container before the base form cleans up.
      /// </summary>
      protected override void Dispose(bool disposing) {
          if (disposing && (components != null)) {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      /// <summary>
      /// Designer-built layout. Table1 holds the lines and feeds the grid, and Table2 receives
      /// units. Both inclusion boxes share one change handler, btn_add runs btnAdd_Click, and the
      /// three grid button columns run the add, reduce and delete handlers. The visible export
      /// price column and a hidden price column are both bound to expprice, and Txt_Qty starts
      /// disabled with value 1.
      /// </summary>
      private void InitializeComponent() {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportSupp));
          DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
          this.txt_EditN0 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.txt_EditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.txt_EditP1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
          this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
          this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
          this.Txt_DiscPc = new DevExpress.XtraEditors.TextEdit();
          this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
          this.Txt_Voucher = new DevExpress.XtraEditors.TextEdit();
          this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
          this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
          this.lbl_totalAmt = new DevExpress.XtraEditors.LabelControl();
          this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
          this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
          this.chk_inclVat = new DevExpress.XtraEditors.CheckEdit();
          this.Chk_includedisc = new DevExpress.XtraEditors.CheckEdit();
          this.GrdTran = new DevExpress.XtraGrid.GridControl();
          this.dataSet1 = new System.Data.DataSet();
          this.dataTable1 = new System.Data.DataTable();
          this.goods_id = new System.Data.DataColumn();
          this.dataColumn3 = new System.Data.DataColumn();
          this.dataColumn6 = new System.Data.DataColumn();
          this.dataColumn7 = new System.Data.DataColumn();
          this.dataColumn1 = new System.Data.DataColumn();
          this.dataColumn2 = new System.Data.DataColumn();
          this.dataColumn4 = new System.Data.DataColumn();
          this.dataColumn8 = new System.Data.DataColumn();
          this.dataColumn9 = new System.Data.DataColumn();
          this.dataColumn10 = new System.Data.DataColumn();
          this.dataColumn11 = new System.Data.DataColumn();
          this.dataColumn31 = new System.Data.DataColumn();
          this.dataColumn33 = new System.Data.DataColumn();
          this.dataColumn34 = new System.Data.DataColumn();
          this.dataColumn35 = new System.Data.DataColumn();
          this.dataColumn12 = new System.Data.DataColumn();
          this.dataColumn13 = new System.Data.DataColumn();
          this.dataColumn14 = new System.Data.DataColumn();
          this.dataColumn15 = new System.Data.DataColumn();
          this.dataColumn5 = new System.Data.DataColumn();
          this.dataColumn18 = new System.Data.DataColumn();
          this.dataColumn19 = new System.Data.DataColumn();
          this.dataColumn20 = new System.Data.DataColumn();
          this.dataColumn21 = new System.Data.DataColumn();
          this.dataColumn22 = new System.Data.DataColumn();
          this.dataTable2 = new System.Data.DataTable();
          this.dataColumn16 = new System.Data.DataColumn();
          this.dataColumn17 = new System.Data.DataColumn();
          this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
          this.collastimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
          this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
          this.coldiscount = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.txt_time = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridunit = new DevExpress.XtraGrid.Columns.GridColumn();
          this.btn_RowUnit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
          this.cal_timeout = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
          this.txt_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
          this.cmb_unitRow = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
          this.lockup_edit_goods = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
          this.grid_lockup_goods = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
          this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.cmb_sizes = new DevExpress.XtraEditors.ComboBoxEdit();
          this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
          this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
          this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.txt_unit = new DevExpress.XtraEditors.TextEdit();
          this.ck_ckafterVat = new DevExpress.XtraEditors.CheckEdit();
          this.btn_thoat = new DevExpress.XtraEditors.SimpleButton();
          this.cmb_exp_id = new DevExpress.XtraEditors.ComboBoxEdit();
          this.cmb_imp_id = new DevExpress.XtraEditors.ComboBoxEdit();
          this.txt_pay_ncc = new DevExpress.XtraEditors.TextEdit();
          this.lbl_pay_amt = new DevExpress.XtraEditors.LabelControl();
          this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
          this.txt_tran_date = new DevExpress.XtraEditors.TextEdit();
          this.txt_remarkStock = new DevExpress.XtraEditors.TextEdit();
          this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
          this.btn_SaveNoprint = new DevExpress.XtraEditors.SimpleButton();
          this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
          this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
          this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
          this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
          this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
          this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
          this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
          this.txt_amount = new DevExpress.XtraEditors.TextEdit();
          this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
          this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
          this.btn_viewBar = new DevExpress.XtraEditors.SimpleButton();
          this.imageList1 = new System.Windows.Forms.ImageList(this.components);
          this.lbl_ton = new DevExpress.XtraEditors.LabelControl();
          this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
          this.imgSmall = new System.Windows.Forms.ImageList(this.components);
          this.Txt_Qty = new DevExpress.XtraEditors.TextEdit();
          this.lbl_piceunitname = new DevExpress.XtraEditors.LabelControl();
          this.txt_lastimpprice = new DevExpress.XtraEditors.TextEdit();
          this.btn_list = new DevExpress.XtraEditors.SimpleButton();
          this.btn_add = new DevExpress.XtraEditors.SimpleButton();
          this.lbl_goods_id = new DevExpress.XtraEditors.LabelControl();
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscPc.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Chk_includedisc.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_time)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_date)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_exp_id.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_pay_ncc.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
          this.navBarControl2.SuspendLayout();
          this.navBarGroupControlContainer4.SuspendLayout();
          this.navBarGroupControlContainer5.SuspendLayout();
          this.navBarGroupControlContainer6.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_lastimpprice.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // txt_EditN0
          // 
          this.txt_EditN0.AutoHeight = false;
          this.txt_EditN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.txt_EditN0.DisplayFormat.FormatString = "n0";
          this.txt_EditN0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditN0.EditFormat.FormatString = "n0";
          this.txt_EditN0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditN0.LookAndFeel.SkinName = "Office 2013 Light Gray";
          this.txt_EditN0.Mask.EditMask = "n0";
          this.txt_EditN0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_EditN0.Name = "txt_EditN0";
          // 
          // txt_EditN2
          // 
          this.txt_EditN2.AutoHeight = false;
          this.txt_EditN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.txt_EditN2.DisplayFormat.FormatString = "n2";
          this.txt_EditN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditN2.EditFormat.FormatString = "n2";
          this.txt_EditN2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditN2.Mask.EditMask = "n2";
          this.txt_EditN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_EditN2.Name = "txt_EditN2";
          // 
          // txt_EditP1
          // 
          this.txt_EditP1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
          this.txt_EditP1.Appearance.Options.UseFont = true;
          this.txt_EditP1.AutoHeight = false;
          this.txt_EditP1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.txt_EditP1.DisplayFormat.FormatString = "p1";
          this.txt_EditP1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditP1.EditFormat.FormatString = "p1";
          this.txt_EditP1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_EditP1.Mask.EditMask = "p1";
          this.txt_EditP1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_EditP1.Name = "txt_EditP1";
          // 
          // repositoryItemButtonEdit2
          // 
          this.repositoryItemButtonEdit2.AutoHeight = false;
          this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "n0";
          this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemButtonEdit2.EditFormat.FormatString = "n0";
          this.repositoryItemButtonEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemButtonEdit2.Mask.EditMask = "n0";
          this.repositoryItemButtonEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
          // 
          // repositoryItemTextEdit1
          // 
          this.repositoryItemTextEdit1.AutoHeight = false;
          this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
          this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
          this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemTextEdit1.Mask.EditMask = "p0";
          this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
          this.repositoryItemTextEdit1.NullText = "0";
          // 
          // repositoryItemButtonEdit3
          // 
          this.repositoryItemButtonEdit3.AutoHeight = false;
          this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.repositoryItemButtonEdit3.DisplayFormat.FormatString = "p1";
          this.repositoryItemButtonEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemButtonEdit3.EditFormat.FormatString = "p1";
          this.repositoryItemButtonEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.repositoryItemButtonEdit3.Mask.EditMask = "p1";
          this.repositoryItemButtonEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
          this.repositoryItemButtonEdit3.NullText = "0";
          // 
          // Txt_TransNum
          // 
          this.Txt_TransNum.Enabled = false;
          this.Txt_TransNum.EnterMoveNextControl = true;
          this.Txt_TransNum.Location = new System.Drawing.Point(78, 14);
          this.Txt_TransNum.Name = "Txt_TransNum";
          this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
          this.Txt_TransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
          this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
          this.Txt_TransNum.Properties.MaxLength = 12;
          this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
          this.Txt_TransNum.Size = new System.Drawing.Size(135, 20);
          this.Txt_TransNum.TabIndex = 5;
          this.Txt_TransNum.TabStop = false;
          this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
          this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
          this.Txt_TransNum.EditValueChanged += new System.EventHandler(this.Txt_TransNum_EditValueChanged);
          // 
          // LabelControl9
          // 
          this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.LabelControl9.Location = new System.Drawing.Point(17, 17);
          this.LabelControl9.Name = "LabelControl9";
          this.LabelControl9.Size = new System.Drawing.Size(41, 13);
          this.LabelControl9.TabIndex = 0;
          this.LabelControl9.Text = "Số phiếu";
          // 
          // Txt_DiscPc
          // 
          this.Txt_DiscPc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
          this.Txt_DiscPc.EnterMoveNextControl = true;
          this.Txt_DiscPc.Location = new System.Drawing.Point(88, 47);
          this.Txt_DiscPc.Name = "Txt_DiscPc";
          this.Txt_DiscPc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_DiscPc.Properties.Appearance.Options.UseFont = true;
          this.Txt_DiscPc.Properties.Appearance.Options.UseTextOptions = true;
          this.Txt_DiscPc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.Txt_DiscPc.Properties.DisplayFormat.FormatString = "p1";
          this.Txt_DiscPc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_DiscPc.Properties.EditFormat.FormatString = "p1";
          this.Txt_DiscPc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_DiscPc.Properties.Mask.EditMask = "p1";
          this.Txt_DiscPc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.Txt_DiscPc.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.Txt_DiscPc.Size = new System.Drawing.Size(61, 26);
          this.Txt_DiscPc.TabIndex = 4;
          this.Txt_DiscPc.TabStop = false;
          this.Txt_DiscPc.EditValueChanged += new System.EventHandler(this.Txt_DiscPc_EditValueChanged);
          // 
          // btn_Save
          // 
          this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_Save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btn_Save.Appearance.ForeColor = System.Drawing.Color.White;
          this.btn_Save.Appearance.Options.UseBackColor = true;
          this.btn_Save.Appearance.Options.UseFont = true;
          this.btn_Save.Appearance.Options.UseForeColor = true;
          this.btn_Save.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
          this.btn_Save.AppearanceHovered.Options.UseBackColor = true;
          this.btn_Save.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_Save.AppearancePressed.Options.UseBackColor = true;
          this.btn_Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
          this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
          this.btn_Save.Location = new System.Drawing.Point(818, 489);
          this.btn_Save.Name = "btn_Save";
          this.btn_Save.Size = new System.Drawing.Size(136, 35);
          this.btn_Save.TabIndex = 12;
          this.btn_Save.TabStop = false;
          this.btn_Save.Text = "F7 - &Lưu và in";
          this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
          // 
          // Txt_Voucher
          // 
          this.Txt_Voucher.EnterMoveNextControl = true;
          this.Txt_Voucher.Location = new System.Drawing.Point(78, 41);
          this.Txt_Voucher.Name = "Txt_Voucher";
          this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
          this.Txt_Voucher.Properties.MaxLength = 20;
          this.Txt_Voucher.Size = new System.Drawing.Size(135, 20);
          this.Txt_Voucher.TabIndex = 10;
          this.Txt_Voucher.TabStop = false;
          // 
          // labelControl6
          // 
          this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.labelControl6.Location = new System.Drawing.Point(17, 44);
          this.labelControl6.Name = "labelControl6";
          this.labelControl6.Size = new System.Drawing.Size(43, 13);
          this.labelControl6.TabIndex = 9;
          this.labelControl6.Text = "Số  C. từ";
          // 
          // Txt_TotalAmt
          // 
          this.Txt_TotalAmt.EnterMoveNextControl = true;
          this.Txt_TotalAmt.Location = new System.Drawing.Point(91, 79);
          this.Txt_TotalAmt.Name = "Txt_TotalAmt";
          this.Txt_TotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
          this.Txt_TotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_TotalAmt.Properties.Appearance.Options.UseBackColor = true;
          this.Txt_TotalAmt.Properties.Appearance.Options.UseFont = true;
          this.Txt_TotalAmt.Properties.Appearance.Options.UseTextOptions = true;
          this.Txt_TotalAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.Txt_TotalAmt.Properties.DisplayFormat.FormatString = "n0";
          this.Txt_TotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_TotalAmt.Properties.EditFormat.FormatString = "n0";
          this.Txt_TotalAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_TotalAmt.Properties.Mask.EditMask = "n0";
          this.Txt_TotalAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.Txt_TotalAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.Txt_TotalAmt.Properties.ReadOnly = true;
          this.Txt_TotalAmt.Size = new System.Drawing.Size(173, 30);
          this.Txt_TotalAmt.TabIndex = 48;
          this.Txt_TotalAmt.TabStop = false;
          // 
          // lbl_totalAmt
          // 
          this.lbl_totalAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_totalAmt.Location = new System.Drawing.Point(13, 91);
          this.lbl_totalAmt.Name = "lbl_totalAmt";
          this.lbl_totalAmt.Size = new System.Drawing.Size(73, 16);
          this.lbl_totalAmt.TabIndex = 47;
          this.lbl_totalAmt.Text = "T thanh toán";
          // 
          // Txt_DiscAmt
          // 
          this.Txt_DiscAmt.EnterMoveNextControl = true;
          this.Txt_DiscAmt.Location = new System.Drawing.Point(152, 47);
          this.Txt_DiscAmt.Name = "Txt_DiscAmt";
          this.Txt_DiscAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
          this.Txt_DiscAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_DiscAmt.Properties.Appearance.Options.UseBackColor = true;
          this.Txt_DiscAmt.Properties.Appearance.Options.UseFont = true;
          this.Txt_DiscAmt.Properties.Appearance.Options.UseTextOptions = true;
          this.Txt_DiscAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.Txt_DiscAmt.Properties.DisplayFormat.FormatString = "n0";
          this.Txt_DiscAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_DiscAmt.Properties.EditFormat.FormatString = "n0";
          this.Txt_DiscAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_DiscAmt.Properties.Mask.EditMask = "n0";
          this.Txt_DiscAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.Txt_DiscAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.Txt_DiscAmt.Properties.ReadOnly = true;
          this.Txt_DiscAmt.Size = new System.Drawing.Size(113, 26);
          this.Txt_DiscAmt.TabIndex = 45;
          this.Txt_DiscAmt.TabStop = false;
          // 
          // labelControl10
          // 
          this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.labelControl10.Location = new System.Drawing.Point(8, 54);
          this.labelControl10.Name = "labelControl10";
          this.labelControl10.Size = new System.Drawing.Size(70, 16);
          this.labelControl10.TabIndex = 44;
          this.labelControl10.Text = "T chiết khấu";
          // 
          // chk_inclVat
          // 
          this.chk_inclVat.Location = new System.Drawing.Point(76, 114);
          this.chk_inclVat.Name = "chk_inclVat";
          this.chk_inclVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.chk_inclVat.Properties.Appearance.Options.UseFont = true;
          this.chk_inclVat.Properties.Caption = "Giá bao gồm thuế GTGT";
          this.chk_inclVat.Size = new System.Drawing.Size(137, 19);
          this.chk_inclVat.TabIndex = 12;
          this.chk_inclVat.TabStop = false;
          this.chk_inclVat.Visible = false;
          this.chk_inclVat.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
          // 
          // Chk_includedisc
          // 
          this.Chk_includedisc.Location = new System.Drawing.Point(76, 93);
          this.Chk_includedisc.Name = "Chk_includedisc";
          this.Chk_includedisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Chk_includedisc.Properties.Appearance.Options.UseFont = true;
          this.Chk_includedisc.Properties.Caption = "Giá bao gồm chiết khấu";
          this.Chk_includedisc.Size = new System.Drawing.Size(137, 19);
          this.Chk_includedisc.TabIndex = 16;
          this.Chk_includedisc.TabStop = false;
          this.Chk_includedisc.Visible = false;
          this.Chk_includedisc.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
          // 
          // GrdTran
          // 
          this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.GrdTran.DataMember = "Table1";
          this.GrdTran.DataSource = this.dataSet1;
          this.GrdTran.Font = new System.Drawing.Font("Tahoma", 7F);
          this.GrdTran.Location = new System.Drawing.Point(3, 88);
          this.GrdTran.MainView = this.TransDetail;
          this.GrdTran.Name = "GrdTran";
          this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_AddRow,
            this.btn_ReAddRow,
            this.btn_DelRow,
            this.cal_timeout,
            this.txt_date,
            this.txt_EditP1,
            this.txt_EditN2,
            this.txt_EditN0,
            this.cmb_unitRow,
            this.lockup_edit_goods,
            this.grid_lockup_goods,
            this.txt_time,
            this.btn_RowUnit});
          this.GrdTran.Size = new System.Drawing.Size(805, 401);
          this.GrdTran.TabIndex = 0;
          this.GrdTran.TabStop = false;
          this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
          this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
          // 
          // dataSet1
          // 
          this.dataSet1.DataSetName = "NewDataSet";
          this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
          // 
          // dataTable1
          // 
          this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn31,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn5,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
          this.dataTable1.TableName = "Table1";
          // 
          // goods_id
          // 
          this.goods_id.AllowDBNull = false;
          this.goods_id.ColumnName = "goods_id";
          // 
          // dataColumn3
          // 
          this.dataColumn3.ColumnName = "full_name";
          // 
          // dataColumn6
          // 
          this.dataColumn6.ColumnName = "piceunit";
          // 
          // dataColumn7
          // 
          this.dataColumn7.ColumnName = "impprice";
          this.dataColumn7.DataType = typeof(decimal);
          this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn1
          // 
          this.dataColumn1.ColumnName = "qty";
          this.dataColumn1.DataType = typeof(decimal);
          this.dataColumn1.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn2
          // 
          this.dataColumn2.ColumnName = "amount";
          this.dataColumn2.DataType = typeof(decimal);
          this.dataColumn2.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn4
          // 
          this.dataColumn4.ColumnName = "dis_percent";
          this.dataColumn4.DataType = typeof(decimal);
          this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn8
          // 
          this.dataColumn8.ColumnName = "rtprice";
          this.dataColumn8.DataType = typeof(decimal);
          this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn9
          // 
          this.dataColumn9.ColumnName = "barcode";
          // 
          // dataColumn10
          // 
          this.dataColumn10.ColumnName = "idx";
          this.dataColumn10.DataType = typeof(int);
          this.dataColumn10.DefaultValue = 1;
          // 
          // dataColumn11
          // 
          this.dataColumn11.ColumnName = "timespan";
          // 
          // dataColumn31
          // 
          this.dataColumn31.ColumnName = "vat_percent";
          this.dataColumn31.DataType = typeof(decimal);
          this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn33
          // 
          this.dataColumn33.ColumnName = "dis_amt";
          this.dataColumn33.DataType = typeof(decimal);
          this.dataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn34
          // 
          this.dataColumn34.ColumnName = "vat_amt";
          this.dataColumn34.DataType = typeof(decimal);
          this.dataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn35
          // 
          this.dataColumn35.ColumnName = "pay_amt";
          this.dataColumn35.DataType = typeof(decimal);
          // 
          // dataColumn12
          // 
          this.dataColumn12.ColumnName = "sizes";
          // 
          // dataColumn13
          // 
          this.dataColumn13.ColumnName = "qtych";
          this.dataColumn13.DataType = typeof(decimal);
          this.dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn14
          // 
          this.dataColumn14.ColumnName = "expprice";
          this.dataColumn14.DataType = typeof(decimal);
          this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn15
          // 
          this.dataColumn15.ColumnName = "packqty";
          this.dataColumn15.DataType = typeof(decimal);
          this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn5
          // 
          this.dataColumn5.ColumnName = "timeout";
          this.dataColumn5.DefaultValue = "";
          // 
          // dataColumn18
          // 
          this.dataColumn18.ColumnName = "invoice";
          // 
          // dataColumn19
          // 
          this.dataColumn19.ColumnName = "packunit";
          // 
          // dataColumn20
          // 
          this.dataColumn20.ColumnName = "medunit";
          // 
          // dataColumn21
          // 
          this.dataColumn21.ColumnName = "medqty";
          this.dataColumn21.DataType = typeof(decimal);
          this.dataColumn21.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
          // 
          // dataColumn22
          // 
          this.dataColumn22.ColumnName = "piceunit_name";
          // 
          // dataTable2
          // 
          this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
          this.dataTable2.TableName = "Table2";
          // 
          // dataColumn16
          // 
          this.dataColumn16.ColumnName = "description";
          // 
          // dataColumn17
          // 
          this.dataColumn17.ColumnName = "id";
          // 
          // TransDetail
          // 
          this.TransDetail.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 12F);
          this.TransDetail.Appearance.Empty.Options.UseFont = true;
          this.TransDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
          this.TransDetail.Appearance.FooterPanel.Options.UseFont = true;
          this.TransDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
          this.TransDetail.Appearance.HeaderPanel.Options.UseFont = true;
          this.TransDetail.Appearance.Row.Options.UseFont = true;
          this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.collastimpprice,
            this.colqty,
            this.colamount,
            this.coldiscount,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridunit});
          this.TransDetail.GridControl = this.GrdTran;
          this.TransDetail.IndicatorWidth = 36;
          this.TransDetail.Name = "TransDetail";
          this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
          this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
          this.TransDetail.OptionsView.ShowAutoFilterRow = true;
          this.TransDetail.OptionsView.ShowFooter = true;
          this.TransDetail.OptionsView.ShowGroupPanel = false;
          this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
          this.TransDetail.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.TransDetail_CustomDrawEmptyForeground);
          this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
          // 
          // colgoods_id
          // 
          this.colgoods_id.Caption = "Mã hàng";
          this.colgoods_id.FieldName = "goods_id";
          this.colgoods_id.MinWidth = 60;
          this.colgoods_id.Name = "colgoods_id";
          this.colgoods_id.OptionsColumn.AllowEdit = false;
          this.colgoods_id.Visible = true;
          this.colgoods_id.VisibleIndex = 1;
          this.colgoods_id.Width = 68;
          // 
          // colfull_name
          // 
          this.colfull_name.Caption = "Tên hàng";
          this.colfull_name.FieldName = "full_name";
          this.colfull_name.MinWidth = 110;
          this.colfull_name.Name = "colfull_name";
          this.colfull_name.OptionsColumn.AllowEdit = false;
          this.colfull_name.Visible = true;
          this.colfull_name.VisibleIndex = 2;
          this.colfull_name.Width = 117;
          // 
          // colpiceunit
          // 
          this.colpiceunit.Caption = "Đ.Vị";
          this.colpiceunit.FieldName = "piceunit";
          this.colpiceunit.MinWidth = 50;
          this.colpiceunit.Name = "colpiceunit";
          this.colpiceunit.OptionsColumn.AllowEdit = false;
          this.colpiceunit.Visible = true;
          this.colpiceunit.VisibleIndex = 7;
          this.colpiceunit.Width = 50;
          // 
          // collastimpprice
          // 
          this.collastimpprice.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
          this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
          this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
          this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
          this.collastimpprice.AppearanceCell.Options.UseFont = true;
          this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
          this.collastimpprice.Caption = "Giá xuất";
          this.collastimpprice.ColumnEdit = this.txt_EditN0;
          this.collastimpprice.DisplayFormat.FormatString = "n0";
          this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.collastimpprice.FieldName = "expprice";
          this.collastimpprice.MinWidth = 60;
          this.collastimpprice.Name = "collastimpprice";
          this.collastimpprice.Visible = true;
          this.collastimpprice.VisibleIndex = 11;
          this.collastimpprice.Width = 60;
          // 
          // colqty
          // 
          this.colqty.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
          this.colqty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
          this.colqty.AppearanceCell.ForeColor = System.Drawing.Color.Maroon;
          this.colqty.AppearanceCell.Options.UseBackColor = true;
          this.colqty.AppearanceCell.Options.UseFont = true;
          this.colqty.AppearanceCell.Options.UseForeColor = true;
          this.colqty.Caption = "S.Lượng";
          this.colqty.ColumnEdit = this.txt_EditN2;
          this.colqty.DisplayFormat.FormatString = "n2";
          this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.colqty.FieldName = "qty";
          this.colqty.MinWidth = 60;
          this.colqty.Name = "colqty";
          this.colqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n2}")});
          this.colqty.Visible = true;
          this.colqty.VisibleIndex = 9;
          this.colqty.Width = 60;
          // 
          // colamount
          // 
          this.colamount.Caption = "Thanh toán";
          this.colamount.DisplayFormat.FormatString = "n0";
          this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.colamount.FieldName = "pay_amt";
          this.colamount.MinWidth = 70;
          this.colamount.Name = "colamount";
          this.colamount.OptionsColumn.AllowEdit = false;
          this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n0}")});
          this.colamount.Visible = true;
          this.colamount.VisibleIndex = 13;
          this.colamount.Width = 86;
          // 
          // coldiscount
          // 
          this.coldiscount.Caption = "CK";
          this.coldiscount.DisplayFormat.FormatString = "n0";
          this.coldiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.coldiscount.FieldName = "dis_amt";
          this.coldiscount.MinWidth = 40;
          this.coldiscount.Name = "coldiscount";
          this.coldiscount.OptionsColumn.AllowEdit = false;
          this.coldiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", "{0:n0}")});
          this.coldiscount.Width = 55;
          // 
          // gridColumn1
          // 
          this.gridColumn1.Caption = "timespan";
          this.gridColumn1.FieldName = "timespan";
          this.gridColumn1.Name = "gridColumn1";
          this.gridColumn1.OptionsColumn.AllowEdit = false;
          // 
          // gridColumn6
          // 
          this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
          this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
          this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
          this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
          this.gridColumn6.Caption = "% Vat";
          this.gridColumn6.ColumnEdit = this.txt_EditP1;
          this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
          this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.gridColumn6.FieldName = "vat_percent";
          this.gridColumn6.MinWidth = 50;
          this.gridColumn6.Name = "gridColumn6";
          this.gridColumn6.Width = 50;
          // 
          // gridColumn7
          // 
          this.gridColumn7.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
          this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
          this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
          this.gridColumn7.AppearanceCell.Options.UseFont = true;
          this.gridColumn7.Caption = "%CK";
          this.gridColumn7.ColumnEdit = this.txt_EditP1;
          this.gridColumn7.DisplayFormat.FormatString = "p1";
          this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.gridColumn7.FieldName = "dis_percent";
          this.gridColumn7.MinWidth = 50;
          this.gridColumn7.Name = "gridColumn7";
          this.gridColumn7.Visible = true;
          this.gridColumn7.VisibleIndex = 12;
          this.gridColumn7.Width = 62;
          // 
          // gridColumn4
          // 
          this.gridColumn4.Name = "gridColumn4";
          // 
          // gridColumn8
          // 
          this.gridColumn8.Name = "gridColumn8";
          // 
          // gridColumn9
          // 
          this.gridColumn9.Name = "gridColumn9";
          // 
          // gridColumn2
          // 
          this.gridColumn2.Caption = " +";
          this.gridColumn2.ColumnEdit = this.btn_AddRow;
          this.gridColumn2.MaxWidth = 22;
          this.gridColumn2.MinWidth = 22;
          this.gridColumn2.Name = "gridColumn2";
          this.gridColumn2.Visible = true;
          this.gridColumn2.VisibleIndex = 8;
          this.gridColumn2.Width = 22;
          // 
          // btn_AddRow
          // 
          this.btn_AddRow.AutoHeight = false;
          this.btn_AddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
          this.btn_AddRow.Name = "btn_AddRow";
          this.btn_AddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          this.btn_AddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRow_ButtonClick);
          // 
          // gridColumn3
          // 
          this.gridColumn3.Caption = " - ";
          this.gridColumn3.ColumnEdit = this.btn_ReAddRow;
          this.gridColumn3.MaxWidth = 22;
          this.gridColumn3.MinWidth = 22;
          this.gridColumn3.Name = "gridColumn3";
          this.gridColumn3.Visible = true;
          this.gridColumn3.VisibleIndex = 10;
          this.gridColumn3.Width = 22;
          // 
          // btn_ReAddRow
          // 
          this.btn_ReAddRow.AutoHeight = false;
          this.btn_ReAddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
          this.btn_ReAddRow.Name = "btn_ReAddRow";
          this.btn_ReAddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          this.btn_ReAddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_ReAddRow_ButtonClick);
          // 
          // gridColumn5
          // 
          this.gridColumn5.Caption = "Xóa";
          this.gridColumn5.ColumnEdit = this.btn_DelRow;
          this.gridColumn5.MaxWidth = 30;
          this.gridColumn5.MinWidth = 30;
          this.gridColumn5.Name = "gridColumn5";
          this.gridColumn5.Visible = true;
          this.gridColumn5.VisibleIndex = 0;
          this.gridColumn5.Width = 30;
          // 
          // btn_DelRow
          // 
          this.btn_DelRow.AutoHeight = false;
          this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btn_DelRow.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
          this.btn_DelRow.Name = "btn_DelRow";
          this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          this.btn_DelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_delRow_ButtonClick);
          // 
          // gridColumn10
          // 
          this.gridColumn10.Caption = "Hạn dùng";
          this.gridColumn10.ColumnEdit = this.txt_time;
          this.gridColumn10.FieldName = "timeout";
          this.gridColumn10.MaxWidth = 80;
          this.gridColumn10.MinWidth = 90;
          this.gridColumn10.Name = "gridColumn10";
          this.gridColumn10.Visible = true;
          this.gridColumn10.VisibleIndex = 4;
          this.gridColumn10.Width = 90;
          // 
          // txt_time
          // 
          this.txt_time.AutoHeight = false;
          this.txt_time.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.txt_time.DisplayFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
          this.txt_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
          this.txt_time.EditFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
          this.txt_time.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
          this.txt_time.Mask.EditMask = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
          this.txt_time.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
          this.txt_time.Name = "txt_time";
          // 
          // gridColumn11
          // 
          this.gridColumn11.Caption = "Size/color";
          this.gridColumn11.FieldName = "sizes";
          this.gridColumn11.MinWidth = 50;
          this.gridColumn11.Name = "gridColumn11";
          this.gridColumn11.OptionsColumn.AllowEdit = false;
          this.gridColumn11.Visible = true;
          this.gridColumn11.VisibleIndex = 3;
          this.gridColumn11.Width = 50;
          // 
          // gridColumn12
          // 
          this.gridColumn12.Caption = "Số lô";
          this.gridColumn12.FieldName = "invoice";
          this.gridColumn12.MinWidth = 40;
          this.gridColumn12.Name = "gridColumn12";
          this.gridColumn12.Visible = true;
          this.gridColumn12.VisibleIndex = 5;
          this.gridColumn12.Width = 48;
          // 
          // gridColumn13
          // 
          this.gridColumn13.Caption = "Giá bán";
          this.gridColumn13.DisplayFormat.FormatString = "n0";
          this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.gridColumn13.FieldName = "expprice";
          this.gridColumn13.Name = "gridColumn13";
          // 
          // gridunit
          // 
          this.gridunit.Caption = "F12";
          this.gridunit.ColumnEdit = this.btn_RowUnit;
          this.gridunit.FieldName = "unit";
          this.gridunit.MaxWidth = 30;
          this.gridunit.MinWidth = 30;
          this.gridunit.Name = "gridunit";
          this.gridunit.ToolTip = "Chọn đơn vị nhập";
          this.gridunit.Visible = true;
          this.gridunit.VisibleIndex = 6;
          this.gridunit.Width = 30;
          // 
          // btn_RowUnit
          // 
          this.btn_RowUnit.AutoHeight = false;
          this.btn_RowUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
          this.btn_RowUnit.Name = "btn_RowUnit";
          this.btn_RowUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          this.btn_RowUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RowUnit_ButtonClick);
          // 
          // cal_timeout
          // 
          this.cal_timeout.AutoHeight = false;
          this.cal_timeout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cal_timeout.DisplayFormat.FormatString = "dd/MM/yyyy";
          this.cal_timeout.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.cal_timeout.EditFormat.FormatString = "dd/MM/yyyy";
          this.cal_timeout.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.cal_timeout.Mask.EditMask = "dd/MM/yyyy";
          this.cal_timeout.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
          this.cal_timeout.Name = "cal_timeout";
          // 
          // txt_date
          // 
          this.txt_date.AutoHeight = false;
          this.txt_date.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.txt_date.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.txt_date.DisplayFormat.FormatString = "dd/MM/yyyy";
          this.txt_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.txt_date.EditFormat.FormatString = "dd/MM/yyyy";
          this.txt_date.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.txt_date.Mask.EditMask = "dd/MM/yyyy";
          this.txt_date.Name = "txt_date";
          // 
          // cmb_unitRow
          // 
          this.cmb_unitRow.AutoHeight = false;
          this.cmb_unitRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cmb_unitRow.Name = "cmb_unitRow";
          // 
          // lockup_edit_goods
          // 
          this.lockup_edit_goods.AutoHeight = false;
          this.lockup_edit_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.lockup_edit_goods.Name = "lockup_edit_goods";
          // 
          // grid_lockup_goods
          // 
          this.grid_lockup_goods.AutoHeight = false;
          this.grid_lockup_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.grid_lockup_goods.Name = "grid_lockup_goods";
          this.grid_lockup_goods.View = this.repositoryItemGridLookUpEdit1View;
          // 
          // repositoryItemGridLookUpEdit1View
          // 
          this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
          this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
          this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
          this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
          // 
          // cmb_sizes
          // 
          this.cmb_sizes.Location = new System.Drawing.Point(284, 50);
          this.cmb_sizes.Name = "cmb_sizes";
          this.cmb_sizes.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
          this.cmb_sizes.Properties.Appearance.Options.UseFont = true;
          this.cmb_sizes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cmb_sizes.Properties.AppearanceDropDown.Options.UseFont = true;
          this.cmb_sizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cmb_sizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          this.cmb_sizes.Size = new System.Drawing.Size(149, 30);
          this.cmb_sizes.TabIndex = 8;
          this.cmb_sizes.SelectedIndexChanged += new System.EventHandler(this.cmb_sizes_SelectedIndexChanged);
          this.cmb_sizes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sizes_KeyDown);
          // 
          // Txt_GoodsId
          // 
          this.Txt_GoodsId.Location = new System.Drawing.Point(7, 12);
          this.Txt_GoodsId.Name = "Txt_GoodsId";
          this.Txt_GoodsId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
          this.Txt_GoodsId.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_GoodsId.Properties.Appearance.Options.UseBackColor = true;
          this.Txt_GoodsId.Properties.Appearance.Options.UseFont = true;
          this.Txt_GoodsId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.Txt_GoodsId.Properties.MaxLength = 20;
          this.Txt_GoodsId.Properties.NullValuePrompt = "Tìm mặt hàng theo mã / tên / mã vạch/ -> enter";
          this.Txt_GoodsId.Properties.NullValuePromptShowForEmptyValue = true;
          this.Txt_GoodsId.Size = new System.Drawing.Size(508, 32);
          this.Txt_GoodsId.TabIndex = 1;
          this.Txt_GoodsId.ToolTip = "Tìm mã hàng theo mã vạch/tên  hàng - > enter";
          this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
          // 
          // txt_gs
          // 
          this.txt_gs.Location = new System.Drawing.Point(4, 11);
          this.txt_gs.Name = "txt_gs";
          this.txt_gs.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
          this.txt_gs.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txt_gs.Properties.Appearance.Options.UseBackColor = true;
          this.txt_gs.Properties.Appearance.Options.UseFont = true;
          this.txt_gs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
          this.txt_gs.Properties.NullText = "";
          this.txt_gs.Properties.NullValuePrompt = "Click vào đây chọn đơn vị";
          this.txt_gs.Properties.NullValuePromptShowForEmptyValue = true;
          this.txt_gs.Properties.View = this.Goods_Look_GrdView;
          this.txt_gs.Size = new System.Drawing.Size(528, 34);
          this.txt_gs.TabIndex = 2;
          this.txt_gs.TabStop = false;
          this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng theo bất kỳ ký tự nào";
          this.txt_gs.Popup += new System.EventHandler(this.txt_gs_Popup);
          this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
          // 
          // Goods_Look_GrdView
          // 
          this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19});
          this.Goods_Look_GrdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
          this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
          this.Goods_Look_GrdView.OptionsSelection.EnableAppearanceFocusedCell = false;
          this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
          // 
          // gridColumn14
          // 
          this.gridColumn14.Caption = "Mã hàng";
          this.gridColumn14.FieldName = "goods_id";
          this.gridColumn14.Name = "gridColumn14";
          this.gridColumn14.Visible = true;
          this.gridColumn14.VisibleIndex = 0;
          // 
          // gridColumn15
          // 
          this.gridColumn15.Caption = "Mã vạch";
          this.gridColumn15.FieldName = "barcode";
          this.gridColumn15.Name = "gridColumn15";
          this.gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
          this.gridColumn15.Visible = true;
          this.gridColumn15.VisibleIndex = 1;
          // 
          // gridColumn16
          // 
          this.gridColumn16.Caption = "Tên hàng";
          this.gridColumn16.FieldName = "full_name";
          this.gridColumn16.Name = "gridColumn16";
          this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
          this.gridColumn16.Visible = true;
          this.gridColumn16.VisibleIndex = 2;
          // 
          // gridColumn17
          // 
          this.gridColumn17.Caption = "Giá bán";
          this.gridColumn17.DisplayFormat.FormatString = "n0";
          this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.gridColumn17.FieldName = "rtprice";
          this.gridColumn17.Name = "gridColumn17";
          this.gridColumn17.Visible = true;
          this.gridColumn17.VisibleIndex = 3;
          // 
          // gridColumn19
          // 
          this.gridColumn19.Caption = "Tồn";
          this.gridColumn19.FieldName = "end_qty";
          this.gridColumn19.Name = "gridColumn19";
          // 
          // txt_unit
          // 
          this.txt_unit.Enabled = false;
          this.txt_unit.Location = new System.Drawing.Point(194, 50);
          this.txt_unit.Name = "txt_unit";
          this.txt_unit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
          this.txt_unit.Properties.Appearance.Options.UseFont = true;
          this.txt_unit.Size = new System.Drawing.Size(86, 30);
          this.txt_unit.TabIndex = 8;
          // 
          // ck_ckafterVat
          // 
          this.ck_ckafterVat.Location = new System.Drawing.Point(912, 46);
          this.ck_ckafterVat.Name = "ck_ckafterVat";
          this.ck_ckafterVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ck_ckafterVat.Properties.Appearance.Options.UseFont = true;
          this.ck_ckafterVat.Properties.Caption = "Chiết khấu sau thuế";
          this.ck_ckafterVat.Size = new System.Drawing.Size(134, 19);
          this.ck_ckafterVat.TabIndex = 486;
          this.ck_ckafterVat.TabStop = false;
          this.ck_ckafterVat.Visible = false;
          // 
          // btn_thoat
          // 
          this.btn_thoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_thoat.Appearance.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_thoat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btn_thoat.Appearance.ForeColor = System.Drawing.Color.White;
          this.btn_thoat.Appearance.Options.UseBackColor = true;
          this.btn_thoat.Appearance.Options.UseFont = true;
          this.btn_thoat.Appearance.Options.UseForeColor = true;
          this.btn_thoat.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
          this.btn_thoat.AppearanceHovered.Options.UseBackColor = true;
          this.btn_thoat.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_thoat.AppearancePressed.Options.UseBackColor = true;
          this.btn_thoat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
          this.btn_thoat.Image = ((System.Drawing.Image)(resources.GetObject("btn_thoat.Image")));
          this.btn_thoat.ImageIndex = 0;
          this.btn_thoat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
          this.btn_thoat.Location = new System.Drawing.Point(1029, 489);
          this.btn_thoat.Name = "btn_thoat";
          this.btn_thoat.Size = new System.Drawing.Size(67, 35);
          this.btn_thoat.TabIndex = 14;
          this.btn_thoat.Text = "Đóng";
          this.btn_thoat.ToolTip = "Đóng Form";
          this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
          // 
          // cmb_exp_id
          // 
          this.cmb_exp_id.EnterMoveNextControl = true;
          this.cmb_exp_id.Location = new System.Drawing.Point(24, 8);
          this.cmb_exp_id.Name = "cmb_exp_id";
          this.cmb_exp_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cmb_exp_id.Properties.Appearance.Options.UseFont = true;
          this.cmb_exp_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cmb_exp_id.Properties.AppearanceDropDown.Options.UseFont = true;
          this.cmb_exp_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cmb_exp_id.Properties.NullValuePrompt = "Chưa đăng ký kho/quầy";
          this.cmb_exp_id.Properties.NullValuePromptShowForEmptyValue = true;
          this.cmb_exp_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          this.cmb_exp_id.Size = new System.Drawing.Size(214, 20);
          this.cmb_exp_id.TabIndex = 504;
          this.cmb_exp_id.TabStop = false;
          // 
          // cmb_imp_id
          // 
          this.cmb_imp_id.EnterMoveNextControl = true;
          this.cmb_imp_id.Location = new System.Drawing.Point(24, 36);
          this.cmb_imp_id.Name = "cmb_imp_id";
          this.cmb_imp_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cmb_imp_id.Properties.Appearance.Options.UseFont = true;
          this.cmb_imp_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.cmb_imp_id.Properties.AppearanceDropDown.Options.UseFont = true;
          this.cmb_imp_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.cmb_imp_id.Properties.NullValuePrompt = "Chưa đăng ký nhà CC";
          this.cmb_imp_id.Properties.NullValuePromptShowForEmptyValue = true;
          this.cmb_imp_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          this.cmb_imp_id.Size = new System.Drawing.Size(214, 20);
          this.cmb_imp_id.TabIndex = 505;
          this.cmb_imp_id.TabStop = false;
          // 
          // txt_pay_ncc
          // 
          this.txt_pay_ncc.EnterMoveNextControl = true;
          this.txt_pay_ncc.Location = new System.Drawing.Point(92, 116);
          this.txt_pay_ncc.Name = "txt_pay_ncc";
          this.txt_pay_ncc.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
          this.txt_pay_ncc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txt_pay_ncc.Properties.Appearance.Options.UseBackColor = true;
          this.txt_pay_ncc.Properties.Appearance.Options.UseFont = true;
          this.txt_pay_ncc.Properties.Appearance.Options.UseTextOptions = true;
          this.txt_pay_ncc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.txt_pay_ncc.Properties.DisplayFormat.FormatString = "n0";
          this.txt_pay_ncc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_pay_ncc.Properties.EditFormat.FormatString = "n0";
          this.txt_pay_ncc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_pay_ncc.Properties.Mask.EditMask = "n0";
          this.txt_pay_ncc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_pay_ncc.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.txt_pay_ncc.Size = new System.Drawing.Size(173, 30);
          this.txt_pay_ncc.TabIndex = 512;
          this.txt_pay_ncc.TabStop = false;
          // 
          // lbl_pay_amt
          // 
          this.lbl_pay_amt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_pay_amt.Location = new System.Drawing.Point(8, 125);
          this.lbl_pay_amt.Name = "lbl_pay_amt";
          this.lbl_pay_amt.Size = new System.Drawing.Size(81, 16);
          this.lbl_pay_amt.TabIndex = 511;
          this.lbl_pay_amt.Text = "Đã thanh toán";
          // 
          // labelControl12
          // 
          this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.labelControl12.Location = new System.Drawing.Point(17, 70);
          this.labelControl12.Name = "labelControl12";
          this.labelControl12.Size = new System.Drawing.Size(50, 13);
          this.labelControl12.TabIndex = 517;
          this.labelControl12.Text = "Ngày xuất";
          // 
          // txt_tran_date
          // 
          this.txt_tran_date.EditValue = "";
          this.txt_tran_date.Location = new System.Drawing.Point(78, 67);
          this.txt_tran_date.Name = "txt_tran_date";
          this.txt_tran_date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txt_tran_date.Properties.Appearance.Options.UseFont = true;
          this.txt_tran_date.Properties.Appearance.Options.UseTextOptions = true;
          this.txt_tran_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.txt_tran_date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
          this.txt_tran_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.txt_tran_date.Properties.EditFormat.FormatString = "dd/MM/yyyy";
          this.txt_tran_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
          this.txt_tran_date.Properties.Mask.EditMask = "dd/MM/yyyy";
          this.txt_tran_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
          this.txt_tran_date.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.txt_tran_date.Size = new System.Drawing.Size(135, 20);
          this.txt_tran_date.TabIndex = 516;
          // 
          // txt_remarkStock
          // 
          this.txt_remarkStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.txt_remarkStock.EnterMoveNextControl = true;
          this.txt_remarkStock.Location = new System.Drawing.Point(449, 497);
          this.txt_remarkStock.Name = "txt_remarkStock";
          this.txt_remarkStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txt_remarkStock.Properties.Appearance.Options.UseFont = true;
          this.txt_remarkStock.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.txt_remarkStock.Properties.NullValuePrompt = "Ghi chú công nợ";
          this.txt_remarkStock.Properties.NullValuePromptShowForEmptyValue = true;
          this.txt_remarkStock.Size = new System.Drawing.Size(293, 20);
          this.txt_remarkStock.TabIndex = 15;
          this.txt_remarkStock.TabStop = false;
          // 
          // Txt_Remark
          // 
          this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.Txt_Remark.EnterMoveNextControl = true;
          this.Txt_Remark.Location = new System.Drawing.Point(3, 497);
          this.Txt_Remark.Name = "Txt_Remark";
          this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
          this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.Txt_Remark.Properties.NullValuePrompt = "Ghi chú phiếu xuất";
          this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
          this.Txt_Remark.Size = new System.Drawing.Size(440, 20);
          this.Txt_Remark.TabIndex = 16;
          this.Txt_Remark.TabStop = false;
          // 
          // btn_SaveNoprint
          // 
          this.btn_SaveNoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_SaveNoprint.Appearance.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_SaveNoprint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.btn_SaveNoprint.Appearance.ForeColor = System.Drawing.Color.White;
          this.btn_SaveNoprint.Appearance.Options.UseBackColor = true;
          this.btn_SaveNoprint.Appearance.Options.UseFont = true;
          this.btn_SaveNoprint.Appearance.Options.UseForeColor = true;
          this.btn_SaveNoprint.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
          this.btn_SaveNoprint.AppearanceHovered.Options.UseBackColor = true;
          this.btn_SaveNoprint.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
          this.btn_SaveNoprint.AppearancePressed.Options.UseBackColor = true;
          this.btn_SaveNoprint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
          this.btn_SaveNoprint.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
          this.btn_SaveNoprint.Location = new System.Drawing.Point(959, 489);
          this.btn_SaveNoprint.Name = "btn_SaveNoprint";
          this.btn_SaveNoprint.Size = new System.Drawing.Size(66, 35);
          this.btn_SaveNoprint.TabIndex = 13;
          this.btn_SaveNoprint.TabStop = false;
          this.btn_SaveNoprint.Text = "Lưu";
          this.btn_SaveNoprint.Click += new System.EventHandler(this.btn_SaveNoprint_Click);
          // 
          // navBarControl2
          // 
          this.navBarControl2.ActiveGroup = this.navBarGroup4;
          this.navBarControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.navBarControl2.BackColor = System.Drawing.Color.White;
          this.navBarControl2.Controls.Add(this.navBarGroupControlContainer4);
          this.navBarControl2.Controls.Add(this.navBarGroupControlContainer5);
          this.navBarControl2.Controls.Add(this.navBarGroupControlContainer6);
          this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6});
          this.navBarControl2.Location = new System.Drawing.Point(818, 34);
          this.navBarControl2.Name = "navBarControl2";
          this.navBarControl2.OptionsNavPane.ExpandedWidth = 279;
          this.navBarControl2.Size = new System.Drawing.Size(279, 455);
          this.navBarControl2.StoreDefaultPaintStyleName = true;
          this.navBarControl2.TabIndex = 11;
          // 
          // navBarGroup4
          // 
          this.navBarGroup4.Appearance.Font = new System.Drawing.Font("Arial", 9F);
          this.navBarGroup4.Appearance.Options.UseFont = true;
          this.navBarGroup4.Caption = "Thông tin phiếu nhập";
          this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
          this.navBarGroup4.Expanded = true;
          this.navBarGroup4.GroupClientHeight = 142;
          this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
          this.navBarGroup4.ImageUri.Uri = "Preview";
          this.navBarGroup4.Name = "navBarGroup4";
          this.navBarGroup4.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.SmallImage")));
          // 
          // navBarGroupControlContainer4
          // 
          this.navBarGroupControlContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
          this.navBarGroupControlContainer4.Appearance.Options.UseBackColor = true;
          this.navBarGroupControlContainer4.Controls.Add(this.Txt_TransNum);
          this.navBarGroupControlContainer4.Controls.Add(this.labelControl12);
          this.navBarGroupControlContainer4.Controls.Add(this.txt_tran_date);
          this.navBarGroupControlContainer4.Controls.Add(this.chk_inclVat);
          this.navBarGroupControlContainer4.Controls.Add(this.LabelControl9);
          this.navBarGroupControlContainer4.Controls.Add(this.Txt_Voucher);
          this.navBarGroupControlContainer4.Controls.Add(this.labelControl6);
          this.navBarGroupControlContainer4.Controls.Add(this.Chk_includedisc);
          this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
          this.navBarGroupControlContainer4.Size = new System.Drawing.Size(271, 138);
          this.navBarGroupControlContainer4.TabIndex = 0;
          // 
          // navBarGroupControlContainer5
          // 
          this.navBarGroupControlContainer5.Appearance.BackColor = System.Drawing.SystemColors.Control;
          this.navBarGroupControlContainer5.Appearance.Options.UseBackColor = true;
          this.navBarGroupControlContainer5.Controls.Add(this.cmb_imp_id);
          this.navBarGroupControlContainer5.Controls.Add(this.cmb_exp_id);
          this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
          this.navBarGroupControlContainer5.Size = new System.Drawing.Size(271, 59);
          this.navBarGroupControlContainer5.TabIndex = 1;
          // 
          // navBarGroupControlContainer6
          // 
          this.navBarGroupControlContainer6.Appearance.BackColor = System.Drawing.SystemColors.Control;
          this.navBarGroupControlContainer6.Appearance.Options.UseBackColor = true;
          this.navBarGroupControlContainer6.Controls.Add(this.rdio_tt);
          this.navBarGroupControlContainer6.Controls.Add(this.labelControl1);
          this.navBarGroupControlContainer6.Controls.Add(this.txt_amount);
          this.navBarGroupControlContainer6.Controls.Add(this.Txt_DiscPc);
          this.navBarGroupControlContainer6.Controls.Add(this.txt_pay_ncc);
          this.navBarGroupControlContainer6.Controls.Add(this.lbl_totalAmt);
          this.navBarGroupControlContainer6.Controls.Add(this.labelControl10);
          this.navBarGroupControlContainer6.Controls.Add(this.lbl_pay_amt);
          this.navBarGroupControlContainer6.Controls.Add(this.Txt_DiscAmt);
          this.navBarGroupControlContainer6.Controls.Add(this.Txt_TotalAmt);
          this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
          this.navBarGroupControlContainer6.Size = new System.Drawing.Size(271, 273);
          this.navBarGroupControlContainer6.TabIndex = 2;
          // 
          // rdio_tt
          // 
          this.rdio_tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.rdio_tt.EditValue = "TM";
          this.rdio_tt.Location = new System.Drawing.Point(13, 222);
          this.rdio_tt.Name = "rdio_tt";
          this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
          this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "Qua thẻ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "C khoản")});
          this.rdio_tt.Size = new System.Drawing.Size(257, 27);
          this.rdio_tt.TabIndex = 613;
          // 
          // labelControl1
          // 
          this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.labelControl1.Location = new System.Drawing.Point(10, 21);
          this.labelControl1.Name = "labelControl1";
          this.labelControl1.Size = new System.Drawing.Size(55, 16);
          this.labelControl1.TabIndex = 513;
          this.labelControl1.Text = "Tổng HĐ:";
          // 
          // txt_amount
          // 
          this.txt_amount.EnterMoveNextControl = true;
          this.txt_amount.Location = new System.Drawing.Point(88, 11);
          this.txt_amount.Name = "txt_amount";
          this.txt_amount.Properties.Appearance.BackColor = System.Drawing.Color.White;
          this.txt_amount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.txt_amount.Properties.Appearance.Options.UseBackColor = true;
          this.txt_amount.Properties.Appearance.Options.UseFont = true;
          this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
          this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.txt_amount.Properties.DisplayFormat.FormatString = "n0";
          this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_amount.Properties.EditFormat.FormatString = "n0";
          this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_amount.Properties.Mask.EditMask = "n0";
          this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.txt_amount.Properties.ReadOnly = true;
          this.txt_amount.Size = new System.Drawing.Size(177, 30);
          this.txt_amount.TabIndex = 514;
          this.txt_amount.TabStop = false;
          // 
          // navBarGroup5
          // 
          this.navBarGroup5.Appearance.Font = new System.Drawing.Font("Arial", 9F);
          this.navBarGroup5.Appearance.Options.UseFont = true;
          this.navBarGroup5.Caption = "Nơi nhập xuất";
          this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
          this.navBarGroup5.Expanded = true;
          this.navBarGroup5.GroupClientHeight = 63;
          this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
          this.navBarGroup5.ImageUri.Uri = "AddNewDataSource";
          this.navBarGroup5.Name = "navBarGroup5";
          // 
          // navBarGroup6
          // 
          this.navBarGroup6.Appearance.Font = new System.Drawing.Font("Arial", 9F);
          this.navBarGroup6.Appearance.Options.UseFont = true;
          this.navBarGroup6.Caption = "Thông tin đơn hàng";
          this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer6;
          this.navBarGroup6.Expanded = true;
          this.navBarGroup6.GroupClientHeight = 277;
          this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
          this.navBarGroup6.ImageUri.Uri = "Currency";
          this.navBarGroup6.Name = "navBarGroup6";
          // 
          // btn_viewBar
          // 
          this.btn_viewBar.Appearance.BackColor = System.Drawing.Color.White;
          this.btn_viewBar.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
          this.btn_viewBar.Appearance.Options.UseBackColor = true;
          this.btn_viewBar.Appearance.Options.UseFont = true;
          this.btn_viewBar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
          this.btn_viewBar.ImageIndex = 1;
          this.btn_viewBar.ImageList = this.imageList1;
          this.btn_viewBar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
          this.btn_viewBar.Location = new System.Drawing.Point(3, 49);
          this.btn_viewBar.Name = "btn_viewBar";
          this.btn_viewBar.Size = new System.Drawing.Size(64, 32);
          this.btn_viewBar.TabIndex = 6;
          this.btn_viewBar.TabStop = false;
          this.btn_viewBar.ToolTip = "Chế độ nhập";
          this.btn_viewBar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
          this.btn_viewBar.Click += new System.EventHandler(this.btn_viewBar_Click);
          // 
          // imageList1
          // 
          this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
          this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
          this.imageList1.Images.SetKeyName(0, "Barcode_scanner_hide.png");
          this.imageList1.Images.SetKeyName(1, "Barcode_scanner.png");
          // 
          // lbl_ton
          // 
          this.lbl_ton.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
          this.lbl_ton.Appearance.BorderColor = System.Drawing.Color.White;
          this.lbl_ton.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_ton.Appearance.ForeColor = System.Drawing.Color.Black;
          this.lbl_ton.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.lbl_ton.Location = new System.Drawing.Point(534, 11);
          this.lbl_ton.Name = "lbl_ton";
          this.lbl_ton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
          this.lbl_ton.Size = new System.Drawing.Size(67, 33);
          this.lbl_ton.TabIndex = 5;
          // 
          // dropDownButton2
          // 
          this.dropDownButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.dropDownButton2.Appearance.BackColor = System.Drawing.Color.SteelBlue;
          this.dropDownButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.dropDownButton2.Appearance.ForeColor = System.Drawing.Color.Black;
          this.dropDownButton2.Appearance.Options.UseBackColor = true;
          this.dropDownButton2.Appearance.Options.UseFont = true;
          this.dropDownButton2.Appearance.Options.UseForeColor = true;
          this.dropDownButton2.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
          this.dropDownButton2.AppearanceHovered.Options.UseBackColor = true;
          this.dropDownButton2.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
          this.dropDownButton2.AppearancePressed.Options.UseBackColor = true;
          this.dropDownButton2.Image = global::JaldeZa.Properties.Resources._001_58;
          this.dropDownButton2.ImageList = this.imgSmall;
          this.dropDownButton2.Location = new System.Drawing.Point(1005, 2);
          this.dropDownButton2.Name = "dropDownButton2";
          this.dropDownButton2.Size = new System.Drawing.Size(91, 29);
          this.dropDownButton2.TabIndex = 17;
          this.dropDownButton2.TabStop = false;
          this.dropDownButton2.Text = "Tiện ích";
          // 
          // imgSmall
          // 
          this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSmall.ImageStream")));
          this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
          this.imgSmall.Images.SetKeyName(0, "barcode.png");
          this.imgSmall.Images.SetKeyName(1, "Excel.png");
          this.imgSmall.Images.SetKeyName(2, "expExcel.png");
          this.imgSmall.Images.SetKeyName(3, "Repair.gif");
          this.imgSmall.Images.SetKeyName(4, "Report.gif");
          this.imgSmall.Images.SetKeyName(5, "Wrench.gif");
          this.imgSmall.Images.SetKeyName(6, "List.gif");
          this.imgSmall.Images.SetKeyName(7, "Modify.gif");
          // 
          // Txt_Qty
          // 
          this.Txt_Qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
          this.Txt_Qty.Enabled = false;
          this.Txt_Qty.Location = new System.Drawing.Point(68, 50);
          this.Txt_Qty.Name = "Txt_Qty";
          this.Txt_Qty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
          this.Txt_Qty.Properties.Appearance.Options.UseFont = true;
          this.Txt_Qty.Properties.Appearance.Options.UseTextOptions = true;
          this.Txt_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.Txt_Qty.Properties.DisplayFormat.FormatString = "n2";
          this.Txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_Qty.Properties.EditFormat.FormatString = "n2";
          this.Txt_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.Txt_Qty.Properties.Mask.EditMask = "n2";
          this.Txt_Qty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.Txt_Qty.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.Txt_Qty.Properties.NullText = "1";
          this.Txt_Qty.Size = new System.Drawing.Size(122, 30);
          this.Txt_Qty.TabIndex = 7;
          this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
          // 
          // lbl_piceunitname
          // 
          this.lbl_piceunitname.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
          this.lbl_piceunitname.Appearance.BorderColor = System.Drawing.Color.White;
          this.lbl_piceunitname.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_piceunitname.Appearance.ForeColor = System.Drawing.Color.Black;
          this.lbl_piceunitname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.lbl_piceunitname.Location = new System.Drawing.Point(538, 11);
          this.lbl_piceunitname.Name = "lbl_piceunitname";
          this.lbl_piceunitname.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
          this.lbl_piceunitname.Size = new System.Drawing.Size(26, 33);
          this.lbl_piceunitname.TabIndex = 487;
          this.lbl_piceunitname.Visible = false;
          // 
          // txt_lastimpprice
          // 
          this.txt_lastimpprice.EditValue = "0";
          this.txt_lastimpprice.Location = new System.Drawing.Point(607, 12);
          this.txt_lastimpprice.Name = "txt_lastimpprice";
          this.txt_lastimpprice.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
          this.txt_lastimpprice.Properties.Appearance.Options.UseFont = true;
          this.txt_lastimpprice.Properties.Appearance.Options.UseTextOptions = true;
          this.txt_lastimpprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
          this.txt_lastimpprice.Properties.DisplayFormat.FormatString = "n0";
          this.txt_lastimpprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_lastimpprice.Properties.EditFormat.FormatString = "n0";
          this.txt_lastimpprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          this.txt_lastimpprice.Properties.Mask.EditMask = "n0";
          this.txt_lastimpprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
          this.txt_lastimpprice.Properties.Mask.UseMaskAsDisplayFormat = true;
          this.txt_lastimpprice.Properties.NullText = "1";
          this.txt_lastimpprice.Size = new System.Drawing.Size(92, 30);
          this.txt_lastimpprice.TabIndex = 10;
          this.txt_lastimpprice.Visible = false;
          this.txt_lastimpprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lastimpprice_KeyDown);
          // 
          // btn_list
          // 
          this.btn_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_list.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
          this.btn_list.Appearance.Options.UseFont = true;
          this.btn_list.Image = global::JaldeZa.Properties.Resources.view20x20;
          this.btn_list.Location = new System.Drawing.Point(819, 3);
          this.btn_list.Name = "btn_list";
          this.btn_list.Size = new System.Drawing.Size(183, 28);
          this.btn_list.TabIndex = 488;
          this.btn_list.TabStop = false;
          this.btn_list.Text = "Danh sách phiếu nhập";
          this.btn_list.ToolTipTitle = "F2 - Thêm mới mặt hàng";
          this.btn_list.Click += new System.EventHandler(this.btn_list_Click);
          // 
          // btn_add
          // 
          this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.btn_add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
          this.btn_add.Appearance.Options.UseFont = true;
          this.btn_add.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
          this.btn_add.Image = global::JaldeZa.Properties.Resources.down_green;
          this.btn_add.Location = new System.Drawing.Point(738, 56);
          this.btn_add.Name = "btn_add";
          this.btn_add.Size = new System.Drawing.Size(70, 28);
          this.btn_add.TabIndex = 489;
          this.btn_add.TabStop = false;
          this.btn_add.Text = "Thêm";
          this.btn_add.ToolTipTitle = "F2 - Thêm mới mặt hàng";
          this.btn_add.Click += new System.EventHandler(this.btnAdd_Click);
          // 
          // lbl_goods_id
          // 
          this.lbl_goods_id.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
          this.lbl_goods_id.Appearance.BorderColor = System.Drawing.Color.White;
          this.lbl_goods_id.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbl_goods_id.Appearance.ForeColor = System.Drawing.Color.Black;
          this.lbl_goods_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
          this.lbl_goods_id.Location = new System.Drawing.Point(578, 11);
          this.lbl_goods_id.Name = "lbl_goods_id";
          this.lbl_goods_id.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
          this.lbl_goods_id.Size = new System.Drawing.Size(23, 33);
          this.lbl_goods_id.TabIndex = 527;
          this.lbl_goods_id.Visible = false;
          // 
          // FrmExportSupp
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(1102, 529);
          this.Controls.Add(this.lbl_goods_id);
          this.Controls.Add(this.btn_add);
          this.Controls.Add(this.btn_list);
          this.Controls.Add(this.txt_lastimpprice);
          this.Controls.Add(this.lbl_piceunitname);
          this.Controls.Add(this.dropDownButton2);
          this.Controls.Add(this.lbl_ton);
          this.Controls.Add(this.btn_viewBar);
          this.Controls.Add(this.navBarControl2);
          this.Controls.Add(this.btn_SaveNoprint);
          this.Controls.Add(this.txt_remarkStock);
          this.Controls.Add(this.Txt_Remark);
          this.Controls.Add(this.btn_thoat);
          this.Controls.Add(this.ck_ckafterVat);
          this.Controls.Add(this.GrdTran);
          this.Controls.Add(this.btn_Save);
          this.Controls.Add(this.cmb_sizes);
          this.Controls.Add(this.Txt_GoodsId);
          this.Controls.Add(this.txt_gs);
          this.Controls.Add(this.txt_unit);
          this.Controls.Add(this.Txt_Qty);
          this.KeyPreview = true;
          this.MaximizeBox = false;
          this.Name = "FrmExportSupp";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Tag = "";
          this.Text = "PHIẾU XUẤT TRẢ NHÀ CUNG CẤP";
          this.Load += new System.EventHandler(this.FrmFromSupp_Load);
          this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscPc.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Chk_includedisc.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_time)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_date)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_exp_id.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_pay_ncc.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
          this.navBarControl2.ResumeLayout(false);
          this.navBarGroupControlContainer4.ResumeLayout(false);
          this.navBarGroupControlContainer4.PerformLayout();
          this.navBarGroupControlContainer5.ResumeLayout(false);
          this.navBarGroupControlContainer6.ResumeLayout(false);
          this.navBarGroupControlContainer6.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txt_lastimpprice.Properties)).EndInit();
          this.ResumeLayout(false);

      }

      /// <summary>
      /// Disabled for the user. Setting its text in the constructor is what triggers loading a slip
      /// for editing.
      /// </summary>
      internal DevExpress.XtraEditors.TextEdit Txt_TransNum;
      internal DevExpress.XtraEditors.LabelControl LabelControl9;
      internal DevExpress.XtraEditors.TextEdit Txt_DiscPc;
      private DevExpress.XtraEditors.SimpleButton btn_Save;
      internal DevExpress.XtraEditors.TextEdit Txt_Voucher;
      internal DevExpress.XtraEditors.LabelControl labelControl6;
      /// <summary>
      /// Save reads this box's text as the slip total, so it carries the value from the last
      /// CalDiscount1 run.
      /// </summary>
      internal DevExpress.XtraEditors.TextEdit Txt_TotalAmt;
      internal DevExpress.XtraEditors.LabelControl lbl_totalAmt;
      internal DevExpress.XtraEditors.TextEdit Txt_DiscAmt;
      internal DevExpress.XtraEditors.LabelControl labelControl10;
      internal DevExpress.XtraEditors.CheckEdit chk_inclVat;
      internal DevExpress.XtraEditors.CheckEdit Chk_includedisc;
      internal DevExpress.XtraGrid.GridControl GrdTran;
      internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
      private System.Data.DataTable dataTable1;
      private System.Data.DataColumn goods_id;
      private System.Data.DataColumn dataColumn3;
      private System.Data.DataColumn dataColumn6;
      private System.Data.DataColumn dataColumn7;
      private System.Data.DataColumn dataColumn1;
      private System.Data.DataColumn dataColumn2;
      private System.Data.DataColumn dataColumn4;
      private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
      private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
      private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
      private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
      private DevExpress.XtraGrid.Columns.GridColumn colqty;
      private DevExpress.XtraGrid.Columns.GridColumn colamount;
      private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
      private System.Data.DataColumn dataColumn8;
      private System.Data.DataColumn dataColumn9;
      private System.Data.DataColumn dataColumn10;
      private System.Data.DataColumn dataColumn11;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
      private System.Data.DataColumn dataColumn31;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
      internal DevExpress.XtraEditors.CheckEdit ck_ckafterVat;
      private System.Data.DataColumn dataColumn33;
      private System.Data.DataColumn dataColumn34;
      internal DevExpress.XtraEditors.SimpleButton btn_thoat;
      /// <summary>
      /// Public store shared by the grid and every handler: Table1 holds the slip lines, Table2 the
      /// units.
      /// </summary>
      public System.Data.DataSet dataSet1;
      private System.Data.DataColumn dataColumn35;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
      internal DevExpress.XtraEditors.ComboBoxEdit cmb_exp_id;
      internal DevExpress.XtraEditors.ComboBoxEdit cmb_imp_id;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
      /// <summary>
      /// CalDiscount1 fills it with the same sum as Txt_TotalAmt.
      /// </summary>
      internal DevExpress.XtraEditors.TextEdit txt_pay_ncc;
      internal DevExpress.XtraEditors.LabelControl lbl_pay_amt;
      /// <summary>
      /// Entry point for scans and typed codes. Enter on it adds a line or merges into one.
      /// </summary>
      internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
      private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
      private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
      internal DevExpress.XtraEditors.LabelControl labelControl12;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
      private System.Data.DataColumn dataColumn12;
      private System.Data.DataColumn dataColumn13;
      private System.Data.DataColumn dataColumn14;
      private System.Data.DataColumn dataColumn15;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
      internal DevExpress.XtraEditors.ComboBoxEdit cmb_sizes;
      private System.Data.DataColumn dataColumn5;
      private System.Data.DataTable dataTable2;
      private System.Data.DataColumn dataColumn16;
      private System.Data.DataColumn dataColumn17;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
      private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit cal_timeout;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit txt_date;
      private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb_unitRow;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lockup_edit_goods;
      private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grid_lockup_goods;
      private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_time;
      internal DevExpress.XtraEditors.TextEdit txt_remarkStock;
      internal DevExpress.XtraEditors.TextEdit Txt_Remark;
      private DevExpress.XtraEditors.TextEdit txt_tran_date;
      private System.Data.DataColumn dataColumn18;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
      private DevExpress.XtraEditors.TextEdit txt_unit;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
      private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
      private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
      private DevExpress.XtraNavBar.NavBarControl navBarControl2;
      private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
      private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
      private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
      private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
      private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
      private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
      private DevExpress.XtraEditors.SimpleButton btn_viewBar;
      private System.Windows.Forms.ImageList imageList1;
      /// <summary>
      /// Holds stock as text, and its number is parsed back when lines are added from the goods
      /// box.
      /// </summary>
      internal DevExpress.XtraEditors.LabelControl lbl_ton;
      private DevExpress.XtraEditors.DropDownButton dropDownButton2;
      private DevExpress.XtraEditors.TextEdit Txt_Qty;
      internal DevExpress.XtraEditors.LabelControl labelControl1;
      internal DevExpress.XtraEditors.TextEdit txt_amount;
      private System.Windows.Forms.ImageList imgSmall;
      private DevExpress.XtraGrid.Columns.GridColumn gridunit;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowUnit;
      private DevExpress.XtraEditors.RadioGroup rdio_tt;
      private System.Data.DataColumn dataColumn19;
      private System.Data.DataColumn dataColumn20;
      private System.Data.DataColumn dataColumn21;
      private System.Data.DataColumn dataColumn22;
      internal DevExpress.XtraEditors.LabelControl lbl_piceunitname;
      private DevExpress.XtraEditors.TextEdit txt_lastimpprice;
      private DevExpress.XtraEditors.SimpleButton btn_list;
      private DevExpress.XtraEditors.SimpleButton btn_add;
      internal DevExpress.XtraEditors.LabelControl lbl_goods_id;
      #endregion
  }
}
