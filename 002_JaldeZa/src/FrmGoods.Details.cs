/*
 * Adds and edits one goods item on this form. SaveData checks the inputs, writes the barcode, size
 * and kit lists, then saves a tblGoods record built from the controls and its wholesale price
 * rows. When an opening quantity is entered, it also posts a stock import and an accounting entry
 * through InsTransaction and InsTblAcctrans. In edit mode, Txt_Id_EditValueChanged fills every
 * control and list from the stored record, so SaveData writes back what was loaded. Barcodes,
 * sizes and colours live in list boxes, and list_sizecolor is rebuilt as their combination after
 * every size or colour change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using DevExpress.XtraEditors.Controls;
using DevExpress.UserSkins;


namespace JaldeZa
{
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Saves the item shown on the form. When _isAddNew is false or the form is in edit mode,
        /// the form closes after a successful save. Otherwise it stays open and is cleared for the
        /// next item. Each failed check shows a message, focuses the field and returns before
        /// anything is written.
        /// </summary>
        void SaveData(bool _isAddNew)
        {
            string _goodsID = string.Empty;
            _goodsID = txt_goodsid.Text.Trim();
            if (!isEdit && !MyVariable.m_mal_goods)
            {
                _goodsID = cSystemLib.GENNUM_BY_TABLE_RECNUM(Tag.ToString(), "goods_id", "{0:000000}");
            }
            // The ID that is saved always comes from the trimmed text box. It is read again here,
            // after the empty check, so an ID generated just above is used only if it is already
            // in the text box.
            if (!BOObject.CheckNullTextBox(txt_goodsid, "Bạn chưa khai báo mã hàng")) return;

            _goodsID = txt_goodsid.Text.Trim();
            // Only a minimum length is enforced; a longer ID passes. For example, with
            // m_mal_goods_char = 6, "A123" (4 characters) is rejected and "A1234567" is accepted.
            if (_goodsID.Length < MyVariable.m_mal_goods_char)
            {
                XtraMessageBox.Show("Mã hàng phải " + MyVariable.m_mal_goods_char + " ký tự, không có khoảng trắng và ký tự đặc biệt");
                txt_goodsid.Focus();
                return;
            }

            // An empty combo id means no pack unit was chosen. Once a unit is chosen, its
            // conversion quantity must not convert to 0, or unit conversions for this item would
            // have nothing to work with.
            if (!string.IsNullOrEmpty(cControlUI.getcomboboxid(cmb_packunit)) && MyConvert.CVDouble(txt_packqty.Text) == 0)
            {
                XtraMessageBox.Show("Bạn khai báo đơn vị lớn nhưng chưa nhập số lượng quy đổi");
                txt_packqty.Focus();
                return;
            }

            // The same rule applies to the medium unit and its quantity in txt_medqty.
            if (!string.IsNullOrEmpty(cControlUI.getcomboboxid(cmb_medunit)) && MyConvert.CVDouble(txt_medqty.Text) == 0)
            {
                XtraMessageBox.Show("Bạn khai báo đơn vị lớn nhưng chưa nhập số lượng quy đổi");
                txt_medqty.Focus();
                return;
            }

            String _fullname = txt_fullname.Text.Trim();
            // Only the first character is upper-cased, for example "áo thun" becomes "Áo thun".
            // The empty test avoids indexing an empty string, and the required-name check below
            // still reads the text box.
            if (!string.IsNullOrEmpty(_fullname))
                _fullname = char.ToUpper(_fullname[0]) + _fullname.Substring(1);
            
            if (!BOObject.CheckNullTextBox(txt_fullname, "Bạn chưa khai báo tên hàng")) return;

            // These list writes happen before the main record is saved at InsertOrUpdate. They run
            // even if that save later fails.
            string _listBarcode = BOtblGoods.UpdateBarcode(list_barcode, _goodsID);
            string _sizeData = "";
            // Sizes are saved only when m_lorvevik_size is on; otherwise Sizes stays an empty
            // string.
            if (MyVariable.m_lorvevik_size == true)
            {
               _sizeData = BOtblGoods.UpdateSize(list_sizecolor, _goodsID);
            }
            BOtblGoods.UpdateKit(dataSet1.Tables["Table1"], _goodsID);

            
            tblGoods _goods             = new tblGoods();
            _goods.Barcode              = _listBarcode;
            _goods.Sizes                = _sizeData;
            _goods.Goods_id             = _goodsID;
            // Kit_id follows the checkbox ("1" or "0"), while Iskit below depends only on whether
            // the kit table has rows. The two flags can differ; loading reads Kit_id back into
            // ck_isKit.
            _goods.Kit_id               = ck_isKit.Checked ? "1" : "0";
            _goods.Full_name            = _fullname;
            _goods.Packunit             = cControlUI.getcomboboxid(cmb_packunit);
            _goods.Packunit_name        = cControlUI.getcomboboxName(cmb_packunit);
            _goods.Piceunit             = cControlUI.getcomboboxid(cmb_unit);
            _goods.Piceunit_name        = cControlUI.getcomboboxName(cmb_unit);
            _goods.Packqty              = MyConvert.CVDouble(txt_packqty.Text);
            _goods.Packrtprice          = MyConvert.CVDouble(txt_packrtprice.EditValue);
            _goods.Packwsprice          = MyConvert.CVDouble(txt_packwsrtprice.EditValue); 
            _goods.Packlastimpprice     = MyConvert.CVDouble(txt_packimpprice.EditValue);
            _goods.Medlastimpprice      = MyConvert.CVDouble(txt_medimpprice.EditValue);
            _goods.Grp_id               = cControlUI.getcomboboxid(cmb_grp);
            _goods.Grp_name             = cControlUI.getcomboboxName(cmb_grp);
            _goods.Madein_id            = cControlUI.getcomboboxid(cmb_madein);
            _goods.Madein_name          = cControlUI.getcomboboxName(cmb_madein); 
            _goods.Lastimpprice         = MyConvert.CVDouble(txt_impprice.Text);
            _goods.Rtprice              = MyConvert.CVDouble(txt_rtprice.EditValue);
            _goods.Wsprice              = MyConvert.CVDouble(txt_wsprice.EditValue);
            _goods.Dis_percent          = MyConvert.CVDouble(txt_dispercent.EditValue);
            _goods.Dis_amt              = MyConvert.CVDouble(txt_disamt.EditValue);
            _goods.Image                = cControlUI.ImageToByte(goodImage, System.Drawing.Imaging.ImageFormat.Jpeg);
            _goods.Open_date            = MyConvert.CVDateString(MyVariable.m_global_cur_date);
            _goods.Dis_frmdate          = MyConvert.CVDateString(txt_frmdate.EditValue);
            _goods.Dis_todate           = MyConvert.CVDateString(txt_todate.EditValue);
            // The tax code is the button's current image index stored as text; loading turns it
            // back into ImageIndex with CVInt32.
            _goods.Tax_code             = btn_goods.ImageIndex.ToString();
            _goods.Merc_type            = ""; 
            _goods.Attr_type            = "";
            _goods.Supp_id              = cControlUI.getcomboboxid(cmb_exp);
            _goods.Supp_name            = cControlUI.getcomboboxName(cmb_exp);
            _goods.Warranty_time        = 0;
            _goods.Domestic             = ck_domestic.Checked;
            _goods.Warranty             = ck_warranty.Checked;
            _goods.Isok                 = ck_isok.Checked;
            // True whenever at least one kit component row exists in dataSet1 "Table1", whatever
            // the checkbox says.
            _goods.Iskit                = dataSet1.Tables["Table1"].Rows.Count > 0 ? true : false;
            // Joins name, ID and barcode text and strips the Vietnamese diacritics. For example,
            // "Áo" becomes "Ao". Loading shows this value in txt_des.
            _goods.Remark               = cSystemLib.RemoveSign4VietnameseString(_fullname + " " + _goodsID + " " + _listBarcode);
            _goods.Status               = true;

            string _goods_id_km = txt_goods_id_km.Text;
            string _goods_km = "";
            // BOObject.Split separates the text at '|' into the two ref variables, and
            // _goods_id_km is overwritten with its result before it is stored.
            BOObject.Split(_goods_id_km, '|', ref _goods_id_km, ref _goods_km);
            _goods.Goods_id_km          = _goods_id_km;
            _goods.Qty_buy              = MyConvert.CVDouble(txt_qty_buy.Text);
            _goods.Qty_km               = MyConvert.CVDouble(txt_qty_km.Text);
            _goods.Medqty               = MyConvert.CVDouble(txt_medqty.Text);
            _goods.Medrtprice           = MyConvert.CVDouble(txt_medrtprice.Text);
            _goods.Medunit              = cControlUI.getcomboboxid(cmb_medunit);
            _goods.Medunit_name         = cControlUI.getcomboboxName(cmb_medunit);
            _goods.Medwsprice           = MyConvert.CVDouble(txt_medwsrtprice.Text);
            // New or edited items are always saved with both unit flags false.
            _goods.Unit_imp             = false;
            _goods.Unit_exp             = false;
            _goods.Minqty               = MyConvert.CVDouble(txt_minqty.EditValue);
            _goods.Maxqty               = MyConvert.CVDouble(txt_maxqty.EditValue);
            _goods.Averimppr            = MyConvert.CVDouble(txt_avg.EditValue);
            
            // isEdit decides between insert and update. On failure nothing after this point runs,
            // so no price rows, no opening stock and isOK stays unchanged.
            if (!BOtblGoods.InsertOrUpdate(_goods, isEdit)) return;
            // Wholesale price tiers come from dataSet2 "Table1", which is filled on load when
            // m_posws_stock is on.
            BOtblPrice.InsUpd(dataSet2.Tables["Table1"], _goodsID);
            
            // Opening stock is posted only for a quantity above 0, and only after the goods record
            // exists. Exceptions are shown as a message, and the save still counts as done;
            // InsTransaction reports its own failures and rolls back itself.
            try
            {
                double _beginQty = MyConvert.CVDouble(txt_qty.EditValue);
                if (_beginQty > 0)
                {
                    InsTransaction(_goods);
                }
            }
            catch
            {
                XtraMessageBox.Show("Nhập tồn đầu kỳ lỗi");
            }
            // Marks that a save succeeded, set even if opening-stock posting failed.
            isOK = true;
            // Editing, or a plain save, closes the form. Add-new clears the name and all four
            // lists, then LoadInit("") prepares the form for the next item.
            if (_isAddNew == false || isEdit == true)
            {
                Close();
            }
            else
            {
                XtraMessageBox.Show("Thêm mới mặt hàng thành công");
               
               //xoa trang
                txt_fullname.Text = string.Empty;
                list_barcode.Items.Clear();
                list_color.Items.Clear();
                list_sizes.Items.Clear();
                list_sizecolor.Items.Clear();
                LoadInit("");
            }

        }

        /// <summary>
        /// Fills the form from the database when the ID text changes, but only in edit mode and for
        /// a non-empty trimmed ID. A missing record closes the form. Barcodes, sizes and colours
        /// are added through the same helpers the user's buttons call, so duplicates are skipped
        /// and list_sizecolor is rebuilt.
        /// </summary>
        private void Txt_Id_EditValueChanged(object sender, EventArgs e)
        {
            if (!isEdit) return;
            string _id = txt_goodsid.Text.Trim();
            if (string.IsNullOrEmpty(_id)) return;
            try
            {
                // A null result means no goods with this ID; the user is told and the form is
                // closed instead of editing an empty record.
                tblGoods _goods = BOtblGoods.SelectByID(_id);
                if (_goods == null)
                {
                    XtraMessageBox.Show("Mã hàng không tồn tại");
                    this.Close();
                    return;
                }

                txt_fullname.Text = _goods.Full_name;
                txt_dispercent.EditValue = _goods.Dis_percent;
                txt_disamt.EditValue = _goods.Dis_amt;
                txt_frmdate.EditValue = _goods.Dis_frmdate;
                txt_todate.EditValue = _goods.Dis_todate;
                txt_des.Text = _goods.Remark;
                cmb_grp.SelectedItem = cControlUI.setcomboboxid(cmb_grp, _goods.Grp_id);
                cmb_madein.SelectedItem = cControlUI.setcomboboxid(cmb_madein, _goods.Madein_id);
                cmb_unit.SelectedItem = cControlUI.setcomboboxid(cmb_unit, _goods.Piceunit);
                cmb_exp.SelectedItem = cControlUI.setcomboboxid(cmb_exp, _goods.Supp_id);

                //kit
                ck_isKit.Checked = _goods.Kit_id == "1" ? true : false;
                cmb_packunit.SelectedItem = cControlUI.setcomboboxid(cmb_packunit, _goods.Packunit);
                txt_packwsrtprice.EditValue = _goods.Packwsprice;
                txt_packimpprice.EditValue = _goods.Packlastimpprice;
                txt_packqty.EditValue = _goods.Packqty;
                txt_packrtprice.EditValue = _goods.Packrtprice; 
                txt_minqty.EditValue = _goods.Minqty;
                txt_maxqty.EditValue = _goods.Maxqty; 

                cmb_medunit.SelectedItem = cControlUI.setcomboboxid(cmb_medunit, _goods.Medunit);
                txt_medwsrtprice.EditValue = _goods.Medwsprice;
                txt_medimpprice.EditValue = _goods.Medlastimpprice;
                txt_medqty.EditValue = _goods.Medqty;
                txt_medrtprice.EditValue = _goods.Medrtprice; 

                ck_isok.Checked = _goods.Isok;

                txt_rtprice.EditValue = _goods.Rtprice;
                txt_wsprice.EditValue = _goods.Wsprice;
                txt_impprice.EditValue = _goods.Lastimpprice;
                txt_wsprice.EditValue = _goods.Wsprice;

                txt_qty_buy.EditValue = _goods.Qty_buy;
                txt_qty_km.EditValue = _goods.Qty_km;
                txt_goods_id_km.Text = _goods.Goods_id_km; 

                ck_domestic.Checked = _goods.Domestic;
                ck_warranty.Checked = _goods.Warranty;
                txt_avg.EditValue = _goods.Averimppr;
                // Restores the tax-code image index that SaveData stored as text in Tax_code.
                btn_goods.ImageIndex = MyConvert.CVInt32(_goods.Tax_code);
                // The picture box is left untouched when no image bytes are stored.
                if(_goods.Image != null) goodImage.Image = cControlUI.ByteArrayToImage(_goods.Image);

                #region barcode list

                // AddBarcode ignores empty and already listed codes, so the list box ends up with
                // each stored barcode once.
                System.Collections.Generic.List<tblBarcode> _lbarcode = BOtblBarcode.GetByGoods_id(_id);
                if (_lbarcode != null)
                    foreach (tblBarcode r in _lbarcode)
                    {
                        AddBarcode(r.Barcode);
                    }
                #endregion

                #region goods size
                // Each stored entry is either a bare size or a size and colour joined by
                // m_cha_size_color, as list_sizecolor builds them.
                System.Collections.Generic.List<tblSizes> _lsizes = BotblSizes.GetByGoods_id(_id);
                if(_lsizes != null)
                foreach (tblSizes r in _lsizes)
                {
                    string _size = r.Sizes;
                    string _color = "";
                    // Splits on the first character of the separator and keeps parts 0 and 1. For
                    // example, with separator "-", "XL-RED" gives size "XL" and colour "RED",
                    // while "XL" alone stays a size with no colour.
                    if (r.Sizes.Contains(MyVariable.m_cha_size_color))
                    {
                        char[] _chartrenner = MyVariable.m_cha_size_color.ToCharArray();
                        string[] _array = r.Sizes.Split(_chartrenner[0]);
                        _size = _array[0].ToString();
                        _color = _array[1].ToString();
                    }
                    // Sizes and colours go into separate lists, so list_sizecolor becomes their
                    // full cross product. For example, stored "S-RED" and "M-BLUE" reload as four
                    // pairs: S-RED, S-BLUE, M-RED and M-BLUE.
                    AddSize(_size);
                    if (!string.IsNullOrEmpty(_color)) AddColor(_color);
                }
                #endregion

                #region  kit ,packit
                // Merges this item's kit rows into dataSet1, the data set SaveData later reads kit
                // rows from and passes to UpdateKit.
                dataSet1.Merge(BOtblGoods.GetKitByGooodsID(_id));

                #endregion
                #region gia buon
                // Wholesale tiers load only when m_posws_stock is on. Only the first price row is
                // copied, as five retail-unit, five pack and five medium-unit tiers. Any error in
                // this block is swallowed and leaves the price table empty.
                if (MyVariable.m_posws_stock)
                {
                    try
                    {
                        DataTable _dt = BOtblPrice.SelectByGoodsId(_goods.Goods_id);
                        if (_dt.Rows.Count > 0 && _dt != null)
                        {
                            DataRow _row = _dt.Rows[0];
                            DataRow _newrow = dataSet2.Tables["Table1"].NewRow();
                            _newrow["wsprice1"] = _row["wsprice1"];
                            _newrow["wsprice2"] = _row["wsprice2"];
                            _newrow["wsprice3"] = _row["wsprice3"];
                            _newrow["wsprice4"] = _row["wsprice4"];
                            _newrow["wsprice5"] = _row["wsprice5"];
                            _newrow["packwsprice1"] = _row["packwsprice1"];
                            _newrow["packwsprice2"] = _row["packwsprice2"];
                            _newrow["packwsprice3"] = _row["packwsprice3"];
                            _newrow["packwsprice4"] = _row["packwsprice4"];
                            _newrow["packwsprice5"] = _row["packwsprice5"];
                            _newrow["medwsprice1"] = _row["medwsprice1"];
                            _newrow["medwsprice2"] = _row["medwsprice2"];
                            _newrow["medwsprice3"] = _row["medwsprice3"];
                            _newrow["medwsprice4"] = _row["medwsprice4"];
                            _newrow["medwsprice5"] = _row["medwsprice5"];
                            dataSet2.Tables["Table1"].Rows.Add(_newrow);
                        }
                    }
                    catch
                    {
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Other loading errors are shown with their message, and the form stays open with
                // whatever was filled so far.
                XtraMessageBox.Show(ex.Message, "Lỗi Fill control sửa mã hàng");
            }

        }

        /// <summary>
        /// Form shortcuts, each tested on its own: Esc closes, F1 opens help for this form's Name,
        /// F7 saves like the Save button, and F6 saves and keeps the form open for a new item.
        /// </summary>
        private void FrmGoodsGrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F1)
            {
                new FrmHelpView(Name).Show();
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
        /// Enter in the barcode box acts like the add-barcode button.
        /// </summary>
        private void txt_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_addbarcode_Click(this, new EventArgs());
            } 
        }

        /// <summary>
        /// Adds the typed barcode after checks against the database. An empty box just refocuses
        /// the field.
        /// </summary>
        private void btn_addbarcode_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_barcode.Text))
            {
                txt_barcode.Focus();
                txt_barcode.SelectAll();
                return;
            }
            // Any barcode already stored in tblbarcode is rejected, and the message names the
            // goods_id that owns it. This includes barcodes already saved for the item being
            // edited.
            if (cSystemLib.isExists("tblbarcode", "barcode", txt_barcode.Text.Trim()))
            {
                XtraMessageBox.Show("Mã vạch này đã được sử dụng cho mã hàng: " + cSystemLib.GetInfofromId("goods_id", "tblBarcode", "barcode", txt_barcode.Text.Trim(), ""));
                txt_barcode.Text = "";
                return;
            }
            // A barcode equal to an existing goods ID is rejected too, and the box is cleared.
            if (cSystemLib.isExists("tblGoods", "goods_id", txt_barcode.Text.Trim()))
            {
                XtraMessageBox.Show("Mã vạch trùng với mã hàng ");
                txt_barcode.Text = "";
                return;
            }
            AddBarcode(txt_barcode.Text);
            txt_barcode.Focus();
            txt_barcode.SelectAll();

        }

        /// <summary>
        /// Appends a barcode to list_barcode unless it is empty or already listed. The comparison
        /// trims each listed item, and a duplicate is dropped without a message.
        /// </summary>
        private void AddBarcode(string _barcode)
        {
            if (string.IsNullOrEmpty(_barcode)) return;
            int _check = 0;
            
            for (int i = 0; i < list_barcode.Items.Count; i++)
            {
                if (list_barcode.Items[i].ToString().Trim() == _barcode)
                {
                    _check = 1;
                }
            }
            if (_check == 0)
            {
                list_barcode.Items.Add(_barcode);
            }
        }

        /// <summary>
        /// Adds a size after removing Vietnamese diacritics, skips it if already listed, then
        /// rebuilds list_sizecolor. The rebuild runs even when the size was a duplicate.
        /// </summary>
        private void AddSize(string _size)
        {
            if (string.IsNullOrEmpty(_size)) return;
            _size = cSystemLib.RemoveSign4VietnameseString(_size);
            int _check = 0;
            
            for (int i = 0; i < list_sizes.Items.Count; i++)
            {
                if (list_sizes.Items[i].ToString().Trim() == _size)
                {
                    _check = 1;
                }
            }
            if (_check == 0)
            {
                list_sizes.Items.Add(_size);
            }
            AddSizeColor(list_sizes, list_color);
        }

     

        /// <summary>
        /// Rebuilds list_sizecolor from scratch out of the two lists. The parameters hide the
        /// fields of the same names; every caller passes those fields.
        /// </summary>
        private void AddSizeColor(DevExpress.XtraEditors.ListBoxControl list_sizes, DevExpress.XtraEditors.ListBoxControl list_color)
        {
            // Clearing first keeps the list an exact product of the current sizes and colours
            // after any add or delete.
            list_sizecolor.Items.Clear();
            if (list_sizes.Items.Count > 0)
            {
                for (int i = 0; i < list_sizes.Items.Count; i++)
                {
                    string _size = list_sizes.Items[i].ToString();
                    // With colours present, each size is paired with every colour. For example,
                    // sizes S and M with colour RED give S+separator+RED and M+separator+RED. With
                    // no colours, the bare sizes are listed.
                    if (list_color.Items.Count > 0)
                    {
                        for (int j = 0; j < list_color.Items.Count; j++)
                        {
                            string _color = list_color.Items[j].ToString();
                            list_sizecolor.Items.Add(_size + MyVariable.m_cha_size_color + _color);
                        }
                    }
                    else
                    {
                        list_sizecolor.Items.Add(_size);
                    }
                   
                }
            }
            else
            {
                // With no sizes, the colours are listed on their own; with neither, the list stays
                // empty.
                if (list_color.Items.Count > 0)
                {
                    for (int i = 0; i < list_color.Items.Count; i++)
                    {
                        string _color = list_color.Items[i].ToString();
                        list_sizecolor.Items.Add( _color);
                    }
                } 
            } 
        
        }
        /// <summary>
        /// Colour version of AddSize: strips diacritics, skips duplicates, then rebuilds the
        /// size-colour list.
        /// </summary>
        private void AddColor(string _color)
        {
            if (string.IsNullOrEmpty(_color)) return;
            _color = cSystemLib.RemoveSign4VietnameseString(_color);
            int _check = 0;
           
            for (int i = 0; i < list_color.Items.Count; i++)
            {
                if (list_color.Items[i].ToString().Trim() == _color)
                {
                    _check = 1;
                }
            }
            if (_check == 0)
            {
                list_color.Items.Add(_color);
            }
          
            AddSizeColor(list_sizes, list_color);
        }

        /// <summary>
        /// Removes the selected barcode from the list only; the database changes when SaveData
        /// runs.
        /// </summary>
        private void txt_delbarcode_Click(object sender, EventArgs e)
        {
            if (list_barcode.SelectedIndex < 0) return;
            list_barcode.Items.RemoveAt(list_barcode.SelectedIndex);
        }

        /// <summary>
        /// Loads the chosen file into the picture box; SaveData later stores it as JPEG bytes,
        /// whatever the source format.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string _filename = openFileDialog1.FileName.ToString();
            goodImage.Image = Image.FromFile(_filename);
        }

        /// <summary>
        /// Starts browsing in the images folder under the application path. The picked file is
        /// applied by the FileOk handler, not here.
        /// </summary>
        private void btn_choiseImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath + "\\images";
            openFileDialog1.Title = "Chọn file ảnh";
            openFileDialog1.Filter = "JPEG Files|*.jpg|Bitmap Files|*.bmp|GIF Files|*.gif";
            openFileDialog1.ShowDialog();
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            goodImage.Image = null;
        }


        private void btn_addgroup_Click(object sender, EventArgs e)
        {
            BOtblGoodsGrp.Add(cmb_grp);
        }

        private void btn_edit_Grp_Click(object sender, EventArgs e)
        {
            BOtblGoodsGrp.Edit(cmb_grp);
        }

        /// <summary>
        /// After a unit is added, the medium and pack unit combos are reloaded with their "[Chọn
        /// đơn vị]" placeholder so they list the change too.
        /// </summary>
        private void btn_addUnit_Click(object sender, EventArgs e)
        {
            BOtblUnit.Add(cmb_unit);
            //update comboxUnit
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");

        }

        /// <summary>
        /// The same reload follows an edit, so all three unit combos show the new name.
        /// </summary>
        private void btn_unit_edit_Click(object sender, EventArgs e)
        {
            BOtblUnit.Edit(cmb_unit);
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");
        }

        /// <summary>
        /// Selecting a barcode copies it into the input box.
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
            BOtblGoodsGrp.Delete(cmb_grp,"Chọn nhóm hàng");
        }

        /// <summary>
        /// Changes the status of the selected unit, then reloads the medium and pack unit combos as
        /// after an add or edit.
        /// </summary>
        private void btn_DelUnit_Click(object sender, EventArgs e)
        {
            BOtblUnit.UpdateStatus(cmb_unit, "Chọn đơn vị");
            BOtblUnit.AddComboBoxEdit(cmb_medunit, "[Chọn đơn vị]", "");
            BOtblUnit.AddComboBoxEdit(cmb_packunit, "[Chọn đơn vị]", "");
        }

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
        /// <summary>
        /// Upper-cases the size before adding, so "xl" and "XL" end up as one entry.
        /// </summary>
        private void btn_AddSize_Click(object sender, EventArgs e)
        {
            string _size = MyConvert.CVString(txt_size.Text.ToUpper());
            if (string.IsNullOrEmpty(_size))
            { 
                txt_size.Focus();
                txt_size.SelectAll();
                return;
            }
            AddSize(_size);
            txt_size.Focus();
            txt_size.SelectAll();
        }

        /// <summary>
        /// Removes the selected size and rebuilds the pairs so no combination with it remains.
        /// </summary>
        private void btn_delSize_Click(object sender, EventArgs e)
        {
            if (list_sizes.SelectedIndex < 0) return;
            list_sizes.Items.RemoveAt(list_sizes.SelectedIndex);
            AddSizeColor(list_sizes, list_color);
        }

        private void txt_size_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_AddSize_Click(this, new EventArgs());
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours are upper-cased like sizes before AddColor strips diacritics and checks for
        /// duplicates.
        /// </summary>
        private void btn_addColor_Click(object sender, EventArgs e)
        {
            string _color = MyConvert.CVString(txt_color.Text.ToUpper());
            if (string.IsNullOrEmpty(_color))
            {
                txt_color.Focus();
                txt_color.SelectAll();
                return;
            }
            AddColor(_color);
            txt_color.Focus();
            txt_color.SelectAll();
        }

        private void txt_color_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btn_addColor_Click(this, new EventArgs());
        }

        /// <summary>
        /// Removes the selected colour and rebuilds the size-colour pairs.
        /// </summary>
        private void btn_delColor_Click(object sender, EventArgs e)
        {
            if (list_color.SelectedIndex < 0) return;
            list_color.Items.RemoveAt(list_color.SelectedIndex);
            AddSizeColor(list_sizes, list_color);
        }
        /// <summary>
        /// Posts the opening quantity as one import transaction, then updates average cost, stock
        /// and accounts. Returns false after rolling back by transaction number when the insert
        /// fails or anything throws.
        /// </summary>
        private bool InsTransaction(tblGoods _begoods)
        {
            tblTransaction _transaction = null;
            int _recnum = 0; //STT bản ghi
            // Takes the next "K" series number, then advances the counter. The rollback calls
            // below use this number to undo the partial import.
            string _trnum = cStockLib.Gen_TransNum ("K");
            cStockLib.UpdTransNum("K");
            // The value is opening quantity times last import price. For example, 10 × 25,000
            // gives 250,000. The same amount fills Amount, Pay_amt and the debit, credit, begin
            // and end amounts below.
            double _amt = MyConvert.CVDouble(txt_qty.EditValue) * _begoods.Lastimpprice;
            // _exp_id and _exp_name come from cmb_imp, while _imp_id and _imp_name come from
            // cmb_exp. They are crossed again when assigned, so the transaction's Exp_id is the
            // cmb_exp entry and its Imp_id is the cmb_imp entry.
            string _exp_id = cControlUI.getcomboboxid(cmb_imp);
            string _exp_name = cControlUI.getcomboboxName(cmb_imp);
            string _imp_id = cControlUI.getcomboboxid(cmb_exp);
            string _imp_name = cControlUI.getcomboboxName(cmb_exp);
            try
            {
                _recnum++;
                _transaction = new tblTransaction();
                _transaction.Tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date.ToString());
                _transaction.Tran_time = cSystemLib.gettime();
                _transaction.Trans_num = _trnum;
                _transaction.Goods_id = _begoods.Goods_id;
                _transaction.Sizes = "";
                _transaction.Piceunit = _begoods.Piceunit;
                _transaction.Trans_code = MyConstant.STORE.IMP;
                _transaction.Voucher = "";
                _transaction.Invoice = "";
                _transaction.Exp_id = _imp_id;
                _transaction.Imp_id = _exp_id;
                _transaction.Exp_name = _imp_name;
                _transaction.Imp_name = _exp_name;
                _transaction.Kit_qty = 0;
                _transaction.Kit_id = "";
                _transaction.Qty = MyConvert.CVDouble(txt_qty.EditValue);
                _transaction.Piceunit_name = "";
                _transaction.Packqty = 0;
                _transaction.Reqty = 0;
                _transaction.Packunit = "";
                _transaction.Packunit_name = "";
                _transaction.Impprice = _begoods.Lastimpprice;
                _transaction.Imppricech = _begoods.Lastimpprice;
                _transaction.Expprice = 0;
                _transaction.Exppricech = 0;
                _transaction.Amount = _amt;
                _transaction.Pay_amt = _amt;
                _transaction.Dis_percent = 0;
                _transaction.Dis_amt = 0;
                _transaction.Disqty_amt = 0;
                _transaction.Discus_amt = 0;
                _transaction.Disqty_percent = 0;
                _transaction.Discus_percent = 0;
                _transaction.Vat_amt = 0;
                _transaction.Vat_percent = 0;
                _transaction.Tax_code = "";
                _transaction.Ref = "";
                _transaction.Surplus = 0;
                _transaction.Remark = "Nhập tồn đầu kỳ";
                _transaction.Status = true;
                _transaction.User_id = MyVariable.m_global_userID;
                _transaction.User_name = MyVariable.m_global_username;
                _transaction.Station_id = 0;
                _transaction.Station_name = SystemInformation.ComputerName;
                _transaction.Fullname = "";
                _transaction.Phone = "";
                // _recnum is incremented once, so this single-line voucher always has record
                // number "1".
                _transaction.Recnum = _recnum.ToString();
                _transaction.Incus_amt = 0;
                _transaction.Outcus_amt = 0;
                _transaction.Debit_amt = _amt;
                _transaction.Credit_amt = _amt;
                _transaction.End_amt = _amt;
                _transaction.Begin_amt = _amt;
                _transaction.Free = 0;
                _transaction.Branch_id = MyVariable.m_global_branchID;
                _transaction.Timeout = "";
                _transaction.Table_id = "";
                _transaction.Incl_dis = true;
                _transaction.Incl_vat = true;
                _transaction.Ck_afvat = true;
                _transaction.Httt = "TM";

                // BOObject.QtyChange derives Qtych from goods, unit and quantity. That value, not
                // the raw quantity, feeds the average-cost and stock updates.
                double _qtych = BOObject.QtyChange(_transaction.Goods_id, _transaction.Piceunit, _transaction.Qty);
                _transaction.Qtych = _qtych;

                // Follow-up steps run only after the insert succeeds; their own return values are
                // not checked.
                bool _ok = BOtblTransaction.Insert(_transaction);
                if (_ok)
                {
                    //update lai gia von binh quan cua ma hang neu update so luong ton
                    BOtblTransaction.calc_avrimppr(_transaction.Goods_id,_qtych, _transaction.Amount);
                    // Adds Qtych and Pay_amt to the imp_qty and imp_amt stock figures of the
                    // cmb_imp store.
                    BOtblTransaction.UpdateStockinfo(_exp_id ,_transaction.Imp_name, _transaction.Goods_id, _transaction.Sizes, _transaction.Timeout,  "imp_qty", "imp_amt", _qtych, _transaction.Pay_amt, "update stockinfo imp");
                    // Argument order matters. _exp_id (the cmb_imp store) becomes Store_id, and
                    // _imp_id (the cmb_exp entry) becomes Id in the accounting record.
                    InsTblAcctrans(_trnum, MyConvert.CVDateString (MyVariable.m_global_cur_date) , cSystemLib.gettime(), _exp_id, _imp_id,_amt, _amt, "Nhập hàng và thanh toán", MyVariable.m_global_userID, MyVariable.m_global_username, MyVariable.m_global_branchID,  MyVariable.m_global_branchName);

                }
                else
                {
                    // A failed insert is reported, and the number's partial import is removed with
                    // RollBackimpError.
                    XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + _transaction.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                    BOTransaction.RollBackimpError(_trnum);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during posting rolls back the same transaction number and returns
                // false.
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch" + ex.Message);
                BOTransaction.RollBackimpError(_trnum);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds the accounting record for the opening-stock import and returns the result of
        /// BOtblAccTrans.UpdFormNcc. Trans_num, Stk_trannum and Voucher all carry the stock
        /// transaction number, which links the two records. The branch fills the counter-account
        /// fields.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _tran_date, string _tran_time, string _impid, string _expid, double _TotalAmt, double _pay_cus_amt, string _remark,
                                   int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans _acctrans = new tblAccTrans();
            _acctrans.Trans_num = _trnum;
            _acctrans.Stk_trannum = _trnum;
            _acctrans.Tran_date = _tran_date;
            _acctrans.Tran_time = _tran_time;
            _acctrans.Iscredit = 0;
            _acctrans.Voucher = _trnum;
            // Id takes _expid and Store_id takes _impid. This matches how InsTransaction passes
            // its crossed values.
            _acctrans.Id = _expid;
            _acctrans.Store_id = _impid;
            _acctrans.Corracc_id = _branch_id;
            _acctrans.Corracc_name = _branch_name;
            _acctrans.Amount = _TotalAmt;
            _acctrans.Forex_id = "";
            _acctrans.Exchange_rate = 0;
            _acctrans.Fullname = cControlUI.getcomboboxName(cmb_exp);
            _acctrans.Cs_idnumber = "";
            _acctrans.Address = "";
            _acctrans.Phone = "";
            _acctrans.Remark = _remark;
            _acctrans.User_id = _user_id;
            _acctrans.User_name = _user_name;
            _acctrans.Paycus_amt = _pay_cus_amt;
            _acctrans.Branch_id = _branch_id;
            _acctrans.Khoan_id = "";
            _acctrans.Khoan_name = "";
            _acctrans.Status = true;
            return BOtblAccTrans.UpdFormNcc(_acctrans);
        }

        /// <summary>
        /// Percent and amount discounts exclude each other: a non-zero percent resets the amount to
        /// "0". That reset raises the other handler, but with a zero value, so the two do not loop.
        /// </summary>
        private void txt_dispercent_EditValueChanged(object sender, EventArgs e)
        {
           
            if (MyConvert.CVDouble(txt_dispercent.EditValue) != 0) txt_disamt.Text = "0";
        }

        /// <summary>
        /// The reverse rule: a non-zero amount resets the percent to "0".
        /// </summary>
        private void txt_disamt_EditValueChanged(object sender, EventArgs e)
        {
            
            if (MyConvert.CVDouble(txt_disamt.EditValue) != 0) txt_dispercent.Text = "0";
        }

        /// <summary>
        /// Loads tab data on demand. The kit tab gets goods autocomplete limited to kit_id '1' and
        /// fills the kit unit combo from dataSet1 "Table2". The promotion tab gets goods
        /// autocomplete for the promotional item box.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tab_packit)
            {
                BOtblGoods.AutoComplate(txt_goodsKit_id, " and kit_id = '1'");
                // The unit table is read into a data set as "Table2" and merged into dataSet1,
                // which the kit unit combo reads from.
                System.Data.DataSet _dsTemp = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Merge(_dsTemp.Tables["Table2"]);
                BOtblUnit.AddComboBoxEdit(cmb_unitKit, dataSet1.Tables["Table2"].Select(), "");
            }
            if (xtraTabControl1.SelectedTabPage == tab_khuyenmai)
            {
                BOtblGoods.AutoComplate(txt_goods_id_km);
            }
           

        }

 
    }
}
