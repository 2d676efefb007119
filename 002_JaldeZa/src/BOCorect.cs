/*
 * Rebuilds per-goods stock and cost figures in an in-memory table and runs day-level upkeep on the
 * local database. Transactions are read from tblTransaction by code, and the posting methods then
 * add each import, return, export or sale into the "Table1" table of a DataSet the caller
 * supplies, matching rows on goods_id and id and, in several methods, also on sizes and timeout.
 * Imports raise imp_qty/imp_amt, and Upd_avrimppr then resets averimppr from those totals. The
 * timeout methods take sales and exports from rows in ascending timeout order. The static members
 * recompute recently traded goods, record the day per branch and copy the local database file, and
 * DELETEDB clears data in three confirmed stages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace JaldeZa
{
    /// <summary>
    /// Keeps no data of its own besides sSql; every posting method reads and changes only the
    /// Table1 table of the DataSet passed to it.
    /// </summary>
    class BOCorect
    {
        /// <summary>
        /// Overwritten by each query method before use, so it only holds the last SQL text built.
        /// </summary>
        string sSql = "";

        /// <summary>
        /// Reads status-1 transactions whose trans_code is in the list, oldest first by date, then
        /// by time. The code goes inside IN('...'), so several codes can be passed as one string
        /// joined by "','": for example "00','01" gives IN('00','01'). _cond is appended as-is
        /// after the status test, so it must start with a connector such as " and ". The returned
        /// qty column is really qtych and impprice is imppricech; the raw qty comes back as
        /// qtysale.
        /// </summary>
        public DataTable GetTableCorect(string _importcode, string _cond)
        {
            sSql = "select iskit,voucher," +
                   "piceunit, trans_num,trans_code, imp_id,imp_name,exp_id,exp_name,goods_id,imppricech as impprice,tran_date,qtych as qty,qty as qtysale,expprice, amount, sizes,timeout, pay_amt, dis_amt from tblTransaction where trans_code IN('" + _importcode + "') and status =1 " + _cond + " order by tran_date, tran_time";
            return DataAccess.MyExecuteDataset(sSql, "Table1").Tables["Table1"];
        }

        /// <summary>
        /// Same filter as GetTableCorect, but it returns only the quantity columns, sorted by
        /// goods_id so the rows for one item sit together; qtych keeps its own name here, while qty
        /// is again renamed qtysale.
        /// </summary>
        public DataTable GetGoodsIdCorectQty(string _importcode, string _cond)
        {
            sSql = "select goods_id, piceunit, qtych, qty as qtysale from tblTransaction where trans_code IN('" + _importcode + "') and status =1 " + _cond + " order by goods_id";
            return DataAccess.MyExecuteDataset(sSql, "Table1").Tables["Table1"];
        }
        #region add Qty corect
        /// <summary>
        /// Sets averimppr on the matching Table1 rows from an import. It returns at once when the
        /// quantity or the amount is zero, so the mode-1 division never sees a zero quantity. Any
        /// exception inside either branch is swallowed, and rows already written stay written. When
        /// m_avg is neither 0 nor 1, nothing changes.
        /// </summary>
        public void Upd_avrimppr(DataSet dataSet1, string _id, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            if (_qty == 0)
                return;
            if (_amount == 0) return;
            
                // Mode 1 uses this import's own unit price for the goods and id. For example,
                // amount 600 for qty 5 sets averimppr to 120 on every matched row.
                if (MyVariable.m_avg == 1)
                {
                    DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" +_goods_id  + "' and id ='" + _id + "'");
                    try
                    {
                        if (importRow != null && importRow.Length != 0)
                        {
                            foreach (DataRow impRow in importRow)
                            {
                                impRow["averimppr"] = (_amount) / (_qty);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            // Mode 0 uses a weighted average over every row holding this goods_id, whatever its
            // id.
            if (MyVariable.m_avg == 0)
            {
                //6. cat nhat gia nhap theo dang binh quan gia quyen
                DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id + "'");

                try
                {
                    if (importRow != null && importRow.Length != 0)
                    {
                        double impprice = 0;
                        double imp_qty = 0;
                        double resale_qty = 0;
                        double exp_qty = 0;
                        double sale_qty = 0;
                        double price_avr_pre = 0;
                        // The quantities are summed over all matched rows, but price_avr_pre keeps
                        // only the averimppr of the last row visited.
                        foreach (DataRow impRow in importRow)
                        {
                            imp_qty += MyConvert.CVDouble(impRow["imp_qty"]);
                            resale_qty += MyConvert.CVDouble(impRow["resale_qty"]);
                            exp_qty += MyConvert.CVDouble(impRow["exp_qty"]);
                            sale_qty += MyConvert.CVDouble(impRow["sale_qty"]);
                            price_avr_pre = MyConvert.CVDouble(impRow["averimppr"]);
                        }
                        // qty_pre is the stock on hand with this import already counted, and
                        // qty_current is the stock before it. The formula therefore expects the
                        // import to be posted to Table1 before this call.
                        double qty_pre = (double)(imp_qty + resale_qty - exp_qty - sale_qty);
                        double qty_current = qty_pre - _qty;

                        // With no earlier stock, or a negative balance, the previous average is
                        // ignored and the import's own unit price is used.
                        if (qty_pre <= 0 || qty_current <= 0)
                        {
                            impprice = MyConvert.Division(_amount, _qty);
                           
                        }
                        else
                        {
                            // Example: previous average 100, qty_pre 15, and an import of qty 5
                            // for 600. Then qty_current is 10 and the new price is (100*10 + 600)
                            // / 15 = 1600 / 15, about 106.67.
                            impprice = MyConvert.Division(((double)(price_avr_pre * qty_current) + _amount), qty_pre);
                            
                        }

                        // The same price goes on every row of the goods, whatever its id, sizes or
                        // timeout.
                        foreach (DataRow impRow in importRow)
                        {
                            impRow["averimppr"] = impprice;
                        }
                        
                    }
                }
                catch (Exception)
                {
                }
            }
            
        }

        /// <summary>
        /// Posts an import from a supplier. It adds qty and amount to the first row with the same
        /// goods_id, id, sizes and timeout, or creates that row. Only the first match is increased,
        /// so if a key has duplicate rows, the others keep their totals. Any exception, for example
        /// a column missing from Table1, is swallowed and nothing more is posted.
        /// </summary>
        public void impFromNCC(DataSet dataSet1, string _id, string _id_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amt, DateTime _lastdate)
        {
            DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and id ='"+_id + "' and sizes = '" + _sizes + "' and timeout ='"+ _timeout +"'");
            try
            {
                if (importRow != null && importRow.Length != 0)
                {
                    importRow[0]["imp_qty"] = MyConvert.CVDouble(importRow[0]["imp_qty"]) + _qty;
                    importRow[0]["imp_amt"] = MyConvert.CVDouble(importRow[0]["imp_amt"]) + _amt;
                    importRow[0]["last_date"] = _lastdate;

                }
                else
                {
                    double impprice = 0;
                    // A zero amount gives a starting price of zero; otherwise the price is amount
                    // divided by quantity.
                    if (!(_amt == 0))
                    {
                        impprice = _amt / _qty;
                    }
                    // A new row gets only the import columns, the key columns and last_date; the
                    // resale, sale and export columns are not set here.
                    DataRow dr = dataSet1.Tables["Table1"].NewRow();
                    dr["goods_id"] = _goods_id;
                    dr["id"] = _id;
                    dr["id_name"] = _id_name;
                    dr["sizes"] = _sizes;
                    dr["timeout"] = _timeout;
                    dr["averimppr"] = impprice;
                    dr["imp_qty"] =  _qty ;
                    dr["imp_amt"] = _amt;
                    dr["last_date"] =  _lastdate;
                    dataSet1.Tables["Table1"].Rows.Add(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Entry point for posting a sale by earliest timeout. It fetches this id's rows for the
        /// goods in ascending timeout order and hands them to imp_timeoutSale. If there are no such
        /// rows, the sale is not posted.
        /// </summary>
        public void ImpQtyDs_timeout_Sale(DataSet dataSet1, string _id, string _goods_id,  double _qty, double _amt, DateTime _lastdate, string _timeout, string _trnum, bool isKit)
        {
            DataRow[] importRow = dataSet1.Tables["Table1"].Select(" id = '" + _id + "' AND goods_id = '" + _goods_id + "' ", " timeout asc");
            
            if (importRow != null && importRow.Length != 0)
                imp_timeoutSale(dataSet1, importRow, _id, _goods_id, _qty, _amt);
            
        }


        /// <summary>
        /// Spreads a sale over the given rows in order. Each row gives up to its remaining stock,
        /// and the first row that can cover the rest takes all that remains, including the whole
        /// remaining amount. Amounts are therefore not split by unit price.
        /// </summary>
        public void imp_timeoutSale(DataSet dataSet1, DataRow[] _rows, string _id, string _goods_id, double _qty, double _amt)
        {
            double sub = 0;
            string _timeout = string.Empty;
            foreach (DataRow row in _rows)
            {
                
                if (_qty == 0) return;// nothing left

                //kiem tra qty nay con hang hay khong
                double qtyt = System.Convert.ToDouble(row["imp_qty"]) + System.Convert.ToDouble(row["resale_qty"]) - (System.Convert.ToDouble(row["sale_qty"]) + System.Convert.ToDouble(row["exp_qty"]));

                // Only rows already oversold are skipped. A row at exactly zero stays in the walk
                // but takes zero quantity, since sub is then negative, along with whatever value
                // remains on it.
                if (qtyt < 0)
                {
                    continue;
                }

                // The row's remaining value, which moves with its remaining quantity when the row
                // is emptied.
                double valt = System.Convert.ToDouble(row["imp_amt"]) + System.Convert.ToDouble(row["resale_amt"]) - (System.Convert.ToDouble(row["sale_amt"]) + System.Convert.ToDouble(row["exp_amt"]));


                // Remembered so the overflow step after the loop looks only at rows with the last
                // timeout reached.
                _timeout = MyConvert.CVString(row["timeout"]);
                sub = (double)(qtyt - _qty);

                // The row covers what is left, so the whole remaining quantity and amount go on it
                // and the method ends.
                if (sub == 0 || sub > 0)
                {
                    row["sale_qty"] = System.Convert.ToDouble(row["sale_qty"]) + _qty;
                    row["sale_amt"] = System.Convert.ToDouble(row["sale_amt"]) + _amt;
                    return;
                }
                else if (sub < 0)
                {
                    // The row is emptied: its remaining quantity and value are booked as sold here
                    // and taken off what is still to post. Example: a row with 3 worth 30 and a
                    // sale of 6 for 66 leaves 3 for 36 for the next row.
                    _qty -= Math.Abs(qtyt);
                    _amt -= Math.Abs(valt);
                    row["sale_qty"] = System.Convert.ToDouble(row["sale_qty"]) + (qtyt);
                    row["sale_amt"] = System.Convert.ToDouble(row["sale_amt"]) + (valt);
                }

            }

            // If stock ran short, the quantity still unposted is added to the first row, newest
            // timeout first, that has the last timeout reached and no stock left. That row then
            // goes negative. If no row matches, the rest is not posted.
            if (_qty > 0)
            {
                _rows = dataSet1.Tables["Table1"].Select(" id = '" + _id + "' AND goods_id = '" + _goods_id + "' and timeout ='" + _timeout + "' and imp_qty + resale_qty - exp_qty - sale_qty <= 0", "timeout desc");
                if (_rows != null && _rows.Length != 0)
                {
                    _rows[0]["sale_qty"] = Convert.ToDouble(_rows[0]["sale_qty"]) + _qty;
                    _rows[0]["sale_amt"] = Convert.ToDouble(_rows[0]["sale_amt"]) + _amt;

                }
            }

        }


        /// <summary>
        /// Same earliest-timeout walk as imp_timeoutSale, but it posts to exp_qty/exp_amt and
        /// selects its own rows by id and goods_id. An export larger than all the stock likewise
        /// pushes the rest onto an emptied row of the last timeout reached.
        /// </summary>
        public void imp_timeoutExp(DataSet dataSet1, string _id, string _goods_id, double _qty, double _amt)
        {
            double sub = 0;
            string _timeout = string.Empty;
            DataRow[] dra = dataSet1.Tables["Table1"].Select(" id = '" + _id + "' AND goods_id = '" + _goods_id + "' ", " timeout asc");
            foreach (DataRow row in dra)
            {
                if (_qty == 0) return;// nothing left

                //kiem tra qty nay con hang hay khong
                double qtyt = System.Convert.ToDouble(row["imp_qty"]) + System.Convert.ToDouble(row["resale_qty"]) - System.Convert.ToDouble(row["sale_qty"]) - System.Convert.ToDouble(row["exp_qty"]);

                if (qtyt < 0)
                {
                    continue;
                }

                double valt = System.Convert.ToDouble(row["imp_amt"]) + System.Convert.ToDouble(row["resale_amt"]) - System.Convert.ToDouble(row["sale_amt"]) - System.Convert.ToDouble(row["exp_amt"]);


                _timeout = MyConvert.CVString(row["timeout"]);
                sub = (double)(qtyt - _qty);

                // Example: a row with 8 remaining and an export of 5 gets 5 added to exp_qty and
                // the walk stops. With 4 remaining instead, 4 is booked here and 1 carries on to
                // the next row.
                if (sub == 0 || sub > 0)
                {
                    row["exp_qty"] = System.Convert.ToDouble(row["exp_qty"]) + (_qty);
                    row["exp_amt"] = System.Convert.ToDouble(row["exp_amt"]) + (_amt);
                    return;
                }
                else if (sub < 0)
                {
                    _qty -= Math.Abs(qtyt);
                    _amt -= Math.Abs(valt);
                    row["exp_qty"] = System.Convert.ToDouble(row["exp_qty"]) + (qtyt);
                    row["exp_amt"] = System.Convert.ToDouble(row["exp_amt"]) + (valt);
                }

            }

            if (_qty > 0)
            {
                dra = dataSet1.Tables["Table1"].Select(" id = '" + _id + "' AND goods_id = '" + _goods_id + "' and timeout ='" + _timeout + "' and imp_qty + resale_qty - exp_qty - sale_qty <= 0", "timeout desc");
                if (dra != null && dra.Length != 0)
                {
                    dra[0]["exp_qty"] = Convert.ToDouble(dra[0]["exp_qty"]) + _qty;
                    dra[0]["exp_amt"] = Convert.ToDouble(dra[0]["exp_amt"]) + _amt;

                }
            }

        }


        /// <summary>
        /// Posts a return against rows that already have sales, latest timeout first. Each row
        /// absorbs at most its current resale_qty. A row holding at least the quantity takes all of
        /// it and the walk stops; otherwise its resale_qty is doubled and that amount comes off the
        /// quantity. Example: resale_qty 2 and a return of 5 makes the row 4 and leaves 3 for the
        /// next row, while a row with resale_qty 0 takes nothing. Only resale_qty changes, and any
        /// quantity left after the last row is not posted.
        /// </summary>
        public void ImpQtyDs_timeout_ReSale(DataSet dataSet1, string _id, string _goods_id, double _qty, double _amt, DateTime _lastdate, string _timeout)
        {

            double sub = 0;
            // Từ những dòng mà qty <0
            DataRow[] importRow = dataSet1.Tables["Table1"].Select(" id = '" + _id + "' AND goods_id = '" + _goods_id + "' and sale_qty > 0", "timeout desc");// neu hang dã ban, ko nhap lai dc
            // With no sold rows there is nothing to post against, so the call does nothing.
            if (importRow == null || importRow.Length == 0)
                return;

            foreach (DataRow row in importRow)
            {


                double resaleqty = System.Convert.ToDouble(row["resale_qty"]);
                sub = (double)(resaleqty - _qty);
                if (sub == 0 || sub > 0)
                {
                    row["resale_qty"] = System.Convert.ToDouble(row["resale_qty"]) + _qty;
                    break;
                }
                else if (sub < 0)
                {
                    _qty -= resaleqty;
                    row["resale_qty"] = System.Convert.ToDouble(row["resale_qty"]) + resaleqty;
                }
            }
        }

        /// <summary>
        /// Posts a customer return into stock, with the same four-column key and
        /// first-match-or-create rule as impFromNCC, but into resale_qty/resale_amt. A new row's
        /// averimppr is the return's unit price, or zero when the amount is zero.
        /// </summary>
        public void impFromResale(DataSet dataSet1, string _id, string _id_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amt, DateTime _lastdate)
        {
            try
            {
                DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and id ='"+_id + "' and sizes = '" + _sizes + "' and timeout ='" + _timeout + "'");
                if (importRow != null && importRow.Length != 0)
                {

                    importRow[0]["resale_qty"] = MyConvert.CVDouble(importRow[0]["resale_qty"]) + _qty;
                    importRow[0]["resale_amt"] = MyConvert.CVDouble(importRow[0]["resale_amt"]) + _amt;
                    importRow[0]["last_date"] = _lastdate;

                }
                else
                {
                    double impprice = 0;
                    if (!(_amt == 0))
                    {
                        impprice = _amt / _qty;
                    }
                    DataRow dr = dataSet1.Tables["Table1"].NewRow();
                    dr["goods_id"] = _goods_id;
                    dr["id"] = _id;
                    dr["id_name"] = _id_name;
                    dr["sizes"] = _sizes;
                    dr["timeout"] = _timeout;
                    dr["averimppr"] = impprice;
                    dr["resale_qty"] = _qty;
                    dr["resale_amt"] = _amt;
                    dr["last_date"] = _lastdate;
                    dataSet1.Tables["Table1"].Rows.Add(dr);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts an export to a supplier with the same key and first-match-or-create rule. A new
        /// row gets only the export columns, the key columns, id_name and last_date; averimppr is
        /// not set.
        /// </summary>
        public void expQtyFrmNCC(DataSet dataSet1, string _id, string _id_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amt, DateTime _lastdate)
        {
            try
            {
                DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and id ='"+_id + "' and sizes = '" + _sizes + "' and timeout ='" + _timeout + "'");

                if (importRow != null && importRow.Length != 0)
                {
                    importRow[0]["exp_qty"] = MyConvert.CVDouble(importRow[0]["exp_qty"]) + _qty;
                    importRow[0]["exp_amt"] = MyConvert.CVDouble(importRow[0]["exp_amt"]) + _amt;
                    importRow[0]["last_date"] = _lastdate;

                }
                else
                {
                    DataRow dr = dataSet1.Tables["Table1"].NewRow();
                    dr["goods_id"] = _goods_id;
                    dr["id"] = _id;
                    dr["sizes"] = _sizes;
                    dr["timeout"] = _timeout;
                    dr["id_name"] = _id_name;
                    dr["exp_qty"] = _qty;
                    dr["exp_amt"] = _amt;
                    dr["last_date"] = _lastdate;
                    dataSet1.Tables["Table1"].Rows.Add(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts a sale. A kit is split into the component lines stored for this trans_num, and
        /// each component's qty and amount go to the row matching that component's goods_id and the
        /// id only, so sizes and timeout are ignored in the match. A plain item matches on all four
        /// key columns. In both cases the first match is increased, or a new row is created.
        /// </summary>
        public void expQtyFrmSale(DataSet dataSet1, string _trnum, string _id, string _id_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amt, bool isKit, DateTime _lastdate)
        {
            if (isKit)
            {
                // Quotes in the transaction number are doubled and a null number becomes empty, so
                // the value stays one SQL string literal.
                DataTable dtKit = BOtblTranskit.GetTransInfo(_goods_id, " and trans_num ='" + (_trnum ?? string.Empty).Replace("'", "''") + "'");
                foreach (DataRow row in dtKit.Rows)
                {
                    double qty = MyConvert.CVDouble(row["qty"]);
                    double amt = MyConvert.CVDouble(row["amount"]);
                    string goods_id = MyConvert.CVString(row["goods_id"]);
                    // Each component has its own try, so an error on one component does not stop
                    // the others.
                    try
                    {
                        DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + goods_id + "' and id ='" + _id + "' ");
                        if (importRow != null && importRow.Length != 0)
                        {
                            importRow[0]["sale_qty"] = MyConvert.CVDouble(importRow[0]["sale_qty"]) + qty;
                            importRow[0]["sale_amt"] = MyConvert.CVDouble(importRow[0]["sale_amt"]) + amt;
                            importRow[0]["last_date"] = _lastdate;

                        }
                        else
                        {
                            // A new component row takes the kit's sizes and timeout, not values of
                            // its own.
                            DataRow dr = dataSet1.Tables["Table1"].NewRow();
                            dr["goods_id"] = goods_id;
                            dr["id"] = _id;
                            dr["sizes"] = _sizes;
                            dr["timeout"] = _timeout;
                            dr["id_name"] = _id_name;
                            dr["sale_qty"] = qty;
                            dr["sale_amt"] = amt;
                            dr["last_date"] = _lastdate;
                            dataSet1.Tables["Table1"].Rows.Add(dr);
                        }
                    }
                    catch (Exception)
                    {
                    }


                }

            }
            else
            {
                try
                {
                    DataRow[] importRow = dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id + "' and id ='" + _id + "' and sizes = '" + _sizes + "' and timeout ='" + _timeout + "'");
                    if (importRow != null && importRow.Length != 0)
                    {
                        importRow[0]["sale_qty"] = MyConvert.CVDouble(importRow[0]["sale_qty"]) + _qty;
                        importRow[0]["sale_amt"] = MyConvert.CVDouble(importRow[0]["sale_amt"]) + _amt;
                        importRow[0]["last_date"] = _lastdate;

                    }
                    else
                    {
                        DataRow dr = dataSet1.Tables["Table1"].NewRow();
                        dr["goods_id"] = _goods_id;
                        dr["sizes"] = _sizes;
                        dr["timeout"] = _timeout;
                        dr["id"] = _id;
                        dr["id_name"] = _id_name;
                        dr["sale_qty"] = _qty;
                        dr["sale_amt"] = _amt;
                        dr["last_date"] = _lastdate;
                        dataSet1.Tables["Table1"].Rows.Add(dr);

                    }
                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

        /// <summary>
        /// Recalculates the goods traded since the previous day and records the current day for the branch.
        /// </summary>
        public static void CorectDay()
        {
            // Day of month without padding, such as "5" or "25". It is stored in tblvat below and
            // compared with "25".
            string remark = MyVariable.m_global_cur_date.Day.ToString();
            //Checkk hàng các ngày cũ
            DataTable dtg = DataAccess.MyExecuteDataTable("select distinct goods_id from tbltransaction where status  = 1 and tran_date >= '" + MyVariable.m_global_cur_date.AddDays(-1).ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'");
            
            FrmUtils frm = new FrmUtils();
            string _goods_id = string.Empty;
            // Joins the distinct goods_id values traded from the day before the current date into
            // one quoted list, doubling any quote inside an id. Goods A and B give A','B, which is
            // wrapped below as ('A','B'), with no separator after the last id.
            for (int i = 0; i < dtg.Rows.Count; i++)
            {
                _goods_id += MyConvert.CVString(dtg.Rows[i]["goods_id"]).Replace("'", "''");
                if (dtg.Rows.Count > i + 1)
                {
                    _goods_id += "','";
                }
            }
            // With no recent transactions, correctall is not called. Otherwise the list is passed
            // twice, once as an and-clause and once as a where-clause.
            if (!string.IsNullOrEmpty(_goods_id))
            {
                frm.correctall(" and goods_id in ('" + _goods_id + "')",  " where goods_id in ('" + _goods_id + "')",false);
            }
            // Keeps one tblvat row per branch, found by description = branch id, whose id column
            // holds the day number. The row is inserted the first time and updated after that.
            if (!cSystemLib.isExists("tblvat", "description", MyVariable.m_global_branchID))
                DataAccess.MyExecuteNonQuery("insert into tblvat(id,description,status) values('" + remark + "', '" + MyVariable.m_global_branchID + "',1)");
            else
                DataAccess.MyExecuteNonQuery("update tblvat set id ='" + remark + "' where description ='" + MyVariable.m_global_branchID + "'");
            // Offline installs only: run the automatic backup, and on day 25 of a month also
            // repair the local SQL Server Compact file, deleting corrupted rows. Repair errors are
            // ignored.
            if (MyVariable.m_globle_offline)
            {
                cSysLibrary.AutoBackUpData();
                if (remark == "25")
                {
                    try
                    {
                        System.Data.SqlServerCe.SqlCeEngine en = new System.Data.SqlServerCe.SqlCeEngine(cSystemLib.strSQLCeconn);
                        en.Repair(null, System.Data.SqlServerCe.RepairOption.DeleteCorruptedRows);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        #region Backup data hàng ngày
        /// <summary>
        /// Copies the local database file into the backup folder. The name is built from day, month
        /// and year without padding, plus the given suffix: day 3 and month 7 give "37", then the
        /// year, then the suffix. It runs only offline, and any failure is swallowed, so callers
        /// get no sign when the copy was not made.
        /// </summary>
        public static void backupData(string filename)
        {
            if (MyVariable.m_globle_offline)
            {
                try
                {
                    DateTime cur_date = MyVariable.m_global_cur_date;
                    string mdraw_live = cur_date.Day.ToString() + cur_date.Month.ToString() + cur_date.Year.ToString() + filename;
                    string des_name = MyVariable.m_file_backup;

                    // Creates the backup folder on first use.
                    if (!System.IO.Directory.Exists(des_name))
                    {
                        System.IO.Directory.CreateDirectory(des_name);
                    }
                    string mdraw;
                    mdraw = "MellaVex" + ".sdf";

                    string dbName_path = Application.StartupPath + "\\Data\\";
                    string bak_name = mdraw_live + ".sdf";
                    string sourcePath = System.IO.Path.Combine(dbName_path, mdraw);
                    string destPath = System.IO.Path.Combine(des_name, bak_name);
                    // An existing backup of the same name is deleted first, because File.Copy with
                    // overwrite false throws when the target exists. A second backup on the same
                    // day with the same suffix replaces the first.
                    if (System.IO.File.Exists(des_name + "\\" + bak_name))
                    {
                        System.IO.File.Delete(des_name + "\\" + bak_name);
                    }
                    System.IO.File.Copy(sourcePath, destPath, false);
                }
                catch
                { }
            }
        }
        #endregion

        /// <summary>
        /// Wipes data in three stages, each behind its own OK/Cancel prompt. Cancel at any stage
        /// ends the method, so a stage runs only after every earlier one has. The backup with
        /// suffix XoaDB is taken before the admin check, so it is made even when the user is
        /// refused.
        /// </summary>
        public void  DELETEDB()
        {
            backupData("XoaDB");
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền thực hiện tính năng này");
                return;
            }
            // Stage one removes sales-side data: transactions with codes 00, 01, 12 and 14,
            // orders, delayed transactions, kit lines and account entries outside the listed
            // codes. It also zeroes branch balances and clears history. Each stage first logs
            // itself through BOtblHis.InsUpd with code 03.
            if (cSystemLib.NewMsgBox("Xóa tât cả danh sách bán hàng, Bạn chắc chắn không ?", MessageBoxButtons.OKCancel) == DialogResult.OK)        
            {
                BOtblHis.InsUpd("03", "Xóa dư liệu bán hàng", "Xóa dữ liệu bán hàng");
                DataAccess.MyExecuteNonQuery("delete from tbltransaction where trans_code in ('00','01','12','14')");
                DataAccess.MyExecuteNonQuery("delete from tbltransactionOrder");

                DataAccess.MyExecuteNonQuery("delete from tbltransactionDelay"); 
                DataAccess.MyExecuteNonQuery("delete from tblTransKit");
                DataAccess.MyExecuteNonQuery("delete from tblAcctrans where trans_code not in('60','61','14','11','63','21','23') ");
                DataAccess.MyExecuteNonQuery("update tblBranch set credit_amt = 0, debit_amt = 0");
                DataAccess.MyExecuteNonQuery("delete from tblhis ");
                XtraMessageBox.Show("Đã xóa danh sách bán hàng");
            }
            else
                return;
            // Stage two removes all remaining transactions, stock info, accounts, account entries
            // and transaction numbers, and zeroes store and branch balances.
            if (cSystemLib.NewMsgBox("Xóa tât cả danh sách nhập hàng từ nhà cung cấp, Bạn chắc chắn không ?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                BOtblHis.InsUpd("03", "Xóa kho hàng", "Xóa kho hàng");
                DataAccess.MyExecuteNonQuery("delete from tbltransaction");
                DataAccess.MyExecuteNonQuery("delete from tblStockInfo");
                DataAccess.MyExecuteNonQuery("delete from tblCsAccount");
                DataAccess.MyExecuteNonQuery("delete from tblAcctrans");
                DataAccess.MyExecuteNonQuery("delete from tblTransnum");
                DataAccess.MyExecuteNonQuery("update tblStore set credit_amt = 0, debit_amt = 0 , begin_amt = 0");
                DataAccess.MyExecuteNonQuery("update tblBranch set credit_amt = 0, debit_amt = 0");
                XtraMessageBox.Show("Đã xóa danh sách kho hàng");
            }
            else
                return;
            // Stage three clears the catalogues: goods, kits, stores, groups, barcodes, tables,
            // floors, sizes and more. It keeps branch S00001, customer group VIP00, this
            // computer's station row, the users named in the query, and user groups 01 and 02.
            if (cSystemLib.NewMsgBox("Xóa danh mục hàng hóa,khách hàng, nhà cung cấp, Bạn có muốn xóa không?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                BOtblHis.InsUpd("03", "Xóa danh sách hàng", "Xóa danh sách hàng");
                DataAccess.MyExecuteNonQuery("delete from tblgoods");
                DataAccess.MyExecuteNonQuery("delete from tblKit");
                DataAccess.MyExecuteNonQuery("delete from tblSynGoods");
                DataAccess.MyExecuteNonQuery("delete from tblStore");
                DataAccess.MyExecuteNonQuery("delete from tblBranch  where id  <> 'S00001'");
                DataAccess.MyExecuteNonQuery("delete from tblGoodsGrp");
                DataAccess.MyExecuteNonQuery("delete from tblCusGrp where id != 'VIP00'");
                DataAccess.MyExecuteNonQuery("delete from tblBarcode");
                DataAccess.MyExecuteNonQuery("delete from tblKhoan");
                DataAccess.MyExecuteNonQuery("delete from tblTable");
                DataAccess.MyExecuteNonQuery("delete from tblTableInfo");
                DataAccess.MyExecuteNonQuery("delete from tblFloor");
                DataAccess.MyExecuteNonQuery("delete from tblsizes");
                DataAccess.MyExecuteNonQuery("delete from tblMadein");
                DataAccess.MyExecuteNonQuery("delete from tblStations where name != '" + SystemInformation.ComputerName + "'");
                DataAccess.MyExecuteNonQuery("delete from tblUser where name not in ('ADMIN','LORVEVIK')");
                DataAccess.MyExecuteNonQuery("delete from tblUserGrp where id not in ('01','02')");
                DataAccess.MyExecuteNonQuery("delete from tblHis");
                XtraMessageBox.Show("Đã xóa danh sách mặt hàng, thoát chương trình");
            }
            else
                return;

        }
    }
}
