/*
 * Loads, edits and validates one goods record on the form, and can post an opening-stock import
 * for it. In edit mode, changing the id text fills the controls from the stored record: prices,
 * unit comboboxes, image, barcodes, sizes and colors, and kit rows merged into dataSet1. Units
 * already used by active transactions are then locked. The barcode, size and color list boxes
 * share add helpers that strip signs and skip duplicates. Every size or color change rebuilds
 * list_sizecolor. The kit tab looks goods up through BindGoods, btnAdd_Click adds or updates rows
 * in dataSet1 "Table1", and CalDiscount1 recomputes their amounts. InsTransaction writes a stock
 * import, updates stock info and calls InsTblAcctrans for the matching account entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using JaldeZa;



namespace JaldeZa
{
    public partial class FrmGoodsRegis : DevExpress.XtraEditors.XtraForm
    {

       
        /// <summary>
        /// Runs only while isEdit is set and the trimmed id is not empty, so typing an id in add
        /// mode never fills anything. If BOtblGoods.SelectByID finds no record, a message is shown
        /// and the whole form closes. Any exception during filling is caught and shown in a message
        /// box, so controls filled before the failing step keep their new values.
        /// </summary>
        private void Txt_Id_EditValueChanged(object sender, EventArgs e)
        {
            if (!isEdit) return;
            string sId = txt_goodsid.Text.Trim();
            if (string.IsNullOrEmpty(sId)) return;
            try
            {
                tblGoods oSql = BOtblGoods.SelectByID(sId);
                if (oSql == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                    this.Close();
                    return;
                }
                txt_fullname.Text = oSql.Full_name;
                txt_dispercent.EditValue = oSql.Dis_percent;
                txt_disamt.EditValue = oSql.Dis_amt;
                txt_frmdate.EditValue = oSql.Dis_frmdate;
                txt_todate.EditValue = oSql.Dis_todate;
                txt_des.Text = oSql.Remark;
                // The stored ids are mapped back to combobox entries through
                // cControlUI.setcomboboxid, rather than by assigning the ids as text.
                cmb_grp.SelectedItem = cControlUI.setcomboboxid(cmb_grp, oSql.Grp_id);
                cmb_madein.SelectedItem = cControlUI.setcomboboxid(cmb_madein, oSql.Madein_id);
                cmb_unit.SelectedItem = cControlUI.setcomboboxid(cmb_unit, oSql.Piceunit);
                cmb_packunit.SelectedItem = cControlUI.setcomboboxid(cmb_packunit, oSql.Packunit);
                txt_packwsrtprice.EditValue = oSql.Packwsprice;
                txt_packimpprice.EditValue = oSql.Packlastimpprice;
                txt_packqty.EditValue = oSql.Packqty;
                txt_packrtprice.EditValue = oSql.Packrtprice;
                txt_minqty.EditValue = oSql.Minqty;
                txt_maxqty.EditValue = oSql.Maxqty;
                cmb_medunit.SelectedItem = cControlUI.setcomboboxid(cmb_medunit, oSql.Medunit);
                txt_medwsrtprice.EditValue = oSql.Medwsprice;
                txt_medqty.EditValue = oSql.Medqty;
                txt_medrtprice.EditValue = oSql.Medrtprice; 
                ck_isok.Checked = oSql.Isok;
                txt_rtprice.EditValue = oSql.Rtprice;
                txt_wsprice.EditValue = oSql.Wsprice;
                txt_impprice.EditValue = oSql.Lastimpprice;
                txt_wsprice.EditValue = oSql.Wsprice;
                txt_qty_buy.EditValue = oSql.Qty_buy;
                txt_qty_km.EditValue = oSql.Qty_km;
                txt_goods_id_km.Text = oSql.Goods_id_km;
                // Fill Hinh
                if (oSql.Image != null)
                    goodImage.Image = cControlUI.ByteArrayToImage(oSql.Image);
                //Fill Barcode
                var lstBarcode = BOtblBarcode.GetByGoods_id(sId);
                // Stored barcodes go through AddBarcode, so each one is sign-stripped and values
                // already in list_barcode are not added twice.
                if (lstBarcode != null)
                {
                    foreach (var item in lstBarcode)
                    {
                        AddBarcode(item.Barcode);
                    }
                }

                //fill sizes
                var lstSizes = BotblSizes.GetByGoods_id(sId);

                if (lstSizes != null)
                {
                    foreach (var item in lstSizes)
                    {
                        // A stored size can hold a combined "size/color" value. Split on '/' gives
                        // the size in part 0 and the color in part 1; "M/RED" becomes size "M" and
                        // color "RED". Plain "M" keeps an empty color, so AddColor is skipped.
                        // Parts after the second are not used.
                        string _sizes = item.Sizes;
                        string _color ="";

                        if (item.Sizes.Contains("/"))
                        {
                            string[] tem ;
                            tem  = item.Sizes.Split('/');
                            _sizes = tem[0].ToString();
                            _color = tem[1].ToString();
                        }
                        // Each AddSize and AddColor call rebuilds list_sizecolor from the full
                        // size and color lists. Stored "S/RED" and "M/BLUE" therefore end up as
                        // S/RED, S/BLUE, M/RED and M/BLUE.
                        AddSize(_sizes);
                        if (!string.IsNullOrEmpty(_color))
                            AddColor(_color);
                    }
                }

                //Edit kit

                dataSet1.Merge(BOtblGoods.GetKitByGooodsID(sId));

                // The lookup is given the extra condition status = 1, so only active transactions
                // of this goods lead to locking. A unit field is disabled only when the record
                // already has a value for it.
                if (cSystemLib.isExists("tblTransaction", "goods_id", sId, " and status = 1"))
                {

                    //neu co mat hang  su dung  don vi  thi khong dc sua ten don vi
                    // nguoc lai  neu khong  su dung  don vi  trong transaction thi cho sua

                    if (!string.IsNullOrEmpty (oSql.Packunit ) )
                    {
                        cmb_packunit.Enabled = false;
                        txt_packqty.Enabled = false;
                    }
                    if (!string.IsNullOrEmpty(oSql.Medunit))
                    {
                        cmb_medunit.Enabled = false;
                        txt_medqty.Enabled = false;
                    }
                    // The base unit combobox is locked only when MyVariable.m_lorvevik_mutilUnit
                    // is set. Otherwise it stays editable even when transactions exist.
                    if (MyVariable.m_lorvevik_mutilUnit)
                    {
                        cmb_unit.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi Fill control sửa mã hàng");
            }

        }

        /// <summary>
        /// Escape closes the form, F1 opens the help view keyed by the form's Name, F7 calls the
        /// save handler and F6 calls the add-new handler. The checks are separate ifs, but KeyCode
        /// holds one key, so at most one branch runs.
        /// </summary>
        private void FrmGoodsGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F1)
            {
                (new FrmHelpView(this.Name)).Show();
            }
            if (e.KeyCode == Keys.F7)
            {
                btn_Save_Click(this, new EventArgs());

            }
            if (e.KeyCode == Keys.F6)
            {
                btn_Add_New_Click(this, new EventArgs());

            }
        }

        /// <summary>
        /// Enter in the barcode box behaves exactly like pressing the add-barcode button.
        /// </summary>
        private void txt_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_addbarcode_Click(this, new EventArgs());
            }

        }

        /// <summary>
        /// Checks run in a fixed order. Empty text only refocuses the box. A barcode already in
        /// tblbarcode shows the goods_id that owns it and clears the box. A barcode equal to an
        /// existing goods_id also clears the box. Only when all checks pass is the barcode added.
        /// These checks query the database; duplicates inside the list box are handled by
        /// AddBarcode.
        /// </summary>
        private void btn_addbarcode_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_barcode.Text)) {
                txt_barcode.Focus();
                txt_barcode.SelectAll();
            
            }
            else if (cSystemLib.isExists("tblbarcode", "barcode", txt_barcode.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã vạch này đã được sử dụng cho mã hàng: " + cSystemLib.GetInfofromId("goods_id", "tblBarcode", "barcode", txt_barcode.Text.Trim(), ""));
                txt_barcode.Text = "";
            }
            else if (cSystemLib.isExists("tblGoods", "goods_id", txt_barcode.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã vạch trùng với mã hàng ");
                txt_barcode.Text = "";
            }
            else { 
                    AddBarcode(txt_barcode.Text); 
                    txt_barcode.Focus();
                    txt_barcode.SelectAll();
                }
        }

        /// <summary>
        /// Strips signs first, then scans every list item (trimmed) for an equal value; the flag bl
        /// becomes 1 on any match. The list therefore stores the converted form, and a value is
        /// added at most once. Empty input returns without changing anything.
        /// </summary>
        private void AddBarcode(string _barcode)
        {
            if (string.IsNullOrEmpty(_barcode)) return;
            _barcode = cSystemLib.RemoveSign4VietnameseString(_barcode);
            int bl = 0;
            for (int i = 0; i < list_barcode.Items.Count; i++)
            {
                if (list_barcode.Items[i].ToString().Trim() == _barcode)
                {
                    bl = 1;
                }
            }
            if (bl == 0)
            {
                list_barcode.Items.Add(_barcode);
            }
        }
        /// <summary>
        /// Same dedup scan as AddBarcode, but for list_sizes. list_sizecolor is rebuilt even when
        /// the size was already present.
        /// </summary>
        private void AddSize(string _size)
        {
            if (string.IsNullOrEmpty(_size)) return;
            _size = cSystemLib.RemoveSign4VietnameseString(_size);
            int bl = 0;
            for (int i = 0; i < list_sizes.Items.Count; i++)
            {
                if (list_sizes.Items[i].ToString().Trim() == _size)
                {
                    bl = 1;
                }
            }
            if (bl == 0)
            {
                list_sizes.Items.Add(_size);
            }
            AddSizeColor(list_sizes, list_color);
        }
        /// <summary>
        /// Clears list_sizecolor and refills it from the two lists passed in. With both lists
        /// non-empty, it adds every "size/color" pair, with sizes as the outer loop: sizes S, M and
        /// color RED give S/RED, M/RED. With only sizes it copies the sizes, and with only colors
        /// it copies the colors. With neither, the list stays empty. The parameters share the names
        /// of the form's fields, and every call here passes those fields.
        /// </summary>
        private void AddSizeColor(DevExpress.XtraEditors.ListBoxControl list_sizes, DevExpress.XtraEditors.ListBoxControl list_color)
        {
            list_sizecolor.Items.Clear();
            if (list_sizes.Items.Count > 0)
            {
                for (int j = 0; j < list_sizes.Items.Count; j++)
                {
                    string _sizes = list_sizes.Items[j].ToString();
                    if (list_color.Items.Count > 0)
                    {
                        for (int k1 = 0; k1 < list_color.Items.Count; k1++)
                        {
                            string _color = list_color.Items[k1].ToString();
                            list_sizecolor.Items.Add(_sizes + "/" + _color);
                        }
                    }
                    else
                    {
                        list_sizecolor.Items.Add(_sizes);
                    }
                }
            }
            else
            {
                if (list_color.Items.Count > 0)
                {
                    for (int k1 = 0; k1 < list_color.Items.Count; k1++)
                    {
                        string _color = list_color.Items[k1].ToString();
                        list_sizecolor.Items.Add(_color);
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of AddSize for list_color: strips signs, adds the color only if it is not already
        /// in the list, then always rebuilds list_sizecolor.
        /// </summary>
        private void AddColor(string _color)
        {
            if (string.IsNullOrEmpty(_color)) return;
            _color = cSystemLib.RemoveSign4VietnameseString(_color);
            int bl = 0;
            for (int i = 0; i < list_color.Items.Count; i++)
            {
                if (list_color.Items[i].ToString().Trim() == _color)
                {
                    bl = 1;
                }
            }
            if (bl == 0)
            {
                list_color.Items.Add(_color);
            }
            AddSizeColor(list_sizes, list_color);
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the handler returns before RemoveAt
        /// could throw.
        /// </summary>
        private void txt_delbarcode_Click(object sender, EventArgs e)
        {
            if (list_barcode.SelectedIndex < 0) return;
            list_barcode.Items.RemoveAt(list_barcode.SelectedIndex);
        }

        /// <summary>
        /// FileOk fires only after the user confirms a file, and the chosen file is then loaded
        /// straight into the picture box.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filepath = openFileDialog1.FileName.ToString();
            goodImage.Image = System.Drawing.Image.FromFile(filepath);

        }

        /// <summary>
        /// The dialog starts in the images folder under the application's startup path and offers
        /// JPEG, bitmap and GIF filters. Loading is done in openFileDialog1_FileOk.
        /// </summary>
        private void btn_choiseImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath + @"\images";
            openFileDialog1.Title = "Chọn file ảnh";
            openFileDialog1.Filter = "JPEG Files|*.jpg|Bitmap Files|*.bmp|GIF Files|*.gif";
            openFileDialog1.ShowDialog();
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            goodImage.Image = null;
        }

        /// <summary>
        /// The goods group list is maintained by BOtblGoodsGrp, working directly on cmb_grp.
        /// </summary>
        private void btn_addgroup_Click(object sender, EventArgs e)
        {
            BOtblGoodsGrp.Add(cmb_grp);
        }

        private void btn_edit_Grp_Click(object sender, EventArgs e)
        {
            BOtblGoodsGrp.Edit(cmb_grp);
        }

        /// <summary>
        /// After the unit list changes through cmb_unit, the medium and pack unit comboboxes are
        /// reloaded with the "[Chọn đơn vị]" entry so that they pick up the change too.
        /// </summary>
        private void btn_addUnit_Click(object sender, EventArgs e)
        {
            BOtblUnit.Add(cmb_unit);
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");
        }

        private void btn_unit_edit_Click(object sender, EventArgs e)
        {
            BOtblUnit.Edit(cmb_unit);
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");
        }

        /// <summary>
        /// Selecting a barcode copies it into the text box, where it can be edited or checked
        /// again.
        /// </summary>
        private void list_barcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_barcode.Text = list_barcode.Text;
        }

        private void btn_DelStore_Click(object sender, EventArgs e)
        {
            BOtblStore.Delete(cmb_imp, "01','02");
        }

        private void btn_DelGrp_Click(object sender, EventArgs e)
        {
            BOtblGoodsGrp.Delete(cmb_grp, "Chọn nhóm hàng");
        }

        /// <summary>
        /// Unit removal goes through BOtblUnit.UpdateStatus rather than a delete call, followed by
        /// the same reload of the medium and pack unit comboboxes.
        /// </summary>
        private void btn_DelUnit_Click(object sender, EventArgs e)
        {
            BOtblUnit.UpdateStatus(cmb_unit, "Chọn đơn vị");
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");
        }

        /// <summary>
        /// The store entry in cmb_exp is removed through BOtblStore.Delete; the literal argument is
        /// passed unchanged.
        /// </summary>
        private void btn_delNcc_Click(object sender, EventArgs e)
        {
            BOtblStore.Delete(cmb_exp, "05");
        }

        private void btn_addNcc_Click(object sender, EventArgs e)
        {
            BOtblStore.AddNcc(cmb_exp);
        }

        private void btn_ncc_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNcc(cmb_exp);
        }

        private void btn_AddSize_Click(object sender, EventArgs e)
        {
            // Upper-cases the typed size before the empty check. An empty value only refocuses the
            // box. A valid value is added, and then the text is selected so the next size can be
            // typed over it.
            string _size = MyConvert.CVString(txt_size.Text.ToUpper());
            if (string.IsNullOrEmpty(_size))
            {
                txt_size.Focus();
                txt_size.SelectAll();
            }
            else
            {
                AddSize(_size);
                txt_size.Focus();
                txt_size.SelectAll();
            }
        }


        /// <summary>
        /// Removing a size also rebuilds list_sizecolor, so pairs that used the removed size
        /// disappear.
        /// </summary>
        private void btn_delSize_Click(object sender, EventArgs e)
        {
            if (list_sizes.SelectedIndex < 0) return;
            list_sizes.Items.RemoveAt(list_sizes.SelectedIndex);
            AddSizeColor(list_sizes, list_color);
        }

        private void txt_size_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_AddSize_Click(this, new EventArgs());
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_addColor_Click(object sender, EventArgs e)
        {
            // Same flow as btn_AddSize_Click, applied to the color box and list_color.
            string _color = MyConvert.CVString(txt_color.Text.ToUpper());
            if (string.IsNullOrEmpty(_color))
            {
                txt_color.Focus();
                txt_color.SelectAll();
            }
            else
            {
                AddColor(_color);
                txt_color.Focus();
                txt_color.SelectAll();
            }
        }

        private void txt_color_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_addColor_Click(this, new EventArgs());
            
        }

        /// <summary>
        /// Removing a color rebuilds list_sizecolor the same way removing a size does.
        /// </summary>
        private void btn_delColor_Click(object sender, EventArgs e)
        {
            if (list_color.SelectedIndex < 0) return;
            list_color.Items.RemoveAt(list_color.SelectedIndex);
            AddSizeColor(list_sizes, list_color);
        }

        /// <summary>
        /// Posts one opening-stock import line for the goods. The quantity comes from txt_qty and
        /// the price is the goods' Lastimpprice. Returns true only if the insert succeeds and the
        /// follow-up steps throw nothing. A failed insert or any exception shows a message, calls
        /// RollBackimpError for the generated number and returns false.
        /// </summary>
        private bool InsTransaction(tblGoods _begoods)
        {
            tblTransaction oTran = null;
            int iSoDong = 0;
            // The "K" transaction number is generated and the counter is advanced before anything
            // is inserted, so the number is used up even when the insert later fails.
            string strTranNum = cStockLib.Gen_TransNum("K");
            cStockLib.UpdTransNum("K");
            // The same Amount feeds Amount, Pay_amt, Debit_amt, Credit_amt, Begin_amt and End_amt.
            // For example, a quantity of 10 at an import price of 5000 gives 50000 in each of
            // them.
            double Amount = MyConvert.CVDouble(txt_qty.EditValue) * _begoods.Lastimpprice;

            // Ma Kho               
            string docid = cControlUI.getcomboboxid(cmb_imp);
            //Ten Kho
            string docname = cControlUI.getcomboboxName(cmb_imp);

            // The selection in cmb_exp becomes the source (Exp_id and Exp_name); the store in
            // cmb_imp becomes the destination (Imp_id and Imp_name).
            string NhaCungCap = cControlUI.getcomboboxid(cmb_exp);
            string NhaCungCapName = cControlUI.getcomboboxName(cmb_exp);
            try
            {
                iSoDong++;
                oTran = new tblTransaction();
                oTran.Tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date.ToString());
                oTran.Tran_time = cSystemLib.gettime();
                oTran.Trans_num = strTranNum;
             
                oTran.Goods_id = _begoods.Goods_id;
                oTran.Sizes = "";
                oTran.Piceunit = _begoods.Piceunit;
                oTran.Trans_code = MyConstant.STORE.IMP;
                oTran.Voucher = "";
                oTran.Invoice = "";
                oTran.Exp_id = NhaCungCap;
                oTran.Imp_id = docid;
                oTran.Exp_name = NhaCungCapName;
                oTran.Imp_name = docname;
                oTran.Kit_qty = 0;
                oTran.Kit_id = "";
                oTran.Qty = MyConvert.CVDouble(txt_qty.EditValue);
                oTran.Piceunit_name = "";
                oTran.Packqty = 0;
                oTran.Reqty = 0;
                oTran.Packunit = "";
                oTran.Packunit_name = "";
           
                oTran.Impprice = _begoods.Lastimpprice;
                oTran.Imppricech = _begoods.Lastimpprice;
               
                oTran.Expprice = 0;
                oTran.Exppricech = 0;
                oTran.Amount = Amount;
                oTran.Pay_amt = Amount;
                oTran.Dis_percent = 0;
                oTran.Dis_amt = 0;
                oTran.Disqty_amt = 0;
                oTran.Discus_amt = 0;
                oTran.Disqty_percent = 0;
                oTran.Discus_percent = 0;
                oTran.Vat_amt = 0;
                oTran.Vat_percent = 0;
                oTran.Tax_code = "";
                oTran.Surplus = 0;
                oTran.Remark = "Nhập tồn đầu kỳ";

                oTran.Status = true;
                oTran.User_id = MyVariable.m_global_userID;
                oTran.User_name = MyVariable.m_global_username;
                oTran.Station_id = 0;
                oTran.Station_name = SystemInformation.ComputerName;
                oTran.Fullname = "";
                oTran.Phone = "";
                // There is only one line, so iSoDong is always 1 when it becomes Recnum.
                oTran.Recnum = iSoDong.ToString();
                oTran.Incus_amt = 0;
                oTran.Outcus_amt = 0;
                oTran.Debit_amt = Amount;
                oTran.Credit_amt = Amount;
                oTran.End_amt = Amount;
                oTran.Begin_amt = Amount;
                oTran.Free = 0;
                oTran.Branch_id = MyVariable.m_global_branchID;
                oTran.Timeout = "";
                oTran.Table_id = "";
                oTran.Incl_dis = true;
                oTran.Incl_vat = true;
                oTran.Ck_afvat = true;
                oTran.Httt = "TM";               
                // QtyChange converts the entered quantity using the goods' Piceunit. This
                // converted value, not the raw Qty, is stored in Qtych and drives the
                // average-price and stock-info updates.
                var numQtyConvert = BOObject.QtyChange(oTran.Goods_id, oTran.Piceunit, oTran.Qty);
                oTran.Qtych = numQtyConvert;
                bool _updSucc = BOtblTransaction.Insert(oTran);
                // Only after a successful insert, three steps run in order: the average import
                // price is recalculated, imp_qty and imp_amt are added to the stock info of store
                // docid, and the account entry is written. The result of InsTblAcctrans does not
                // change this method's return value.
                if (_updSucc)
                {
                    BOtblTransaction.calc_avrimppr(oTran.Goods_id, numQtyConvert, oTran.Amount);
                    BOtblTransaction.UpdateStockinfo(docid, oTran.Imp_name, oTran.Goods_id, oTran.Sizes, oTran.Timeout, "imp_qty", "imp_amt", numQtyConvert, oTran.Pay_amt, "update stockinfo imp");
                    //Them sổ chi phí.
                    InsTblAcctrans(strTranNum, MyConvert.CVDateString(MyVariable.m_global_cur_date), cSystemLib.gettime(), docid, NhaCungCap, Amount, Amount, "Nhập hàng và thanh toán", MyVariable.m_global_userID, MyVariable.m_global_username, MyVariable.m_global_branchID, MyVariable.m_global_branchName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + oTran.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                    BOTransaction.RollBackimpError(strTranNum);
                    return false;
                }
            }
            catch (Exception _err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + _err.Message);
                BOTransaction.RollBackimpError(strTranNum);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds an account entry linked to the stock transaction: Trans_num, Stk_trannum and
        /// Voucher all carry the same number. Id is the source id, Store_id is the store, and the
        /// corresponding account is the branch. Fullname is read from cmb_exp at call time rather
        /// than passed in. The result of BOtblAccTrans.UpdFormNcc is returned.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _tran_date, string _tran_time, string _impid, string _expid,  double _TotalAmt, double _pay_cus_amt, string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans oAcctran = new tblAccTrans();


            oAcctran.Trans_num = _trnum;
            oAcctran.Stk_trannum = _trnum;
            oAcctran.Tran_date = _tran_date;
            oAcctran.Tran_time = _tran_time;

            //thanh toan cho ncc
            oAcctran.Iscredit = 0;
            oAcctran.Voucher = _trnum;
            oAcctran.Id = _expid;
            oAcctran.Store_id = _impid;
            oAcctran.Corracc_id = _branch_id;
            oAcctran.Corracc_name = _branch_name;
            oAcctran.Amount = _TotalAmt;
            oAcctran.Forex_id = "";
            oAcctran.Exchange_rate = 0;
            oAcctran.Fullname = cControlUI.getcomboboxName(cmb_exp);
            oAcctran.Cs_idnumber = "";
            oAcctran.Address = "";
            oAcctran.Phone = "";
            oAcctran.Remark = _remark;
            oAcctran.User_id = _user_id;
            oAcctran.User_name = _user_name;
            oAcctran.Paycus_amt = _pay_cus_amt;
            oAcctran.Branch_id = _branch_id;
            oAcctran.Khoan_id = "";
            oAcctran.Khoan_name = "";
            oAcctran.Status = true;
            return BOtblAccTrans.UpdFormNcc(oAcctran);
        }

        /// <summary>
        /// A percent discount and an amount discount exclude each other. A nonzero percent resets
        /// the amount to "0". That reset raises txt_disamt_EditValueChanged, but the value it sees
        /// is 0, so the chain stops there.
        /// </summary>
        private void txt_dispercent_EditValueChanged(object sender, EventArgs e)
        {
            if (MyConvert.CVDouble(txt_dispercent.EditValue) != 0)
                txt_disamt.Text = "0";
        }

        /// <summary>
        /// Counterpart of the percent handler: a nonzero amount resets the percent to "0", and the
        /// resulting event changes nothing further.
        /// </summary>
        private void txt_disamt_EditValueChanged(object sender, EventArgs e)
        {
            if (MyConvert.CVDouble(txt_disamt.EditValue) != 0)
                txt_dispercent.Text = "0";
        }

        /// <summary>
        /// On entering the kit tab, it sets autocomplete for the kit id and reads tblUnit into
        /// dataSet1 "Table2", which BindGoods later uses. It fills cmb_unitKit and enables the kit
        /// grid only when at least one unit row was returned. The query and merge run again on
        /// every visit to the tab.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tab_packit)
            {
                BOtblGoods.AutoComplate(txt_goodsKit_id);

                DataSet ds1 = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Merge(ds1.Tables["Table2"]);
                BOtblUnit.AddComboBoxEdit(cmb_unitKit, dataSet1.Tables["Table2"].Select(), "");
                if(ds1.Tables["Table2"].Rows.Count >0)
                    GrdTran.Enabled = true;
                else
                    GrdTran.Enabled = false;
            }

            // The other tab only needs autocomplete set on txt_goods_id_km.
            if (xtraTabControl1.SelectedTabPage == tab_khuyenmai)
            {
                BOtblGoods.AutoComplate(txt_goods_id_km);
            }
        }
        /// <summary>
        /// F5 opens the goods browser on active goods and copies its static strReturn and
        /// strReturn1 results into the id box and name label. Enter adds a row only when BindGoods
        /// finds the goods.
        /// </summary>
        private void txt_goods_kit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                cSystemLib.BrowseSearchDataGoods("select  goods_id as [Mã hàng], full_name as [Tên Hàng] , rtprice as [Giá bán] FROM tblgoods where status = 1 ");
                txt_goodsKit_id.Text = FrmBrowseGoods.strReturn;
                lbl_fullname.Text = FrmBrowseGoods.strReturn1;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (!(BindGoods())) return;
                btnAdd_Click(this, new EventArgs());
                
            }
        }


        /// <summary>
        /// Looks up the typed kit id. If nothing is found, it shows a message, selects the id text
        /// and returns false. If found, it sets the quantity to 1, fills the retail price and name,
        /// and replaces the id with the stored goods_id. cmb_unitKit is limited to the goods'
        /// piece, medium and pack units taken from "Table2". The barcode and size outputs are not
        /// used here. Exceptions are shown and return false.
        /// </summary>
        private bool BindGoods()
        {
            try
            {
                string strID = txt_goodsKit_id.Text.Trim();
                string strBarcode = "";
                string strSizes = "";
                DataRow dr = BOtblGoods.GoodsInfo(strID, ref strBarcode, ref  strSizes);
                if (dr == null)
                {
                    
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                        (txt_goodsKit_id).Focus();
                        txt_goodsKit_id.SelectAll();
                        return false;
                      
                }
                txt_qtykit.Text = "1";
                txt_rtpricekit.Text = MyConvert.CVString(dr["rtprice"]);
                lbl_fullname.Text = MyConvert.CVString(dr["full_name"]);
                txt_goodsKit_id.Text = MyConvert.CVString(dr["goods_id"]);
                BOtblUnit.AddComboboxEditImpByGoods(cmb_unitKit, dataSet1.Tables["Table2"], MyConvert.CVString(dr["piceunit"]),
            MyConvert.CVString(dr["medunit"]), MyConvert.CVString(dr["packunit"]), MyConvert.CVBoolean(dr["unit_imp"]));
                return true;
            }
            catch (Exception ex )
            {
                MessageBox.Show(ex.Message );
                return false;
            }
        }
        

        /// <summary>
        /// Adds a kit row to "Table1", or updates it. A row is identified by goods_id together with
        /// the selected unit. The quantity must pass CheckNumberTextBox first. Amount is written as
        /// 0 here and recalculated by CalDiscount1 afterwards.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strId = txt_goodsKit_id.Text.Trim();
            string strBarcode = "";
            string strSizes = "";
            double Qty = MyConvert.CVDouble(txt_qtykit.Text);
            if (!(BOObject.CheckNumberTextBox(txt_qtykit, "Số lượng phải lớn hơn 0"))) return;
            string strProductName = lbl_fullname.Text.Trim();
            string strFullname = lbl_fullname.Text.Trim();
            string strUnit = cControlUI.getcomboboxid(cmb_unitKit);
            double Price = MyConvert.CVDouble(txt_rtpricekit.EditValue);
            double Impprice = 0;
            double DisPercent =  0;  
            double VatPercent = 0;
            double BaoGia = 0;
            double RtPrice = 0;
            string TimeSpan = DateTime.Now.ToLongTimeString().ToString();
            string ToDate = "";
            string TimeOut = "";
            double amount = 0;
            string tblName = "Table1";
            try
            {
                // The filter is built from the trimmed id and the unit id of cmb_unitKit, so the
                // same goods in two units gives two separate rows.
                DataRow[] dtr = dataSet1.Tables["Table1"].Select("goods_id = '" + strId + "' and piceunit ='" + strUnit + "'");

                if (dtr != null && dtr.Length > 0)
                {
                    dtr[0]["full_name"] = strProductName;
                    dtr[0]["impprice"] = Impprice;
                    dtr[0]["expprice"] = Price;
                    dtr[0]["piceunit"] = strUnit;
                    dtr[0]["dis_percent"] = (DisPercent);
                    dtr[0]["vat_percent"] =(VatPercent);
                    // When adding, the quantity accumulates; when editing, it is replaced. An
                    // existing row with qty 2 plus an entry of 3 becomes 5 in add mode and 3 in
                    // edit mode.
                    if (!isEdit)
                        dtr[0]["qty"] = MyConvert.CVDouble(dtr[0]["qty"]) + Qty;
                    else
                        dtr[0]["qty"] = Qty;

                    dtr[0]["amount"] = amount;
                    dtr[0]["pay_amt"] = amount;
                    dtr[0]["rtprice"] = RtPrice;
                    // The barcode column receives the product name, both when updating and when
                    // creating a row.
                    dtr[0]["barcode"] = strFullname;
                    dtr[0]["timeout"] = ToDate;
                    dtr[0]["sizes"] = strSizes;
                    dtr[0]["timespan"] = TimeSpan;
                }
                else
                {
                    DataRow NewRow = dataSet1.Tables[tblName].NewRow();
                    NewRow["goods_id"] = strId;
                    NewRow["full_name"] = strProductName;
                    NewRow["impprice"] = Impprice;
                    NewRow["expprice"] = Price;
                    NewRow["piceunit"] = strUnit;
                    NewRow["dis_percent"] = (DisPercent);
                    NewRow["amount"] = amount;
                    NewRow["pay_amt"] = amount;
                    NewRow["vat_percent"] =(VatPercent);
                    NewRow["qty"] = Qty;
                    NewRow["rtprice"] = RtPrice;
                    NewRow["barcode"] = strFullname;
                    NewRow["timeout"] = ToDate;
                    NewRow["timespan"] = TimeSpan;
                    NewRow["sizes"] = strSizes;

                    dataSet1.Tables[tblName].Rows.Add(NewRow);
                }

            }
            catch (Exception)
            {
            
            }
            // These steps run even if the row update threw, because the catch above is empty. The
            // grid is enabled, sorted and re-totalled, a beep sounds, and focus returns to the id
            // box.
            GrdTran.Enabled = true;
            
            DevUtil.SortGrid(TransDetail);
            CalDiscount1();
            Console.Beep();
            txt_goodsKit_id.Focus();
            txt_goodsKit_id.SelectAll();
        }

        /// <summary>
        /// Recalculates amount and pay_amt for every "Table1" row as expprice × qty; expprice 12000
        /// and qty 3 give 36000. Values are read through CVDouble. An exception stops the loop
        /// silently, leaving the rows after it unchanged.
        /// </summary>
        public void CalDiscount1()
        {
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {

                    foreach (DataRow row1 in dataSet1.Tables["Table1"].Rows)
                    {
                        //Tính lại thành tiền
                        double expprice = MyConvert.CVDouble(row1["expprice"]);
                        double qty = MyConvert.CVDouble(row1["qty"]);
                        double thanhtien = expprice * qty;
                        row1["amount"] =  thanhtien;
                        row1["pay_amt"] =  thanhtien;
                    }
                }
            }
            catch
            {
            }
        }

        #region TransDetail event

        /// <summary>
        /// Enter in the quantity box moves focus to the unit combobox when it offers more than one
        /// item, so the unit can be chosen. Otherwise the row is added directly.
        /// </summary>
        private void txt_qtykit_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_unitKit.Properties.Items.Count > 1)
                {
                    cmb_unitKit.Focus();
                }

                else btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter in the unit combobox completes the add.
        /// </summary>
        private void cmb_unitKit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAdd_Click(this, new EventArgs());
        }



        /// <summary>
        /// Any edit in the kit grid, such as a new qty or expprice, recalculates all row amounts.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CalDiscount1();
        }
        


        // xoa mot dong 
        private void btn_DelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Finds the "Table1" row whose goods_id and unit match the focused grid row and
            // deletes it. AcceptChanges then removes it from the table for good. If no row
            // matches, indexing [0] throws and the empty catch skips the recalculation.
            try
            {

                string strId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                dataSet1.Tables["Table1"].Select("goods_id = '" + strId + "' and piceunit = '" + piceunit +  "'")[0].Delete();
                dataSet1.AcceptChanges();

                CalDiscount1();

            }
            catch (Exception )
            {
            }
            #endregion
        }

        private void btn_addmadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Add(cmb_madein);
        }

        /// <summary>
        /// Clears the pack unit and resets its quantity and both prices to "0".
        /// </summary>
        private void btn_delPackUnit_Click(object sender, EventArgs e)
        {
            cmb_packunit.Text = "";
            txt_packqty.Text = "0";
            txt_packrtprice.Text ="0";
            txt_packwsrtprice.Text = "0";
        }

        /// <summary>
        /// Same reset as the pack unit, applied to the medium unit fields.
        /// </summary>
        private void btn_MedDelUnit_Click(object sender, EventArgs e)
        {
            cmb_medunit.Text = "";
            txt_medqty.Text = "0";
            txt_medrtprice.Text = "0";
            txt_medwsrtprice.Text = "0";
        }

        private void btn_editMadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Edit(cmb_madein);
        }

        private void btn_delMadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Delete(cmb_madein, "Chọn Xuất xứ");
        }

        /// <summary>
        /// F5 opens the goods browser on active goods and puts the chosen goods_id into
        /// txt_goods_id_km.
        /// </summary>
        private void txt_goods_id_km_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                cSystemLib.BrowseSearchDataGoods("select goods_id as [Mã hàng], full_name as [Tên hàng],piceunit as [Đơn vị],grp_name as [Tên nhóm] from tblgoods where status =1");
                txt_goods_id_km.Text = FrmBrowseGoods.strReturn;
         
            }
        }

    }
}
