/*
 * Reads and writes the goods lines of a table, both in the database and in a bound DataTable.
 * Adding goods goes from GetGoodsInfoInsertToTbltableInfo (or its Si variant) through the
 * long-parameter InsertOrUpdade to InsertOrUpdate. InsertOrUpdate picks a SQL CE or SQL Server
 * command based on the global offline flag. Timed items are repriced from a check-in/check-out
 * span by UpdQtyIsTime or CalTimeUpdateGrid, which write qty and amount back per goods line. Most
 * queries splice in a caller-supplied condition string, so callers must pass well-formed SQL
 * fragments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;

namespace JaldeZa
{
    class BOtblTableInfo
    {
        /// <summary>
        /// Copies the parameters one-to-one into a tblTableInfo and delegates to InsertOrUpdate,
        /// returning its result.
        /// </summary>
        public static bool InsertOrUpdade(
            String id,
            String  goods_id,
            String  full_name,
            String  barcode,
            String  piceunit,
            double  qty,
            double  rtprice,
            double  dis_percent,
            double  dis_amt,
            double  amount,
            double  pay_amt,
            String  timeinput,
            bool  isok,
            double  qtytmp,
            double  qtypay,
            bool  isPay,
            bool  pay,
            bool  cook,
            bool have
            )
        {

            tblTableInfo I = new tblTableInfo();


            I.Id = id;
            I.Goods_id = goods_id;
            I.Full_name = full_name;
            I.Barcode = barcode;
            I.Piceunit = piceunit;
            I.Qty = qty;
            I.Rtprice = rtprice; 
            I.Dis_percent = dis_percent;
            I.Dis_amt = dis_amt;
            I.Amount = amount;
            I.Pay_amt = pay_amt;
            I.Timeinput = timeinput; 
            I.Isok = isok;
            I.Qtytmp = qtytmp;
            I.Qtypay = qtypay;
            I.IsPay = isPay;
            I.Pay = pay;
            I.Cook = cook;
            I.Have = have;
            
            return InsertOrUpdate(I);

        }

        /// <summary>
        /// Adds a goods line to a table, or merges into the existing line with the same id and
        /// goods_id. A merge adds qty to the stored qty and replaces rtprice, leaving every other
        /// column unchanged. Example: stored qty 2 plus incoming qty 1 gives 3.
        /// </summary>
        public static bool InsertOrUpdate(tblTableInfo tblinfo)
        {
           bool kq = false;  string sql = "";
           // When the offline flag is set, the local SQL CE store is used. The existence check and
           // the write are then two separate calls, because the single IF NOT EXISTS batch below
           // is only sent on the SqlCommand path.
           if (MyVariable.m_globle_offline)
           {
               // The extra condition narrows the existence check to the same goods_id, so one
               // table can hold many goods lines but only one per goods.
               if (!cSystemLib.isExists("tblTableInfo", BEtblTableInfo.id, tblinfo.Id, " and goods_id = '" + SqlText(tblinfo.Goods_id) + "'"))
               {
                   sql = " INSERT INTO tblTableInfo ([id],[goods_id],[full_name] ,[barcode],[piceunit],[qty],[rtprice],[dis_percent],[dis_amt],[amount],[pay_amt],[timeinput],[isok],[qtytmp],[qtypay],[isPay],[pay],[cook],[have]) "
                               + "values(@id,@goods_id,@full_name ,@barcode,@piceunit,@qty,@rtprice,@dis_percent,@dis_amt,@amount,@pay_amt,@timeinput,@isok,@qtytmp,@qtypay,@isPay,@pay,@cook,@have)";
               }
               else
               {
                   sql = " UPDATE tblTableInfo  set [qty] =[qty] + @qty,[rtprice]=@rtprice WHERE id =@id and goods_id =@goods_id";
               }

               SqlCeCommand sqlCommand = new SqlCeCommand(sql);
               // Parameter sizes on this path are NChar 10 for id and piceunit and NVarChar 20 for
               // goods_id. They differ from the sizes on the SqlCommand branch.
               sqlCommand.Parameters.Add("@id", SqlDbType.NChar, 10).Value = tblinfo.Id;
               sqlCommand.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = tblinfo.Goods_id;
               sqlCommand.Parameters.Add("@full_name", SqlDbType.NVarChar, 150).Value = tblinfo.Full_name;
               sqlCommand.Parameters.Add("@barcode", SqlDbType.NVarChar, 50).Value = tblinfo.Barcode;
               sqlCommand.Parameters.Add("@piceunit", SqlDbType.NChar, 10).Value = tblinfo.Piceunit;
               sqlCommand.Parameters.Add("@qty", SqlDbType.Decimal).Value = tblinfo.Qty;
               sqlCommand.Parameters.Add("@rtprice", SqlDbType.Decimal).Value = tblinfo.Rtprice;
               sqlCommand.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = tblinfo.Dis_percent;
               sqlCommand.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = tblinfo.Dis_amt;
               sqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = tblinfo.Amount;
               sqlCommand.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = tblinfo.Pay_amt;
               sqlCommand.Parameters.Add("@timeinput", SqlDbType.NVarChar).Value = tblinfo.Timeinput;
               sqlCommand.Parameters.Add("@isok", SqlDbType.Bit).Value = tblinfo.Isok;
               sqlCommand.Parameters.Add("@qtytmp", SqlDbType.Decimal).Value = tblinfo.Qtytmp;
               sqlCommand.Parameters.Add("@qtypay", SqlDbType.Decimal).Value = tblinfo.Qtypay;
               sqlCommand.Parameters.Add("@isPay", SqlDbType.Bit).Value = tblinfo.IsPay;
               sqlCommand.Parameters.Add("@pay", SqlDbType.Bit).Value = tblinfo.Pay;
               sqlCommand.Parameters.Add("@cook", SqlDbType.Bit).Value = tblinfo.Cook;
               sqlCommand.Parameters.Add("@have", SqlDbType.Bit).Value = tblinfo.Have;
               return DataAccess.MyExcuteCommand_Ce(sqlCommand, "Insert tblTableInfo");
           }
           else
           {
               // One batch does both the check and the write on the server, so no separate
               // existence query is needed on this path.
               sql = " IF NOT EXISTS (SELECT id FROM tblTableInfo where goods_id =@goods_id and id =@id)  "
                               + "INSERT INTO tblTableInfo ([id],[goods_id],[full_name] ,[barcode],[piceunit],[qty],[rtprice],[dis_percent],[dis_amt],[amount],[pay_amt],[timeinput],[isok],[qtytmp],[qtypay],[isPay],[pay],[cook],[have]) "
                               + "values(@id,@goods_id,@full_name ,@barcode,@piceunit,@qty,@rtprice,@dis_percent,@dis_amt,@amount,@pay_amt,@timeinput,@isok,@qtytmp,@qtypay,@isPay,@pay,@cook,@have) ELSE "
                               + " UPDATE tblTableInfo  set [qty] =[qty] + @qty,[rtprice]=@rtprice  WHERE id =@id and goods_id =@goods_id";


                SqlCommand sqlCommand = new SqlCommand(sql);

                sqlCommand.Parameters.Add("@id", SqlDbType.Char, 10).Value = tblinfo.Id;
                sqlCommand.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = tblinfo.Goods_id;
                sqlCommand.Parameters.Add("@full_name", SqlDbType.NVarChar, 150).Value = tblinfo.Full_name;
                sqlCommand.Parameters.Add("@barcode", SqlDbType.VarChar, 50).Value = tblinfo.Barcode;
                // piceunit is declared Char 3 here, against NChar 10 on the CE branch.
                sqlCommand.Parameters.Add("@piceunit", SqlDbType.Char, 3).Value = tblinfo.Piceunit;
                sqlCommand.Parameters.Add("@qty", SqlDbType.Decimal).Value = tblinfo.Qty;
                sqlCommand.Parameters.Add("@rtprice", SqlDbType.Decimal).Value = tblinfo.Rtprice;
                sqlCommand.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = tblinfo.Dis_percent;
                sqlCommand.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = tblinfo.Dis_amt;
                sqlCommand.Parameters.Add("@amount", SqlDbType.Decimal).Value = tblinfo.Amount;
                sqlCommand.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = tblinfo.Pay_amt;
                sqlCommand.Parameters.Add("@timeinput", SqlDbType.NVarChar).Value = tblinfo.Timeinput;
                sqlCommand.Parameters.Add("@isok", SqlDbType.Bit).Value = tblinfo.Isok;
                sqlCommand.Parameters.Add("@qtytmp", SqlDbType.Decimal).Value = tblinfo.Qtytmp;
                sqlCommand.Parameters.Add("@qtypay", SqlDbType.Decimal).Value = tblinfo.Qtypay;
                sqlCommand.Parameters.Add("@isPay", SqlDbType.Bit).Value = tblinfo.IsPay;
                sqlCommand.Parameters.Add("@pay", SqlDbType.Bit).Value = tblinfo.Pay;
                sqlCommand.Parameters.Add("@cook", SqlDbType.Bit).Value = tblinfo.Cook;
                sqlCommand.Parameters.Add("@have", SqlDbType.Bit).Value = tblinfo.Have;
                return DataAccess.MyExcuteCommand(sqlCommand, "Insert tblTableInfo");
            }

        }

        /// <summary>
        /// insert hang hoa vao tbltableinfo
        /// </summary>
        public static string GetGoodsInfoInsertToTbltableInfo(string _table_id, string _goodsid, double _qty)
        {
            // Without a table id nothing is written: the user gets a message box and the caller
            // gets an empty string.
            if (String.IsNullOrEmpty(_table_id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn Bàn/phòng ");
                return "";
            }

           
            string Expiry_date = "", totalqty = "";   DataRow dr_goods = null;
            // Looks up the goods row. The two ref strings are filled by the lookup but not used
            // afterwards. A null row means unknown goods and yields an empty string.
            dr_goods = BOtblGoods.GoodsInfo(_goodsid, ref Expiry_date, ref totalqty);
            if (dr_goods == null)
            {
                return "";
            }
            // The goods_id from the looked-up row replaces the argument, and that row value is
            // what gets stored and returned.
            _goodsid = dr_goods["goods_id"].ToString().Trim();
            string piceunit = dr_goods["piceunit"].ToString().Trim();
            // The barcode field is filled from the piceunit_name column of the goods row.
            string barcode = dr_goods["piceunit_name"].ToString().Trim();
            string full_name = dr_goods["full_name"].ToString().Trim();
            String timeinput = DateTime.Now.ToLongTimeString().ToString();
            bool isok = MyConvert.CVBoolean(dr_goods["isok"]);
            double rtprice = MyConvert.CVDouble(dr_goods["rtprice"]);

            // Marks the table busy with the current time. Formatting and re-parsing with the
            // invariant culture drops the seconds, so 14:05:37 becomes 14:05.
            BOtblTable.UpdateTimeinBusyExit(_table_id
        , DateTime.Parse(DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), 1);
            
            // New lines start with no discount, qtytmp 1 and qtypay 0. Amount and pay_amt are
            // seeded with the unit price itself. The boolean result is not checked.
            BOtblTableInfo.InsertOrUpdade(_table_id, _goodsid, full_name, barcode, piceunit,
                            _qty, rtprice, 0, 0, rtprice, rtprice, timeinput, isok, 1, 0, false, false, false, false);

            return _goodsid;
        }

        /// <summary>
        /// insert hang hoa vao tbltableinfoSI
        /// </summary>
        public static string GetGoodsInfoInsertToTbltableInfoSi(string _table_id, string _goodsid, double _qty)
        {
            if (String.IsNullOrEmpty(_table_id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn Bàn/phòng ");
                return "";
            }

            string Expiry_date = "", totalqty = ""; DataRow dr_goods = null;
            dr_goods = BOtblGoods.GoodsInfo(_goodsid, ref Expiry_date, ref totalqty);
            if (dr_goods == null)
            {
                return "";
            }
            _goodsid = dr_goods["goods_id"].ToString().Trim();
            string piceunit = dr_goods["piceunit"].ToString().Trim();
            string full_name = dr_goods["full_name"].ToString().Trim();
            String timeinput = DateTime.Now.ToLongTimeString().ToString();
            bool isok = MyConvert.CVBoolean(dr_goods["isok"]);
            double wsprice = MyConvert.CVDouble(dr_goods["wsprice"]);

            BOtblTable.UpdateTimeinBusyExit(_table_id
        , DateTime.Parse(DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), 1);

            BOtblTableInfo.InsertOrUpdade(_table_id, _goodsid, full_name, _goodsid, piceunit,
                            _qty, wsprice, 0, 0, wsprice, wsprice, timeinput, isok, 1, 0, false, false, false, false);

            return _goodsid;
        }

        /// <summary>
        /// Adds qty (negative values subtract) to one goods line of a table. The number is
        /// concatenated into the SQL text using its default string form.
        /// </summary>
        public static bool UpdateQty(string table_id, double qty, string _goods_id)
        {
            string sql = "UPDATE tblTableInfo  set qty = qty +  " + qty + " WHERE id ='"
                + SqlText(table_id) + "' and goods_id = '" + SqlText(_goods_id) + "'";
            return DataAccess.MyExecuteNonQuery(sql);
        }

        /// <summary>
        /// Lists goods lines with status 1. qty is returned as qty minus qtypay, the raw qty as
        /// qtytmp, and rtprice as expprice. _cond is appended after the WHERE clause, so it must
        /// start with an operator such as " and ...", or be empty.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            string sql = "SELECT [id] as table_id,[goods_id],[full_name] ,[barcode],[piceunit],qty as qtytmp, qty - qtypay as qty,[rtprice] as expprice,[dis_percent],[dis_amt],[amount]  ,[pay_amt],[timeinput],[isok],[qtytmp],[qtypay],[isPay],[pay],[cook],[have] FROM[tblTableInfo] WHERE status =1  " + _cond + "  order by id";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Same column aliases as SelectAll, plus check_in and check_out joined from tbltable and
        /// remark and notes. Rows come back in timeinput order. Example: qty 5 and qtypay 2 give
        /// qty 3 and qtytmp 5.
        /// </summary>
        public static DataTable SelectByID(string _tableid,string _cond)
        {
            string sql = "SELECT B.check_in,B.check_out, A.id as table_id,A.goods_id,A.full_name ,A.barcode,A.piceunit,qty as qtytmp, A.qty - qtypay as qty,A.rtprice as expprice,A.dis_percent,A.dis_amt,A.amount  ,A.pay_amt,A.timeinput,A.isok,A.qtytmp,A.qtypay,A.isPay,A.pay,A.cook,A.have,A.remark,A.notes FROM [tblTableInfo] as A inner join tbltable as B ON A.id = B.id  WHERE A.id ='" + SqlText(_tableid) + "' " + _cond + "  order by A.timeinput";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Removes one goods line of a table, matched by table id and goods_id.
        /// </summary>
        public static void Del(string _tableid, string _goods_id)
        {
            string sql = "DELETE tblTableInfo WHERE id ='" + SqlText(_tableid) + "' and goods_id ='" + SqlText(_goods_id) + "'";
            DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Returns only the first matching row as a tblTableInfo, or null when none match. Qty
        /// receives the remaining quantity (qty minus qtypay), because it reads the aliased qty
        /// column.
        /// </summary>
        public static tblTableInfo SelectBy(string _tableid, string _cond)
        {
            string sql = "SELECT [id] as table_id,[goods_id],[full_name] ,[barcode],[piceunit],qty as qtytmp, qty - qtypay as qty,[rtprice] as expprice,[dis_percent],[dis_amt],[amount]  ,[pay_amt],[timeinput],[isok],[qtytmp],[qtypay],[isPay],[pay],[cook],[have] FROM[tblTableInfo]  WHERE id ='" + SqlText(_tableid) + "' " + _cond + "  order by id";
            DataTable tb = DataAccess.MyExecuteDataTable(sql);
            if (tb.Rows.Count == 0)
                return null;

            DataRow dr = tb.Rows[0];
            tblTableInfo tblinfo = new tblTableInfo();    
            tblinfo.Id = MyConvert.CVString(dr["table_id"]);
            tblinfo.Goods_id = MyConvert.CVString(dr["goods_id"]);
            tblinfo.Full_name = MyConvert.CVString(dr["full_name"]);
            tblinfo.Barcode = MyConvert.CVString(dr["barcode"]);
            tblinfo.Piceunit = MyConvert.CVString(dr["piceunit"]);
            tblinfo.Qty = MyConvert.CVDouble(dr["qty"]);
            tblinfo.Rtprice = MyConvert.CVDouble(dr["expprice"]);
            tblinfo.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
            tblinfo.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
            tblinfo.Amount = MyConvert.CVDouble(dr["amount"]);
            tblinfo.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
            tblinfo.Timeinput = MyConvert.CVString(dr["timeinput"]);
            tblinfo.Isok = MyConvert.CVBoolean(dr["isok"]);
            tblinfo.Qtytmp = MyConvert.CVDouble(dr["qtytmp"]);
            tblinfo.Qtypay = MyConvert.CVDouble(dr["qtypay"]);
            tblinfo.IsPay = MyConvert.CVBoolean(dr["isPay"]);
            tblinfo.Pay = MyConvert.CVBoolean(dr["pay"]);
            tblinfo.Cook = MyConvert.CVBoolean(dr["cook"]);
            tblinfo.Have = MyConvert.CVBoolean(dr["have"]);
            return tblinfo;

        }

        // update time 
        public static void UpdQtyIsTime(string _id ,DateTime _checkin , DateTime _checkout)
        {
            DataTable dt = DataAccess.MyExecuteDataTable("select goods_id,rtprice from tblTableInfo where id ='" + SqlText(_id) + "' and isok = 1  order by timeinput DESC");
            if (dt.Rows.Count == 0)
                return;
            // The span becomes an "hours.minutes" number. Days count as 24 hours each, and the
            // minutes are written as two digits after the point.
            TimeSpan ts = _checkout - _checkin;
            try
            {
                if (ts.Hours < 0)
                {
                    ts = _checkout - _checkin;
                }
            }
            catch
            {
            }
          
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // Minutes are rounded up by one here: 1 day 2 h 5 min gives the text 26.06.
                    double qty = Convert.ToDouble((ts.Days * 24 + ts.Hours) + "." + string.Format("{0:00}", ts.Minutes + 1));
                    double rtprice = Convert.ToDouble(dr["rtprice"]);
                    double rtprice_day = ts.Days * 24 * rtprice;
                    double rtprice_hour = ts.Hours * rtprice;
                    // 0.MM / 0.6 equals MM/60, so minutes are billed as a fraction of an hour. At
                    // price 10 with 5 minutes: 0.05*10/0.6 ≈ 0.833.
                    double rtprice_min = (Convert.ToDouble("0." + string.Format("{0:00}", ts.Minutes)) * rtprice) / 0.6;

                    // Continuing the example of 1 day 2 h 5 min at 10: 240 + 20 + 0.833 rounds to
                    // 260.8.
                    double amount = (Math.Round(rtprice_day + rtprice_hour + rtprice_min, 1));

                    // Each line is written separately. A failure on one line is swallowed by the
                    // catch, and the loop goes on with the next.
                    DataAccess.MyExecuteNonQuery("update tblTableInfo set qty = " + qty + ", amount = " + amount + " where id ='" + SqlText(_id) + "' and goods_id ='" + SqlText(dr["goods_id"].ToString().Trim()) + "' and isok = 1");
                }
                catch
                {
                }

            }
            return;
        }

        // update time 
        public static void CalTimeUpdateGrid(DataTable _tbl ,string _table_id , DateTime _checkin, DateTime _checkout)
        {
            // update datagrid
            TimeSpan ts = _checkout - _checkin;
            try
            {
                if (ts.Hours < 0)
                {
                    ts = _checkout - _checkin;
                }
            }
            catch
            {
            }

            
            foreach (DataRow dr in _tbl.Select("isok = true"))
            {
                try
                {
                    double qty = Convert.ToDouble((ts.Days * 24 + ts.Hours) + "." + string.Format("{0:00}", ts.Minutes));
                    double rtprice = Convert.ToDouble(dr["expprice"]);
                    double rtprice_day = ts.Days * 24 * rtprice;
                    double rtprice_hour = ts.Hours * rtprice;
                    double rtprice_min = (Convert.ToDouble("0." + string.Format("{0:00}", ts.Minutes)) * rtprice) / 0.6;
                    double amount = (Math.Round(rtprice_day + rtprice_hour + rtprice_min, 1));
                    // The grid row is changed before the database write, so if the write fails the
                    // grid keeps the new values.
                    dr["qty"] = qty;
                    dr["qtytmp"] = qty;
                    dr["amount"] = amount;
                    string sql = "update tblTableInfo set qty = " + qty + ", amount = " + amount + " where id ='" + SqlText(_table_id) + "' and goods_id ='" + SqlText(dr["goods_id"].ToString().Trim()) + "' and isok = 1  ";
                    DataAccess.MyExecuteNonQuery(sql);
                }
                catch
                {
                }

            }

            return ;
        }

        /// <summary>
        /// Totals qty, discounts and amount per table id. _cond is placed straight after the table
        /// name, so it must be a complete WHERE clause, or empty to total every table.
        /// </summary>
        public static DataTable SelectGroupByID(string _cond)
        {
            return DataAccess.MyExecuteDataTable("select id ,sum(qty) as qty, sum(dis_amt) as dis_amt, sum(dis_percent) as dis_percent,sum(amount) as amount from tblTableInfo " + _cond + " GROUP BY id");
        }

        /// <summary>
        /// cap nhat datatable
        /// </summary>
        public static void updDataset(DataTable _tb, string _table_id,
            string _goods_id, string _fullname, string _piceunit,
            double _qty, double _rtprice, double _amount)
        {

            DataRow[] drgood = _tb.Select("table_id ='" + SqlText(_table_id) + "' and goods_id ='" + SqlText(_goods_id) + "'");
            String timeinput = DateTime.Now.ToLongTimeString().ToString();
            if (drgood.Length != 0)
            {
                 drgood[0]["full_name"] = _fullname;
                 drgood[0]["expprice"] = _rtprice;
                 // A match adds _qty to qty and qtytmp, but replaces price, amount and pay_amt.
                 // Example: qty 2 plus _qty 1 gives 3, and amount becomes _amount.
                 drgood[0]["qty"] = MyConvert.CVDouble(drgood[0]["qty"]) + _qty;
                 drgood[0]["qtytmp"] = MyConvert.CVDouble(drgood[0]["qtytmp"]) + _qty;
                 drgood[0]["amount"] = _amount;
                 drgood[0]["pay_amt"] = _amount;
            }
            else
            {

                DataRow newrow = _tb.NewRow();
                newrow["table_id"] = _table_id;
                newrow["goods_id"] = _goods_id;
                newrow["full_name"] = _fullname;
                newrow["expprice"] = _rtprice;
                newrow["piceunit"] = _piceunit;
                newrow["dis_percent"] = 0;
                newrow["amount"] = _amount;
                newrow["pay_amt"] = _amount;
                newrow["dis_amt"] = 0;
                newrow["qty"] = _qty;
                newrow["qtypay"] =0; 
                newrow["qtytmp"] = _qty; //tu dong qtytmp = qty
                newrow["check_in"] = DateTime.Now;
                newrow["check_out"] = DateTime.Now;

                // A new line takes its check_in from any existing line of the same table, so the
                // table keeps its original start time. A table with no lines keeps the current
                // time.
                DataRow[] dr = _tb.Select("table_id ='"+SqlText(_table_id)+"'");
                if (dr.Length != 0) {
                    newrow["check_in"] = dr[0]["check_in"];
                }
                
                _tb.Rows.Add(newrow);

            }
            
        }

        // cap nhat lai checkin and checkout
        public static void UpdGridTimeInOut(DataTable _tb, String _table_id, DateTime check_in, DateTime check_out)
        {
            DataAccess.MyExecuteNonQuery("update tblTable set check_in ='" + check_in + "', check_out ='" + check_out + "' where id ='" + SqlText(_table_id) + "'");
        }

        /// <summary>
        /// Lowers the stored qty of one goods line by exactly 1, always through the SQL CE command
        /// path.
        /// </summary>
        public static void UpdGridReQty(String _table_id, string _goods_id)
        {
            
             string sql = " UPDATE tblTableInfo  set [qty] =[qty] - @qty  WHERE id =@id and goods_id =@goods_id";

            SqlCeCommand sqlCommand = new SqlCeCommand(sql);
            
            sqlCommand.Parameters.Add("@id", SqlDbType.NChar, 10).Value = _table_id;
            sqlCommand.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
            sqlCommand.Parameters.Add("@qty", SqlDbType.Decimal).Value = 1;
            DataAccess.MyExcuteCommand_Ce(sqlCommand, "Insert reqty tblTableInfo");
            

        }

        // escape a value placed inside a quoted literal
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside '...' in SQL text, e.g. O'Neil
            // becomes O''Neil. A null stays null, which C# concatenation turns into an empty
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

    }
    
    
}
