/*
 * Rebuilds the tblStockinfo summary rows by replaying transaction rows, and repairs each
 * transaction row's unit, converted quantity and price fields along the way. corect_goods replays
 * one goods id and corect_Allgoods replays every row with status 1. Both first delete the
 * tblStockinfo rows they will rebuild. For each row they fill a blank unit with correctUnit,
 * recompute the quantity with correctQtych where the transaction code needs it, post quantity and
 * value through BOtblTransaction.UpdateStockinfo, and write the price back with updTransImp or
 * updTransImpExp. GetGoodsIdCorectQty lists goods ids whose rows fail the same
 * unit-versus-quantity test, and every string value in the SQL text passes through SqlText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace JaldeZa
{
    /// <summary>
    /// Holds only static members and no fields, so a pass keeps all its state in the locals of the
    /// running method and in the database.
    /// </summary>
    class BOCorrect
    {
        /// <summary>
        /// Replays every transaction row of one goods id in the order GetTableCorect returns them.
        /// A cost price is fetched for each row before that row is posted, so it reflects whatever
        /// earlier rows in the same pass have already written.
        /// </summary>
        public static void corect_goods(string _goods_id)
        {
            // The using block disposes the wait dialog on every exit, including when a database
            // call throws partway through the loop.
            using (DevExpress.Utils.WaitDialogForm _frm = new DevExpress.Utils.WaitDialogForm())
            {
                BOCorect _cor = new BOCorect();
                string _ssql = "";
                // The first argument packs nine transaction codes separated by quote-comma-quote.
                // The second is a condition fragment starting with "and" that limits the rows to
                // this goods id.
                DataTable dt = _cor.GetTableCorect("10','13','53','51','11','00','01','12','14"," and goods_id ='" + SqlText(_goods_id) + "'");
                 string _imp_id = "", _exp_id = "";
                 double _qty = 0, _qtysale = 0, _amount = 0, _pay_amt = 0, _dis_amt = 0;
                string _tran_date = "";
                double _impprice = 0;
                string _trnum = "";
                string _sizes = "", _timeout = "";
                 string _piceunit = "", _voucher = "", _imp_name = "", _exp_name ="";
                 //GetGoodsInfo
                 string _piceunitgoods = "", _packunitgoods = "", _metunitogoods = "";
                 double _packqtygoods = 0, _metqtygoods = 0, _expricegoods = 0;
                 // The item's stock rows are cleared before the replay so the switch below
                 // rebuilds them from the transaction rows alone. This delete runs even when no
                 // rows match, which leaves the item with no stock rows.
                 DataAccess.MyExecuteNonQuery("delete from tblStockinfo where goods_id ='" + SqlText(_goods_id) + "'");
                 // Master data is read once, and only when there are transaction rows. If the item
                 // has no tblGoods row, the units stay empty and the pack and medium factors stay
                 // zero for every row.
                 if (dt.Rows.Count > 0)
                 {
                     _ssql = "SELECT * FROM tblGoods WHERE goods_id = '" + SqlText(_goods_id) + "'";
                    DataTable dt_goods = DataAccess.MyExecuteDataset(_ssql, "Table1").Tables["Table1"];
                    if (dt_goods.Rows.Count > 0)
                    {
                        DataRow _dr_goods = dt_goods.Rows[0];
                        _piceunitgoods = MyConvert.CVString(_dr_goods["piceunit"]);
                        _packunitgoods = MyConvert.CVString(_dr_goods["packunit"]);
                        _metunitogoods = MyConvert.CVString(_dr_goods["medunit"]);
                        _packqtygoods = MyConvert.CVDouble(_dr_goods["packqty"]);
                        _metqtygoods = MyConvert.CVDouble(_dr_goods["medqty"]);
                        _expricegoods = MyConvert.CVDouble(_dr_goods["rtprice"]);
                    }
                 }
                 foreach (DataRow _dr in dt.Rows)
                 {
                     _frm.Caption = "Hiệu chỉnh giá vốn mã hàng  " + _goods_id;
                     string _trancode = _dr["trans_code"].ToString().Trim();
                     // The id is reread from the row in trimmed form, and that trimmed value is
                     // what every later statement in this iteration uses.
                     _goods_id = _dr["goods_id"].ToString().Trim();
                     _sizes = _dr["sizes"].ToString().Trim();
                     _timeout = _dr["timeout"].ToString().Trim();
                     _imp_id = _dr["imp_id"].ToString().Trim();
                     _imp_name = _dr["imp_name"].ToString().Trim();
                     _exp_name = _dr["exp_name"].ToString().Trim();
                     _trnum = _dr["trans_num"].ToString().Trim();
                     _expricegoods = MyConvert.CVDouble(_dr["expprice"]);
                     _piceunit = _dr["piceunit"].ToString().Trim();
                     _voucher = _dr["voucher"].ToString().Trim();
                     _exp_id = _dr["exp_id"].ToString().Trim();
                     _qty = MyConvert.CVDouble(_dr["qty"]);
                     _qtysale = MyConvert.CVDouble(_dr["qtysale"]);
                     _amount = MyConvert.CVDouble(_dr["amount"]);
                     _pay_amt = MyConvert.CVDouble(_dr["pay_amt"]);
                     _dis_amt = MyConvert.CVDouble(_dr["dis_amt"]);
                     _tran_date = _dr["tran_date"].ToString().Trim();
                   
                    // Code 13 takes its cost from the importing side's id; every other code takes
                    // it from the exporting side's id.
                    if (_trancode == "13")
                    {
                        _impprice = BOtblStockInfo.averimppr(_imp_id, _goods_id);
                    }
                    else _impprice = BOtblStockInfo.averimppr(_exp_id, _goods_id);

                    //sửa đơn vị tính
                    if (_piceunit == "")
                    {
                        // correctUnit returns an empty string when its update does not succeed, so
                        // the row's unit then stays blank for the quantity correction and price
                        // writes that follow.
                        _piceunit = correctUnit(_trnum, _goods_id, _piceunitgoods, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods);
                    }

                    //sửa qtych
                    switch (_trancode)
                    {
                        // The corrected quantity and the row's pay_amt go to calc_avrimppr before
                        // the stock posting. An import is valued at its own pay_amt, not at the
                        // average price times the quantity.
                        case "13": //Nhập kho
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.calc_avrimppr(_goods_id, _qty, _pay_amt);
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _pay_amt, "Cập nhật số lượng nhập");
                            break;
                        // Internal imports are posted exactly as stored, with no quantity
                        // correction, and are valued at the row's amount.
                        case "53"://Nhập kho nội bộ
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _amount, "Cập nhật số lượng nhập");
                            break;
                        // A sale is valued at cost, not at its selling amount. For example, a cost
                        // of 12.5 and a corrected quantity of 8 post 100 to sale_amt. updTransImp
                        // then stamps that cost on the row.
                        case "00" : //Bán hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "sale_qty", "sale_amt", _qty,  _impprice * _qty, "Cập nhật số lượng bán");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        // A listing ("12") corrects the quantity before posting, as in the
                        // all-items pass.
                        case "12" : //Bảng kê
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                              BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "sale_qty", "sale_amt", _qty, _impprice * _qty, "Cập nhật số lượng bán");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        // A return posts to the resale columns, also at cost times the corrected
                        // quantity.
                        case "01": //Trả hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                              BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "resale_qty", "resale_amt", _qty, _impprice * _qty, "Cập nhật số lượng trả lại");
                              updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout,_expricegoods);
                        break;
                        // Like code "01", a return with code "14" corrects the quantity first.
                        case "14": //Trả hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                              BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "resale_qty", "resale_amt", _qty, _impprice * _qty, "Cập nhật số lượng trả lại");
                              updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        // Codes 11 and 51 get no quantity correction. updTransImpExp rewrites the
                        // row's price fields at cost, and the posting uses the qty read from the
                        // row.
                        case "11"://Xuất kho
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _impprice * _qty, "Cập nhật số lượng xuất");
                        break;
                        case "51"://Xuất kho
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _impprice * _qty, "Cập nhật số lượng xuất");
                        break;
                        // The row is recorded twice: under imp_id in the import columns and under
                        // exp_id in the export columns, both with the same quantity and the amount
                        // read from the row.
                        case "10"://Xuất kho nội bộ
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _amount, "Cập nhật số lượng nhập");
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _amount, "Cập nhật số lượng xuất");
                            break;
                    }

                     
                 }
                 _frm.Close();
        }
        }

        /// <summary>
        /// Replays all transaction rows with status 1 across every item. The steps are the same as
        /// in corect_goods, with three differences: the whole stock table is cleared, master data
        /// is looked up for every row, and the cost always comes from the exporting side's id.
        /// </summary>
        public static void corect_Allgoods()
        {
            using (DevExpress.Utils.WaitDialogForm _frm = new DevExpress.Utils.WaitDialogForm())
            {
                BOCorect _cor = new BOCorect();
                 string _ssql = string.Empty;
                DataTable dt = _cor.GetTableCorect("10','13','53','51','11','00','01','12','14", " and status = 1");
                 string _imp_id = string.Empty, _exp_id = string.Empty, _goods_id= string.Empty;
                 double _qty = 0, _qtysale = 0, _amount = 0, _pay_amt = 0, _dis_amt = 0;
                string _tran_date = string.Empty;
                double _impprice = 0;
                string _trnum = string.Empty;
                string _sizes = string.Empty, _timeout = string.Empty;
                 string _piceunit = string.Empty, _voucher = string.Empty, _imp_name = string.Empty, _exp_name = string.Empty;
                 //GetGoodsInfo
                 string _piceunitgoods = string.Empty, _packunitgoods = string.Empty, _metunitogoods = string.Empty;
                 double _packqtygoods = 0, _metqtygoods = 0, _expricegoods = 0;
                 // The delete has no filter, so every stock row is removed before rows are rebuilt
                 // for the items that appear in dt.
                 DataAccess.MyExecuteNonQuery("delete from tblStockinfo ");
                 foreach (DataRow _dr in dt.Rows)
                 {
                     _frm.Caption = "Hiệu chỉnh giá vốn mã hàng  ";
                     string _trancode = _dr["trans_code"].ToString().Trim();
                     _goods_id = _dr["goods_id"].ToString().Trim();
                     // Each transaction row runs its own tblGoods query, so the number of queries
                     // grows with the number of rows, not with the number of items.
                     _ssql = "SELECT * FROM tblGoods WHERE goods_id = '" + SqlText(_goods_id) + "'";
                    DataTable dt_goods = DataAccess.MyExecuteDataset(_ssql, "Table1").Tables["Table1"];
                    if (dt_goods.Rows.Count > 0)
                    {
                        DataRow _dr_goods = dt_goods.Rows[0];
                        _piceunitgoods = MyConvert.CVString(_dr_goods["piceunit"]);
                        _packunitgoods = MyConvert.CVString(_dr_goods["packunit"]);
                        _metunitogoods = MyConvert.CVString(_dr_goods["medunit"]);
                        _packqtygoods = MyConvert.CVDouble(_dr_goods["packqty"]);
                        _metqtygoods = MyConvert.CVDouble(_dr_goods["medqty"]);
                        _expricegoods = MyConvert.CVDouble(_dr_goods["rtprice"]);
                    }
                    else
                    {
                        _piceunitgoods = string.Empty;
                        _packunitgoods = string.Empty;
                        _metunitogoods = string.Empty;
                        _packqtygoods = 0;
                        _metqtygoods = 0;
                        _expricegoods = 0;
                    }
                     _sizes = _dr["sizes"].ToString().Trim();
                     _timeout = _dr["timeout"].ToString().Trim();
                     _imp_id = _dr["imp_id"].ToString().Trim();
                     _imp_name = _dr["imp_name"].ToString().Trim();
                     _exp_name = _dr["exp_name"].ToString().Trim();
                     _trnum = _dr["trans_num"].ToString().Trim();
                     _expricegoods = MyConvert.CVDouble(_dr["expprice"]);
                     _piceunit = _dr["piceunit"].ToString().Trim();
                     _voucher = _dr["voucher"].ToString().Trim();
                     _exp_id = _dr["exp_id"].ToString().Trim();
                     _qty = MyConvert.CVDouble(_dr["qty"]);
                     _qtysale = MyConvert.CVDouble(_dr["qtysale"]);
                     _amount = MyConvert.CVDouble(_dr["amount"]);
                     _pay_amt = MyConvert.CVDouble(_dr["pay_amt"]);
                     _dis_amt = MyConvert.CVDouble(_dr["dis_amt"]);
                     _tran_date = _dr["tran_date"].ToString().Trim();
                   
                
                    // Code 13 rows also use exp_id here, unlike the single-item pass, which uses
                    // imp_id for them.
                    _impprice = BOtblStockInfo.averimppr(_exp_id, _goods_id);
                
                    //sửa đơn vị tính
                    if (_piceunit == "")
                    {
                        _piceunit = correctUnit(_trnum, _goods_id, _piceunitgoods, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods);
                    }

                    //sửa qtych
                    switch (_trancode)
                    {
                        // In this pass an import is posted to stock before calc_avrimppr runs; the
                        // single-item pass calls them in the opposite order.
                        case "13": //Nhập kho
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _pay_amt, "Cập nhật số lượng nhập");
                            BOtblTransaction.calc_avrimppr(_goods_id, _qty, _pay_amt);
                            break;
                        case "53"://Nhập kho nội bộ
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _amount, "Cập nhật số lượng nhập");
                            break;
                        case "00" : //Bán hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "sale_qty", "sale_amt", _qty, _impprice * _qty, "Cập nhật số lượng bán");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        case "12" : //Bảng kê
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "sale_qty", "sale_amt", _qty, _impprice * _qty, "Cập nhật số lượng bán");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        case "01": //Trả hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "resale_qty", "resale_amt", _qty, _impprice * _qty, "Cập nhật số lượng trả lại");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout,_expricegoods);
                        break;
                        case "14": //Trả hàng
                            _qty = correctQtych(_trnum, _trancode, _goods_id, _piceunit, _packunitgoods, _metunitogoods, _qty, _qtysale, _packqtygoods, _metqtygoods, _pay_amt, _dis_amt);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "resale_qty", "resale_amt", _qty, _impprice * _qty, "Cập nhật số lượng trả lại");
                            updTransImp(_goods_id, _piceunit, _trnum, _impprice, _qty, _sizes, _timeout, _expricegoods);
                        break;
                        case "11"://Xuất kho
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _impprice * _qty, "Cập nhật số lượng xuất");
                        break;
                        case "51"://Xuất kho
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _impprice * _qty, "Cập nhật số lượng xuất");
                        break;
                        case "10"://Xuất kho nội bộ
                            updTransImpExp(_goods_id, _piceunit, _trnum, _impprice, _sizes, _timeout);
                            BOtblTransaction.UpdateStockinfo(_imp_id, _imp_name, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", _qty, _amount, "Cập nhật số lượng nhập");
                            BOtblTransaction.UpdateStockinfo(_exp_id, _exp_name, _goods_id, _sizes, _timeout, "exp_qty", "exp_amt", _qty, _amount, "Cập nhật số lượng xuất");
                            break;

                    }

                     
                 }
                 _frm.Close();
        }
        }


        /// <summary>
        /// Returns each goods id, once, whose rows with codes 00, 01, 13, 14 or 12 have a blank
        /// unit or a qtych that disagrees with qtysale converted by the unit's factor.
        /// </summary>
        public static List<string> GetGoodsIdCorectQty()
        {
            // LIKE without wildcards matches the whole text, so only units that equal 'THÙ' under
            // the column's collation are rewritten to 'THU'. This write happens before the rows
            // are read, so the checks below see the rewritten unit.
            DataAccess.MyExecuteNonQuery("update tblTransaction SET piceunit = 'THU' WHERE piceunit like 'THÙ'");
            BOCorect _cor = new BOCorect();
            DataTable dt = _cor.GetGoodsIdCorectQty("00','01','13','14','12", "");
            double _qty = 0;
            List<string> _goods_id_list = new List<string>();
            string _piceunit = "", _goods_id = "";
            string _ssql = "";
            //GetGoodsInfo
            string _piceunitgoods = "", _packunitgoods = "", _medunitgoods = "";
            double _packqtygoods = 0, _medqtygoods = 0, _packpricegoods = 0, _medpricegoods=0 ,_expricegoods = 0, _qtysale = 0;
            string _goodsidold = "";
            // Master data is cached between rows; only the unit and factor values are reset when
            // the lookup misses.
            foreach (DataRow _dr in dt.Rows)
            {
                _goods_id = _dr["goods_id"].ToString().Trim();
                // An id already in the list is skipped, so an item with several bad rows is added
                // only once and its later rows are not checked.
                if (_goods_id_list.Contains(_goods_id))
                {
 
                }else{
               _piceunit = _dr["piceunit"].ToString().Trim();
               // The test uses the stored qtych column, not qty, which is the column correctQtych
               // compares against.
               _qty = MyConvert.CVDouble(_dr["qtych"]);
               _qtysale = MyConvert.CVDouble(_dr["qtysale"]);
                // Master data is only reread when goods_id changes, which assumes rows arrive
                // grouped by item. When a lookup fails, the unit values are cleared.
                if (_goodsidold != _goods_id)
                {
                    _goodsidold = _goods_id;
                    _ssql = "SELECT * FROM tblGoods WHERE goods_id = '" + SqlText(_goods_id) + "'";
                    DataTable dt_goods = DataAccess.MyExecuteDataset(_ssql, "Table1").Tables["Table1"];
                    if (dt_goods.Rows.Count > 0)
                    {
                        DataRow _dr_goods = dt_goods.Rows[0];
                        _piceunitgoods = MyConvert.CVString(_dr_goods["piceunit"]);
                        _packunitgoods = MyConvert.CVString(_dr_goods["packunit"]);
                        _medunitgoods = MyConvert.CVString(_dr_goods["medunit"]);
                        _packqtygoods = MyConvert.CVDouble(_dr_goods["packqty"]);
                        _medqtygoods = MyConvert.CVDouble(_dr_goods["medqty"]);
                        _packpricegoods = MyConvert.CVDouble(_dr_goods["packrtprice"]);
                        _medpricegoods = MyConvert.CVDouble(_dr_goods["medrtprice"]);
                        _expricegoods = MyConvert.CVDouble(_dr_goods["rtprice"]);
                    }
                    else
                    {
                        _piceunitgoods = _packunitgoods = _medunitgoods = string.Empty;
                        _packqtygoods = _medqtygoods = 0;
                    }
                }

                    // For example, a row in the pack unit with packqty 12, qtysale 3 and qtych 30
                    // fails because 3 × 12 = 36 ≠ 30. A unit that matches none of the three master
                    // units is never flagged.
                    if (_piceunit != "")
                    {
                        if (_piceunit == _piceunitgoods && _qtysale != _qty)
                        {
                            _goods_id_list.Add(_goods_id);
                        }
                        else if (_piceunit == _packunitgoods && _qtysale * _packqtygoods != _qty)
                        {
                            _goods_id_list.Add(_goods_id);
                        }
                        else if (_piceunit == _medunitgoods && _qtysale * _medqtygoods != _qty)
                        {
                            _goods_id_list.Add(_goods_id);
                        }
                           
                    }
                    else
                    {
                        // A blank unit flags the item whatever its quantities are.
                        _goods_id_list.Add(_goods_id);
                    }
                    
                }
                
            }
            return _goods_id_list;
        }




        #region Private & Proteted method
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string _value)
        {
            return (_value ?? "").Replace("'", "''");
        }

        #region sửa lại thông tin nhập xuat tồn
        /// <summary>
        /// Matches rows by trans_num and goods_id only, so every unit line of this item in the
        /// transaction gets the same impprice and surplus.
        /// </summary>
        private static void updTransImp(string _goods_id, string _piceunit, string _trnum,
                                        double _avg, double _qty, string _sizes, string _timeout, double _expprice)
        {
            try
            {
                // surplus = pay_amt − avg × qty. For example, 300 − 10 × 24 gives 60. Numbers are
                // formatted with the invariant culture so the SQL always uses a dot decimal
                // separator. Errors are swallowed.
                string _ssql = "update tblTransaction set impprice = " + _avg.ToString(CultureInfo.InvariantCulture) + ", surplus = pay_amt - (" + (_avg * _qty).ToString(CultureInfo.InvariantCulture) + ") where trans_num ='" + SqlText(_trnum) + "' and goods_id ='" + SqlText(_goods_id) + "' ";
                DataAccess.MyExecuteNonQuery(_ssql);
            }
            catch { }
        }

        private static void updTransResale(string _goods_id,string _trnum, string _stk_trnum, double _qty, string _sizes, string _timeout)
        {
            try
            {
                string _ssql = "select pay_amt, dis_amt,expprice,qty,surplus from tblTransaction where trans_num ='" + SqlText(_stk_trnum) + "' and goods_id ='" + SqlText(_goods_id) + "' ";
                DataSet ds = DataAccess.MyExecuteDataset(_ssql, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    DataRow _dr = ds.Tables["Table1"].Rows[0];
                    double _avgpay = MyConvert.CVDouble(_dr["pay_amt"].ToString()) / MyConvert.CVDouble(_dr["qty"].ToString()) * _qty;
                    double _avgdis = MyConvert.CVDouble(_dr["dis_amt"].ToString()) / MyConvert.CVDouble(_dr["qty"].ToString()) * _qty;
                    double _avgSurplus = MyConvert.CVDouble(_dr["surplus"].ToString()) / MyConvert.CVDouble(_dr["qty"].ToString()) * _qty;
                    _ssql = "update tblTransaction set pay_amt = " + _avgpay.ToString(CultureInfo.InvariantCulture) + ", dis_amt = " + _avgdis.ToString(CultureInfo.InvariantCulture) + ", expprice =" + Convert.ToString(_dr["expprice"], CultureInfo.InvariantCulture) + ",surplus ="+_avgSurplus.ToString(CultureInfo.InvariantCulture)+" where trans_num ='" + SqlText(_trnum) + "' and goods_id ='" + SqlText(_goods_id) + "' ";
                    DataAccess.MyExecuteNonQuery(_ssql);
                }
            }
            catch { }
        }

        /// <summary>
        /// Recomputes an outgoing row at cost, but only on the line whose unit matches. For
        /// example, an average of 15 with qtych 4, dis_amt 5 and vat_amt 2 gives amount 60 and
        /// pay_amt 60 − 5 + 2 = 57. Any error is swallowed and the row stays as it was.
        /// </summary>
        private static void updTransImpExp(string _goods_id, string _piceunit, string _trnum,
                                        double _avg, string _sizes, string _timeout)
        {
            try
            {
                string _ssql = "update tblTransaction set  impprice = " + _avg.ToString(CultureInfo.InvariantCulture) + ",expprice = " + _avg.ToString(CultureInfo.InvariantCulture) + ", amount = qtych * " + _avg.ToString(CultureInfo.InvariantCulture) + ",pay_amt = qtych * " + _avg.ToString(CultureInfo.InvariantCulture) + " - dis_amt + vat_amt where trans_num ='" + SqlText(_trnum) + "' and goods_id ='" + SqlText(_goods_id) + "' and piceunit= '" + SqlText(_piceunit) + "'";
                DataAccess.MyExecuteNonQuery(_ssql);
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Infers the unit of a row that has none by checking which factor turns qtysale into qty,
        /// writes that unit to the row, and returns it.
        /// </summary>
        private static string correctUnit(string _trnum, string _goods_id, string piceunit, string packunit, string medunit, double _qty, double _qtysale, double packqty, double medqty)
        {
            string _resut = "";
            // The pack factor is tested first, so it wins when both factors fit. For example,
            // packqty 12, qtysale 2 and qty 24 give the pack unit. A zero qty with a zero qtysale
            // also matches the pack unit.
            if (_qty == packqty * _qtysale)
            {
                _resut = packunit;
            }
            else if (_qty == medqty * _qtysale)
            {
                _resut = medunit;
            }
            else
            {
                // The piece unit is the fallback when neither factor fits.
                _resut = piceunit;
            }
            // The update touches only rows whose unit is still blank, so a unit already set on
            // another line is never overwritten.
            string _ssql = "UPDATE tblTransaction SET piceunit = '" + SqlText(_resut) + "' WHERE trans_num = '" + SqlText(_trnum) + "' AND goods_id='" + SqlText(_goods_id) + "' AND piceunit=''";
            if (DataAccess.MyExecuteNonQuery(_ssql))
            {
                return _resut;
            }
            return "";
        }

        /// <summary>
        /// Recomputes qtych as qtysale converted by the row's unit factor, stores it together with
        /// a per-unit price, and returns the new quantity. It returns the original qty when nothing
        /// needed changing or the update did not succeed.
        /// </summary>
        private static Double correctQtych(string _trnum, string _trcode, string _goods_id, string _piceunit, string packunit, string medunit, double _qty, double _qtysale, double packqty, double medqty, double _pay_amt, double _dis_amt)
        {
            double _result = 1;
            string _ssql = "";
            double _qtych = 0, _exppricech = 0, _impricech = 0, _surplus = 0;
            // For example, pack unit, packqty 12, qtysale 2 and qty 20 give qtych 24. With pay_amt
            // 480 the per-unit price is 480 / 24 = 20.
            if (_piceunit == packunit && _qtysale * packqty != _qty)
            {
                _qtych = _qtysale * packqty;
            }
            else if (_piceunit == medunit && _qtysale * medqty != _qty)
            {
                _qtych = _qtysale * medqty;
            }
            else if (_piceunit != packunit && _piceunit != medunit && _qtysale != _qty)
            {
                _qtych = _qtysale;
            }
            // A qtych of zero means no mismatch was found, or qtysale was zero. In either case no
            // update is made and qty is returned unchanged.
            if (_qtych != 0)
            {
                _exppricech = MyConvert.Division(_pay_amt, _qtych);
                // Imports store the per-unit price in imppricech and set surplus to zero; every
                // other code stores it in exppricech.
                if (_trcode != "13")
                {
                    _surplus = _pay_amt - _dis_amt - (_result * _qtych);
                    _ssql = "UPDATE tblTransaction SET qtych = " + _qtych.ToString(CultureInfo.InvariantCulture) + ", exppricech = " + _exppricech.ToString(CultureInfo.InvariantCulture) +" , surplus = " + _surplus.ToString(CultureInfo.InvariantCulture) +" WHERE trans_num = '" + SqlText(_trnum) + "' AND goods_id='" + SqlText(_goods_id) + "' AND piceunit='" + SqlText(_piceunit) + "'";
                }
                else
                {
                    _ssql = "UPDATE tblTransaction SET qtych = " + _qtych.ToString(CultureInfo.InvariantCulture) + ", imppricech = " + _exppricech.ToString(CultureInfo.InvariantCulture)+ ", surplus = 0 WHERE trans_num = '" + SqlText(_trnum) + "' AND goods_id='" + SqlText(_goods_id) + "' AND piceunit='" + SqlText(_piceunit) + "'";
                }
                // The caller's quantity changes only when the update reports success; otherwise it
                // keeps the original qty.
                if (DataAccess.MyExecuteNonQuery(_ssql))
                {
                    _qty = _qtych;
                }
            }

            return _qty;
        }
        #endregion

    }
}
