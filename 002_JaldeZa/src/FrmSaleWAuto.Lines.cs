/*
 * Runs the line entry and checkout of a wholesale sale form. A scanned or typed goods code is
 * resolved by BindGoods into unit, price, size list and stock. Weighed-label barcodes are split
 * into a goods code and a quantity. btnAdd_Click then merges the line into the Table1 grid or
 * appends it. Every change to the lines or the customer ends in CalDiscount1, which rebuilds each
 * line's discount, VAT and payable amount from Table3, Table4, Table5 and the customer's discount
 * fields, then writes the totals. SaveDatabase takes the payment through FrmPayCus, writes the
 * transaction and the account entry (for an edit, after rolling back the old one), optionally
 * prints, and resets the form through btn_New_Click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using JaldeZa;

namespace JaldeZa
{
    public partial class FrmSaleWAuto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolves the entered code and moves the cashier on. If the quantity box is enabled,
        /// focus goes there for typing. Otherwise the line is added at once unless
        /// BOObject.NextSizes returns true, in which case the method stops and the line is not
        /// added yet. Nothing happens when BindGoods rejects the code.
        /// </summary>
        private void GoodsEnter()
        {
            if (!BindGoods())
                return;
            if (Txt_Qty.Enabled)
            {
                Txt_Qty.Focus();
                Txt_Qty.SelectAll();
            }
            else
            {
                if (BOObject.NextSizes(cmb_sizes))
                    return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Copies the picked value from the goods search box into the code box and runs the same
        /// entry path as typing. Any exception, such as a null EditValue, is swallowed. Focus still
        /// returns to the code box afterwards, because the lines after the try block always run.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch
            {
            }
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }
        /// <summary>
        /// Returns true only when a goods row was found and the form was filled from it; every
        /// other path returns false. The code is trimmed and upper-cased, and codes shorter than 3
        /// characters are ignored. On success the code box is overwritten with the stored goods_id,
        /// which btnAdd_Click later looks up again.
        /// </summary>
        private bool BindGoods()
        { 
            string Barcode = Txt_GoodsId.Text.Trim().ToUpper();
            // Kiểm tra mã hàng
            if (String.IsNullOrEmpty(Barcode) || Barcode.Length < 3)
                return false;
            // Kiểm tra số lượng mặc định là 1
            if (!isCanWs)
            { 
                // When isCanWs is false, each new code resets the quantity to 1. When it is true,
                // the quantity the user typed is kept.
                Txt_Qty.Text = "1";
            } // Kiểm tra phiếu tem cân
            string iskit = "";
            string goods_id = Barcode;
            // The prefix is cut to the length of the configured weighed-label code so the two can
            // be compared directly in the test below.
            string kind_code = Barcode.Substring(0, MyBranch.m_can_tem_code.Length);
            // A weighed label must be exactly 13 characters long, weighed labels must be switched
            // on for the branch, and the prefix must match. Any failure while parsing it is
            // swallowed, and the code is then looked up as it stands.
            if (MyBranch.m_is_can_tem && Barcode.Length == 13 && MyBranch.m_can_tem_code == kind_code)
            {
                try
                {
                    // Example with a prefix of length 2 and m_can_tem_num 5: for "2012345001500",
                    // the last six digits "001500" become 1500 / 10000 = 0.15 for the quantity.
                    // The code is Substring(13 - 11, 5) = "12345".
                    double work = Convert.ToDouble(Barcode.Substring(Barcode.Length - 6, 6)) / 10000;
                    Barcode = Barcode.Substring(Barcode.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                    // The extracted code is padded with a single leading "0" or loses a single
                    // leading character to meet the length in MyBranch.facebook. Only one
                    // character is ever added or removed, so larger gaps remain.
                    int muni = MyConvert.CVInt32(MyBranch.facebook);
                    if (Barcode.Length < muni)
                    {
                        Barcode = "0" + Barcode;
                    }
                    if (Barcode.Length > muni)
                    {
                        Barcode = Barcode.Substring(1, Barcode.Length - 1);
                    }
                    Txt_GoodsId.Text = Barcode;
                    Txt_Qty.Text = work.ToString();
                }
                catch
                {
                }
            } // Lấy mã hàng
            // goods_id starts as the raw scanned text and iskit as empty, and both are passed by
            // ref into the lookup. The goods_id that results is what is later passed to the size
            // helpers, while Barcode becomes the stored goods_id.
            DataRow dataRow = BOtblGoods.GoodsInfo(Barcode, ref iskit,ref goods_id); // Nếu mã hàng không tồn tại
            if (dataRow == null)
            { // Kiểm tra chiều dài mã hàng = 13 số
                // An unknown code of exactly 13 characters is offered for registration. Any other
                // length only shows an error and clears the box.
                if (Barcode.Length == 13)
                {
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không", "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        Txt_GoodsId.Focus();
                        Txt_GoodsId.SelectAll();
                        return false;
                    }
                    else
                    {
                        // Registration still returns false, so after the dialog closes the code
                        // has to be scanned or entered again before it is added.
                        FrmGoodsRegis fm = new FrmGoodsRegis(Barcode, false);
                        fm.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                    Txt_GoodsId.Text = "";
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                    return false;
                }
            }
            else
            {
                Barcode = dataRow["goods_id"].ToString().Trim();
                Txt_GoodsId.Text = Barcode;
                // The kit box is unchecked and its caption cleared before the new value is set, so
                // nothing from the previous item stays on screen.
                ck_iskit.Checked = false;
                ck_iskit.Text = "";
                ck_iskit.Checked = MyConvert.CVBoolean(dataRow["iskit"]);
                txt_unit.Text = dataRow["piceunit"].ToString().Trim();
                lbl_piceunitname.Text = MyConvert.CVString(dataRow["piceunit_name"]);
                Txt_FullName.Text = MyConvert.CVString(dataRow["full_name"]);
                // Price rule. When the goods has a pack unit, the pack unit and its pack price,
                // passed through GetWsprice with the customer id, are used. Otherwise, with a
                // customer chosen, the piece price goes through GetWsprice. Without a customer,
                // the raw wsprice column is shown as it is.
                if (!String.IsNullOrEmpty(MyConvert.CVString(dataRow["packunit"])))
                {
                    txt_unit.Text = MyConvert.CVString(dataRow["packunit"]);
                    lbl_piceunitname.Text = MyConvert.CVString(dataRow["packunit_name"]);
                    txt_expprice.EditValue = MyConvert.CVDouble(BOtblGoods.GetWsprice(MyConvert.CVString(dataRow["packwsprice"]), txt_cs_id.Text.Trim(), Barcode, txt_unit.Text));
                }
                else
                {
                    if (!String.IsNullOrEmpty(txt_cs_id.Text))
                        txt_expprice.EditValue = MyConvert.CVDouble(BOtblGoods.GetWsprice(MyConvert.CVString(dataRow["wsprice"]), txt_cs_id.Text.Trim(), Barcode, txt_unit.Text));
                    else txt_expprice.EditValue = MyConvert.CVString(dataRow["wsprice"]);
                }
                // The size list and the stock label both depend on the chosen store, so a store
                // must be selected before goods are entered.
                string store_id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, store_id, Barcode, goods_id);
                string invoice = "";
                lbl_ton.Text = cSystemLib.GetExistsByTran(store_id, Barcode).ToString();
                // With m_lorvevik_timeout on, the kit box caption shows the invoice read from
                // tblStockinfo for this store and goods. Single quotes in the code are doubled to
                // keep the SQL literal intact.
                if (MyVariable.m_lorvevik_timeout) ck_iskit.Text = cSystemLib.GetInfofromId("invoice","tblStockinfo","id",cControlUI.getcomboboxid(cmb_store)," and goods_id='" + Barcode.Replace("'", "''") +"'");
                BOObject.NextSizesGoodsKeyDown(cmb_sizes, goods_id);
                return true;
            }
        }
        /// <summary>
        /// Enter in the size box adds the line straight away with the current code, unit, size and
        /// quantity.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        private void cmb_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Rebuilds every Table1 line from scratch and then the form totals. Each line's discounts
        /// are reset first, so calling it repeatedly gives the same result for the same inputs
        /// instead of piling discounts up. Each discount source has its own try block. A failure
        /// shows a message and the loop goes on with the next step; the outer catch swallows errors
        /// silently.
        /// </summary>
        public void CalDiscount1()
        {
            double amount = 0;
            double qty = 0;
            double dis_percent = 0;
            double vat_percent = 0;
            double dis_amt = 0;
            double vat_amt = 0;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    double count = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow dataRow1 in dataSet1.Tables["Table1"].Rows)
                    {
                        // amount is qty × expprice, and pay_amt starts equal to it before any
                        // discount.
                        dataRow1["amount"] = MyConvert.CVDouble(dataRow1["qty"]) * MyConvert.CVDouble(dataRow1["expprice"]);
                        dataRow1["pay_amt"] = dataRow1["amount"];
                        dataRow1["dis_percent"] = 0;
                        dataRow1["dis_amt"] = 0;
                        string goods_id = dataRow1["goods_id"].ToString().Trim();
                        string piceunit = dataRow1["piceunit"].ToString().Trim();
                        string sizes = dataRow1["sizes"].ToString().Trim();
                        string timeout = dataRow1["timeout"].ToString().Trim();
                        qty = MyConvert.CVDouble(dataRow1["qty"]);
                        // Phần chiết khấu từng mặt hàng
                        try
                        {
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // The item discount is the first Table4 row matching goods_id,
                                // unit, size and timeout. It replaces the line's zeroed values
                                // instead of adding to them.
                                DataRow[] dataRowArray = BOObject.AddGridCheck(dataSet1.Tables["Table4"], goods_id, piceunit, sizes, timeout);
                                if (dataRowArray != null && dataRowArray.Length != 0)
                                {
                                    dataRow1["dis_percent"] = dataRowArray[0]["dis_percent"];
                                    dataRow1["dis_amt"] = MyConvert.CVDouble(dataRowArray[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        // Chiết khấu chung
                        try
                        {
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                // Only the first Table5 row is read. Its fixed amount is split
                                // evenly across all lines, for example 60 over 2 lines is 30 each,
                                // while its percent is added in full to every line.
                                DataRow dataRow2 = dataSet1.Tables["Table5"].Rows[0];
                                double discPercent = MyConvert.CVDouble(dataRow2["dis_percent"]);
                                double discAmt = MyConvert.CVDouble(dataRow2["dis_amt"]);
                                if (discAmt > 0)
                                {
                                    discAmt = discAmt / count;                                   
                                }
                                dataRow1["dis_percent"] = MyConvert.CVDouble(dataRow1["dis_percent"]) + discPercent;
                                dataRow1["dis_amt"] = MyConvert.CVDouble(dataRow1["dis_amt"]) + discAmt;
                            }
                        }

                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        //========================Chiết khấu chương trình khuyến mại từ ngày đến ngày
                        try
                        {
                            // The promotion is matched on goods_id alone. Its percent is added,
                            // and its amount is taken per unit, so it is multiplied by the line
                            // quantity.
                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                DataRow[] rows = dataSet1.Tables["Table3"].Select(string.Format("goods_id ='{0}'", goods_id));
                                if (rows != null && rows.Length != 0)
                                {
                                    dataRow1["dis_percent"] = MyConvert.CVDouble(dataRow1["dis_percent"]) + MyConvert.CVDouble(rows[0]["dis_percent"]);
                                    dataRow1["dis_amt"] = MyConvert.CVDouble(dataRow1["dis_amt"]) + MyConvert.CVDouble(rows[0]["dis_amt"]) * qty;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        //======================= Phần chiết khấu khách hàng vip
                        try
                        {
                            // The customer's percent and amount come from the form fields that
                            // BindCustomer fills. They apply only while a customer id is entered,
                            // and the full amount is added to each line.
                            if (!String.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double cus_disAmt = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                double cus_disPer = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                                dataRow1["dis_percent"] = MyConvert.CVDouble(dataRow1["dis_percent"]) + cus_disPer;
                                dataRow1["dis_amt"] = MyConvert.CVDouble(dataRow1["dis_amt"]) + cus_disAmt;
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }
                        //========================= Phần tính tổng chiết khấu và thành tiền
                        try
                        {
                            dis_percent = MyConvert.CVDouble(dataRow1["dis_percent"]);
                            dis_amt = MyConvert.CVDouble(dataRow1["dis_amt"]);
                            amount = MyConvert.CVDouble(dataRow1["amount"]);
                            // dis_percent is applied as a multiplier of amount. Example: amount
                            // 300, summed percent 0.05, summed amount 30 gives dis_amt 45. The
                            // percent is then restated as 45 / 300 = 0.15. With vat_percent 0.1,
                            // VAT is 0.1 × 255 = 25.5 and pay_amt is 300 − 45 + 25.5 = 280.5.
                            dis_amt = dis_amt + dis_percent * amount;
                            if (dis_amt > 0 && amount > 0)
                            {
                                dis_percent = dis_amt / amount;
                            }
                            dataRow1["dis_amt"] = dis_amt;
                            vat_percent = MyConvert.CVDouble(dataRow1["vat_percent"]);
                            vat_amt = vat_percent * (amount - dis_amt);
                            dataRow1["vat_amt"] = vat_amt;
                            dataRow1["dis_percent"] = dis_percent;
                            dataRow1["pay_amt"] = amount - dis_amt + vat_amt;
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }

                    }


                }
            }
            catch (Exception ex)
            { 
            };
            // Totals are summed from the lines even when the loop failed. With no rows, Compute
            // returns DBNull, so the boxes get empty text.
            string Staramount = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            string totalPay = dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            string sumDiscAmt = dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
            string vatAmt = dataSet1.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
            Txt_DiscAmt.Text  = sumDiscAmt;
            Txt_TotalPay.Text= totalPay;
            Txt_TotalAmt.Text = Staramount;
            txt_vatamt.EditValue = vatAmt;
        }
        /// <summary>
        /// Adds the entered goods to Table1. A store must be chosen and the quantity must pass the
        /// number check. After the first line is added, the store box is locked, so every line
        /// comes from one store.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy"))
                return;
            string Barcode = Txt_GoodsId.Text.Trim();
            // The absolute value of the quantity box is taken before it is validated.
            double qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0"))
                return;
            // The goods is looked up by the text in the code box, which BindGoods has already
            // replaced with the stored goods_id. Unknown goods only show a message and nothing is
            // added.
            tblGoods tblGoods = BOtblGoods.SelectByID(Barcode); 
            if (tblGoods == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
            }
            else
            {
                string full_name = tblGoods.Full_name;
                string barcode = tblGoods.Barcode;
                string goods_id = Barcode;
                string piceunit = txt_unit.Text;
                string sizes = cmb_sizes.Text.ToString();                
                string piceunitName = lbl_piceunitname.Text;
                lbl_goods_id.Text = tblGoods.Goods_id;
                string invoice = "";
                string timeout = ""; 
                // The timeout and its invoice are read only when m_lorvevik_timeout is on;
                // otherwise both stay empty.
                if (MyVariable.m_lorvevik_timeout) timeout = BOtblStockInfo.GetTimeOut(cControlUI.getcomboboxid(cmb_store), Barcode,ref invoice);              
                string store_id = cControlUI.getcomboboxid(cmb_store);
                double expprice = MyConvert.CVDouble(txt_expprice.EditValue);
                double impprice = tblGoods.Lastimpprice;
                // Lines added here always carry a VAT percent of 0, so CalDiscount1 gives them no
                // VAT unless the row is changed elsewhere.
                double vat_percent = 0;
                vat_percent = 0;
                string timespan = System.DateTime.Now.ToLongTimeString().ToString(); // Thời gian
                double endqty = MyConvert.CVDouble(lbl_ton.Text);
                bool iskit = ck_iskit.Checked;
                try
                {
                    // Lines are merged on goods_id, unit and size only; timeout is not part of
                    // this match. A repeat scan adds its quantity to the existing row and
                    // refreshes its time.
                    DataRow[] dataRowArray1 = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id,  piceunit,  sizes);
                    if (dataRowArray1 != null && dataRowArray1.Length != 0)
                    {
                        dataRowArray1[0]["qty"] = MyConvert.CVDouble(dataRowArray1[0]["qty"]) + qty;
                        dataRowArray1[0]["timespan"] = timespan;
                    }
                    else
                    {
                        // A new row starts with zero discount, amount and payment. CalDiscount1,
                        // called below, fills these in from qty and expprice.
                        DataRow row = dataSet1.Tables["Table1"].NewRow();
                        row["goods_id"] = goods_id;
                        row["full_name"] = full_name;
                        row["impprice"] = impprice;
                        row["expprice"] = expprice;
                        row["piceunit"] = piceunit;
                        row["piceunit_name"] = piceunitName;
                        row["packunit"] = tblGoods.Packunit;
                        row["medunit"] = tblGoods.Medunit;
                        row["packqty"] = tblGoods.Packqty;
                        row["medqty"] = tblGoods.Medqty;
                        row["endqty"] = endqty;
                        row["iskit"] = iskit;
                        row["invoice"] = invoice;
                        row["dis_percent"] = 0;
                        row["amount"] = 0;
                        row["pay_amt"] = 0;
                        row["vat_percent"] = vat_percent;
                        row["qty"] = qty;
                        row["rtprice"] = 0;
                        row["barcode"] = barcode;
                        row["timeout"] = timeout;
                        row["timespan"] = timespan;
                        row["sizes"] = sizes;
                        dataSet1.Tables["Table1"].Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                }
                // Any exception from the merge or insert above is swallowed, and the form still
                // resets for the next scan.
                DevUtil.SortGrid(this.TransDetail);
                cmb_store.Enabled = false;
                System.Console.Beep();
                Txt_Qty.Text = "1";
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                // For non-kit lines, BOtblTransaction.GetHaveBonus is called for this store and
                // goods only when IsExistsQtSale returns true. Kit lines skip the check.
                if (iskit != true)
                {
                    if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), Barcode,  piceunit, qty, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                    {
                        BOtblTransaction.GetHaveBonus(this.dataSet1, store_id, Barcode);
                    }
                }
                // Recalculation runs after the bonus step, so any rows it changed are priced too.
                // The code box is then emptied, ready for the next scan.
                CalDiscount1();
                Txt_Qty.Text = "1";
                Txt_GoodsId.Focus();
                Txt_GoodsId.Text = "";
            }
        }
        /// <summary>
        /// Removes the focused grid line, found by goods_id, unit, size and timeout. AcceptChanges
        /// on the whole data set removes the deleted row for good. If no row matches, indexing [0]
        /// throws, the catch swallows it and nothing changes.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] selectDataRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"],goods_id,piceunit,sizes,timeout);
                selectDataRow[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch (Exception ex)
            { 
            };
        }
        /// <summary>
        /// The minus button on a grid row lowers its quantity.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DownQty();
        }
        /// <summary>
        /// Lowers the focused line's quantity by one. The quantity never goes below 1, so a line of
        /// 1 stays as it is and has to be removed with the delete button. GetHaveBonus then always
        /// runs for the goods before the totals are recalculated, and errors are shown to the user.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] selectDataRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"],goods_id,piceunit,sizes,timeout);
                if (MyConvert.CVDouble(selectDataRow[0]["qty"]) > 1)
                {
                    selectDataRow[0]["qty"] = MyConvert.CVDouble(selectDataRow[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                BOtblTransaction.GetHaveBonus(this.dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            };
        }
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpQty();
        }
        /// <summary>
        /// Raises the focused line's quantity by one and checks stock for that single unit through
        /// IsExistsQtSale. When the check passes, GetHaveBonus runs for the goods, and then the
        /// totals are recalculated. Errors are shown to the user.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] selectDataRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"],goods_id, piceunit, sizes, timeout);
                selectDataRow[0]["qty"] = MyConvert.CVDouble(selectDataRow[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(),
                    cControlUI.getcomboboxid(cmb_store), goods_id,  piceunit, 1, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(this.dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            };
        }
         
        /// <summary>
        /// Resolves goods on leaving the code box, but only when Txt_GoodsId1 has text and its
        /// editor is active.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId1.Text.Length > 0 && Txt_GoodsId1.IsEditorActive)
                BindGoods();
        }
        /// <summary>
        /// Reacts only when the user is editing the search box, so values set from code do not bind
        /// a customer again. Exceptions, for example from a null EditValue, are swallowed.
        /// </summary>
        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch
            {
            }
        }

        private void btn_addnew_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Quick goods editing is allowed only for admin users; others get a message and nothing
        /// opens.
        /// </summary>
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sử dụng tính năng này");
                return;
            }
            BOtblGoods.EditFast(Txt_GoodsId1);
        }
        /// <summary>
        /// After the quick add succeeds, the new customer is bound and the search list is rebuilt
        /// so it includes them. Both calls use the same "08" argument as every other customer call
        /// here.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "08"))
            {
                BindCustomer();
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            }
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }
        /// <summary>
        /// The customer is bound again after editing, even if the edit was cancelled, so the
        /// discount fields and totals reflect the stored data.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "08");
            BindCustomer();
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }
        /// <summary>
        /// When the user picks a size, the stock label shows the quantity held for that size in the
        /// chosen store.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId1.Text.Trim(), cmb_sizes.Text).ToString();
        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                BindCustomer();
        }
        /// <summary>
        /// Leaving the customer box binds automatically only when more than 5 characters were
        /// entered; Enter binds at any length.
        /// </summary>
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
        /// <summary>
        /// Looks up the customer entered in txt_cs_id and fills name, group, phone and the discount
        /// fields that CalDiscount1 reads. An empty id does nothing. An unknown id clears the
        /// customer, and errors are shown in a message box.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string cs_id = txt_cs_id.Text.Trim();
                if (String.IsNullOrEmpty(cs_id))
                    return;
                DataTable tblcustomer = BOtblStore.GetCusByID(cs_id, "08");
                if (tblcustomer == null || tblcustomer.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    // The customer discount fields are cleared and the lines recalculated without
                    // them.
                    txt_cs_id.Text = ""; txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = ""; txt_phone.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;
                }
                // Only the first returned row is used. The id box is rewritten with the stored id,
                // and the form caption shows the customer's name.
                DataRow dr = tblcustomer.Rows[0];
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                txt_phone.Text = dr["phone"].ToString();
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                this.Text = dr["fullname"].ToString();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Opens the all-goods discount dialog on Table5. CalDiscount1 reads Table5's first row, so
        /// the prices are recalculated right after the dialog closes. Nothing opens while the grid
        /// is empty.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1))
                return;

            frmDisAllgoods frmDis = new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            frmDis.ShowDialog();
            CalDiscount1();
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }

        #region 

        /// <summary>
        /// Clears the form for a new sale and sets the totals and stock label to 0.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            // Table1, Table4 and Table5 are cleared. Table3, the date-range promotion data, is
            // left as it is.
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();
            Txt_GoodsId.Enabled = true;
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
            lbl_ton.Text = "0";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = ""; 
            btn_Save.Enabled = true; 
            lbl_cs_name.Text = "";
            search_cs_id.EditValue = string.Empty;
            search_cs_id.Text = string.Empty;
            lbl_cs_name.Text = "";
        }
         
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveDatabase(true);
        }

        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }

        /// <summary>
        /// Saves the sale; print selects whether the receipt is printed afterwards. The trial
        /// check, a non-empty grid, a store and a customer are all required. A new sale takes a new
        /// number and inserts it. An edit keeps its number, rolls back the old sale and inserts it
        /// again. In both cases the payment dialog must be confirmed first.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            const bool modify = true;
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1))
                return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy"))
                return;
            if (!BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa khai báo khách hàng"))
                return;
            // Thực hiện thanh toán bằng tiền mặt
            SetData("Tổng thanh toán", MyConvert.CVDouble(Txt_TotalPay.EditValue));
            #region Khai báo
            // Mã kho/ quầy + tên kho/quầy
            string store_id = cControlUI.getcomboboxid(cmb_store); 
            // Mã khách hàng + tên khách hàng
            string cus_id = MyConvert.CVString(txt_cs_id.Text); 
            string store_name = cControlUI.getcomboboxName(cmb_store); 
            string cus_name = MyConvert.CVString(lbl_cs_name.Text);  
            // Số tiền giao dịch
            double tranAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            // Khai báo số Phiếu
            string transNum = Txt_TransNum.Text.Trim(); 
            // Số tiền Có
            double creditAmt = tranAmt;  
            // Số dư trước khi giao dịch 
            double BeginAmt = cAccount.EndAmountTracc(cus_id);      
            // Số dư sau khi giao dịch
            double EndAmt = 0; 
            // EndAmt starts equal to the opening balance and is recomputed once the paid amount is
            // known.
            EndAmt = BeginAmt;
            // Chứng từ  (12)    
            string tran_code = MyConstant.STORE.POSWS;
            // Ngày giao dịch
            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            // Thời gian
            string timespan = MyConvert.CVString(cSystemLib.gettime());
            // SRID
            string srid = cControlUI.getcomboboxid(cmb_store);
            string srname = cControlUI.getcomboboxName(cmb_store);
            string username = MyConvert.CVString(MyVariable.m_global_username);
            // username is passed by ref and may be updated by GetUserID along with the returned
            // id.
            int UID = cSystemLib.GetUserID(ref username);
            string reason = MyConvert.CVString(txt_remarkStock.Text);
            string remark = MyConvert.CVString(Txt_Remark.Text);
            // isEdit selects the path: false takes the new-sale branch, true takes the edit branch
            // below.
            bool modify1 = isEdit;  // Sửa chứng từ
            #endregion
            if (!modify1)
            {
                #region Phần thanh toán số tiền, phần sửa nằm phia dưới
                // A new number in the "W" series is taken and the series advanced before the
                // payment dialog is shown.
                transNum = cStockLib.Gen_TransNum("W");
                cStockLib.UpdTransNum("W");
                FrmPayCus viewForm = new FrmPayCus(cus_id, cus_name, tranAmt, isEdit, transNum);
                viewForm.ShowDialog();
                if (!viewForm.OK)
                    return;
                // Begin cập nhật lại Số dư
                creditAmt = MyConvert.CVDouble(viewForm.txt_PayCusAmt.EditValue);
                // The unpaid part is added to the customer's balance. Example: opening balance
                // 1000, sale 500, paid 300 gives 1000 + (500 − 300) = 1200.
                EndAmt = BeginAmt + (tranAmt - creditAmt);
                bool execSucceed = InsTransaction(transNum, tran_code, tran_date, timespan,
                cus_id, store_id, cus_name, store_name, tranAmt, creditAmt, BeginAmt, EndAmt, remark, UID, username, srid);
                // A failed line insert has undone the lines, so no entry is written for them.
                if (!execSucceed)
                    return;
                // Ghi vào SA_CASHFLOW
                if (!InsTblAcctrans(transNum, tran_code, tran_date, timespan, cus_id, store_id, tranAmt, creditAmt, remark, UID, username, srid, srname))
                {
                    // A failed entry undoes the sale and whatever part of the entry was posted,
                    // and the lines stay on screen to be saved again.
                    BOtblTransaction.UndoSale(transNum, true);
                    XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                    return;
                }
                #endregion
            }
            else if (modify1 == modify)
            {
                // An edit needs a reason in the remark box before the payment dialog opens.
                if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa"))
                    return;
                #region
                // Hiển thị màn hinh thanh toán tiền mặt
                FrmPayCus viewForm = new FrmPayCus(cus_id, cus_name, tranAmt, isEdit, transNum);
                viewForm.ShowDialog();
                if (!viewForm.OK)
                    return;
                // Once the payment is confirmed, stock quantities are restored, and the edit stops
                // if that fails. The deletes below run only after a successful rollback.
                if (!BOtblTransaction.RollBackSaleQty(transNum))  // hồi sổ số lượng
                    return;   
                // Old stock transactions and account entries for this number are removed only
                // after the quantity rollback has succeeded.
                BOtblTransaction.DeleteOldStkTran(transNum);  // xóa các giao dịch
                BOtblAccTrans.RollbackStockExpSaleWs(transNum);
                cAccount.DeleteOldStkTran(transNum); // xóa các giao dịch   xuất bán
                // Begin cập nhật lại Số dư
                creditAmt = MyConvert.CVDouble(viewForm.txt_PayCusAmt.EditValue);
                // The opening balance is read again after the deletes above, so it reflects the
                // account once they have run.
                BeginAmt = cAccount.EndAmountTracc(cus_id);  
                EndAmt = BeginAmt + (tranAmt - creditAmt);
                bool execSucceed = InsTransaction(transNum, tran_code, tran_date, timespan,
                cus_id, store_id, cus_name, store_name, tranAmt, creditAmt, BeginAmt, EndAmt, remark, UID, username, srid);
                // A failed line insert has undone the lines, so no entry is written for them.
                if (!execSucceed)
                    return;
                // Ghi vào SA_CASHFLOW
                InsTblAcctrans(transNum, tran_code, tran_date, timespan, cus_id, store_id, tranAmt, creditAmt, reason, UID, username, srid, srname);
                // A history record with code "03" notes the number and the amount paid.
                BOtblHis.InsUpd("03", "Sửa xuất bán sỉ", "Số phiếu"+transNum+ " / Đã thanh toán "+ creditAmt);
                #endregion
            }
            // Printing happens only after a save that reached this point; every early return skips
            // it.
            if (print)
                BOPrint.PrintPos(false, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_print, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);
            // The form leaves edit mode, and btn_New_Click clears the lines and fields for the
            // next sale.
            isEdit = false;
            btn_Save.Enabled = false;
            btn_New_Click(this, new EventArgs());
        }
        #endregion
    }
}
