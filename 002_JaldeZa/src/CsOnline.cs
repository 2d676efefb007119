/*
 * Static helpers run SQL through csSQL and DataAccess to test whether rows exist, generate the
 * next sequential number, read the database date and decide from tblUserReport rows whether
 * features or warnings apply. AutoUpdateServer is the sync path. Once PingServer and
 * m_global_BC_Online both pass, it reads transactions, stock summaries and store rows through
 * DataAccess and converts each row into a report item. It hands each batch to a report class's
 * database method, and after a successful transaction or store upload it sets a marker column (ref
 * or sex) so those rows are not selected again. The updOnline methods clear those markers to queue
 * a record again, or set report rows to status 0. Queries are built by string concatenation, and
 * SqlText doubles the quotes in the values it wraps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;
namespace JaldeZa
{
    class CsOnline
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned as null, and string concatenation then treats
        /// it as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Method nen
       
        /// <summary>
        /// Returns true when at least one row of _tblname has _chkField equal to _input. Only
        /// _input is escaped; the table, the field and _cond are inserted verbatim. _cond is
        /// appended right after the quoted value, so it must be empty or start with its own
        /// connector, such as "and status = 1".
        /// </summary>
        public static bool isExists(string _tblname,string _chkField, string _input, string _cond)
        {
            string sSql = "select * from " + _tblname + " where " + _chkField + "= '" + SqlText(_input) + "'  " + _cond + " ";
            using (DataSet dscheck = csSQL.MyExecuteDataset(sSql, "Table1"))
            {
                if (dscheck.Tables[0].Rows.Count != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Produces the number after the current maximum of _id in _tblname, formatted with
        /// _format. Example: a maximum of 41 with format "{0:D5}" gives "00042". Any failure,
        /// including a maximum that cannot be converted to an integer, returns an empty string, so
        /// callers have to check for "" before using the result.
        /// </summary>
        public static string GENNUM_BY_TABLE_RECNUM(string _tblname, string _id, string _format)
        {
            try
            {
                int digit = 0;
                DataSet dscheckgroup1 = csSQL.MyExecuteDataset("select max(" + _id + ") as " + _id + " from " + _tblname, "Table1");


                if (dscheckgroup1.Tables["Table1"].Rows.Count == 0)
                {
                    digit = 0;
                }
                else
                {
                    string digitmax = dscheckgroup1.Tables["Table1"].Rows[0][_id].ToString();

                    // MAX over an empty table still returns one row, holding NULL, and ToString
                    // turns that into an empty string. This branch is therefore the usual
                    // empty-table path, and it gives 0, so the first number is 1.
                    if (string.IsNullOrEmpty(digitmax))
                        digit = 0;
                    else
                        digit = Convert.ToInt32(dscheckgroup1.Tables["Table1"].Rows[0][_id]);
                }

                return string.Format(_format, digit + 1);
            }
            catch (Exception)
            {
                return "";
            }

        }
        /// <summary>
        /// Reads _field from the first row whose _fieldid equals _id, with _cond appended raw as in
        /// isExists. The value is trimmed. No match and any exception both give an empty string, so
        /// the result cannot tell a missing row from a blank value or a failed query.
        /// </summary>
        public static string GetInfofromId(string _field, string _tbl, string _fieldid, string _id, string _cond)
        {
            try
            {
                string sSql = "SELECT " + _field + " FROM " + _tbl + " WHERE " + _fieldid + " = '" + SqlText(_id) + "'  " + _cond + "";


                DataSet dscheckgrpname = csSQL.MyExecuteDataset(sSql, "Table1");
                if (dscheckgrpname.Tables[0].Rows.Count != 0)
                {
                    return dscheckgrpname.Tables[0].Rows[0][0].ToString().Trim();
                }


                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }


        /// <summary>
        /// Returns the database server's current date as MM/dd/yyyy, parsed with en-US culture so
        /// the conversion does not depend on the machine's regional settings. A null dataset falls
        /// back to the local clock, formatted with the current culture's short date pattern, which
        /// may not be MM/dd/yyyy. Zero rows give an empty string.
        /// </summary>
        public static string GetDateServer()
        {
            DataSet ds = csSQL.MyExecuteDataset("SELECT getdate()", "Table1");
            if (ds == null) return DateTime.Now.ToShortDateString();
            if (ds.Tables[0].Rows.Count != 0)
            {
                System.Globalization.CultureInfo us = new System.Globalization.CultureInfo("en-US");
                DateTime dbtrandate = default(DateTime);
                dbtrandate = Convert.ToDateTime(ds.Tables[0].Rows[0][0], us);
                return dbtrandate.ToString("MM/dd/yyyy");
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Sends one ICMP echo with a 1000 ms timeout to the VENDORSERVER host from the INI file,
        /// or to the loopback address when that setting is missing or empty. Any status other than
        /// Success, and any exception such as a host name that cannot be resolved, counts as
        /// unreachable. Several methods below call this first and quietly skip their work when it
        /// returns false.
        /// </summary>
        public static bool PingServer()
        {
            try
            {
                System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply reply = myPing.Send(cSystemLib.ReadIni("VENDORSERVER") is string s && s.Length > 0 ? s : "127.0.0.1", 1000);
                if (reply.Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Returns true only when the offline flag is set and tblUserReport holds a 'BC' row for
        /// this machine's keylic value (MyVariable._hdd). That row's frmDate..toDate window must
        /// strictly contain the server's current time. When the flag is clear the database is not
        /// queried; query failures also return false.
        /// </summary>
        public static bool Check_Date_BC_ONline()
        {

            if (!MyVariable.m_globle_offline) return false;

            try
            {
                string sSql = "SELECT name from tblUserReport WHERE frmDate < getDate() and toDate > getdate() and groups ='BC' AND keylic = '" + SqlText(MyVariable._hdd) + "'";
                DataSet dscheckBC = csSQL.MyExecuteDataset(sSql, "Table1");
                if (dscheckBC.Tables["Table1"].Rows.Count == 0)
                {

                    return false;
                }
                else
                {
                    return true;

                }
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Offline modes skip this check and return true. Otherwise only the first status-1 'OL'
        /// row for the database named by NAMEDB is examined. Examples with todate relative to
        /// m_global_cur_date: 10 days ahead shows a reminder with the monthly amount and returns
        /// true; one day behind shows an expiry message and returns false; 45 days ahead returns
        /// true silently. No row, or any exception such as a NULL todate, also returns true, so
        /// only an expired row blocks.
        /// </summary>
        public static bool CK_Free_Server()
        {
            try
            {
                if (MyVariable.m_globle_offline || MyVariable.m_globle_offline_of_online) return true;
                string sSql = "select frmdate,todate,amount from tblUserReport where status = 1 and dbName ='" + cSystemLib.ReadIni("NAMEDB") + "' and groups ='OL'";

                DataSet dscheckserver = csSQL.MyExecuteDataset(sSql, "Table1");
                if (dscheckserver.Tables["Table1"].Rows.Count > 0)
                {

                    DataRow dr = dscheckserver.Tables["Table1"].Rows[0];
                    DateTime date = Convert.ToDateTime(dr["todate"]);
                    // "{0:n0}" formats the amount with group separators and no decimals. The same
                    // string is then passed to CVDouble to show the 12-month total in the
                    // messages.
                    string amount = string.Format("{0:n0}", dr["amount"]);

                    if (date <= (MyVariable.m_global_cur_date.AddDays(30)))
                    {
                        // Only a todate strictly before the current date counts as expired. A
                        // todate equal to m_global_cur_date still takes the reminder branch and
                        // returns true.
                        if (date < MyVariable.m_global_cur_date)
                        {
                            XtraMessageBox.Show("Phí server của quý khách đã hết hạn, Quý khách liên hệ với công ty đóng phí số tiền: " + amount + " / tháng. Tổng 12 =   " + (MyConvert.CVDouble(amount) * 12).ToString() + " + tặng 1 tháng  = 13 tháng", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        else
                        {
                            XtraMessageBox.Show("Phí server của quý khách đến ngày " + string.Format("{0:dd/MM/yyyy}", date) + " hết hạn , Quý khách liên hệ  0900.000.000 đóng phí số tiền: " + amount + " /1tháng. Tổng 12 =   " + (MyConvert.CVDouble(amount) * 12).ToString() + " + tặng 1 tháng  = 13 tháng", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return true;
                        }
                    }
                }
                else return true;
            }
            catch
            {
                return true;
            }
            return true;
        }
        #endregion

        #region Method update
        /// <summary>
        /// Pushes local data to the report tables in three independent passes: transactions, then
        /// stock summaries, then stores. It does nothing unless PingServer succeeds and
        /// m_global_BC_Online is set. Only the transaction pass is inside a try. Its errors appear
        /// in a message box and the later passes still run, while an exception in the stock or
        /// store pass escapes to the caller.
        /// </summary>
        public static void AutoUpdateServer()
        {
            if (!PingServer() || !MyVariable.m_global_BC_Online) return;

            string vsql = "";
            // update tblTransaction

            #region Update tblblTransaction

            try
            {
                // These trans_code values are already quoted SQL literals and are inserted
                // directly into the IN list below.
                string transtr = "'00','12','14','01'";
                // Selects at most 1000 active (status 1) rows with those codes that are not yet
                // marked ref = '1' and whose tran_date is within the 30 days before
                // m_global_cur_date. The join to tblGoods adds names, group and prices. Rows that
                // are sent get ref = '1' afterwards, so as long as each upload succeeds, repeated
                // calls work through a larger backlog 1000 rows at a time.
                string sqlsystem = @"SELECT top(1000) A.checkin as check_in,A.checkout as check_out, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,
										                       A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,
										                       A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,
										                       A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.pay_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes, A.timeout,B.full_name, 
										                       B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name,
										                       B.grp_id,B.rtprice, B.wsprice " +

                                        " FROM tblTransaction AS A INNER JOIN                       " +

                                        " tblGoods AS B ON A.goods_id = B.goods_id " +

                                        " WHERE A.trans_code in (" + transtr + ") and ref <> '1' and A.status = 1 and tran_date > '" + MyVariable.m_global_cur_date.AddDays(-30).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'"; //chi update 30 ngay truoc

                // The result table is merged into a fresh DataSet and then read back by its name,
                // Table1.
                DataSet ds = new DataSet();
                ds.Merge(DataAccess.MyExecuteDataset(sqlsystem, "Table1").Tables["Table1"]);
                DataTable dt1 = ds.Tables["Table1"];

                Items items = new Items();
                // vreftran collects the escaped trans_num values for the later ref update in the
                // form "','A','B". i counts rows since the last split; when a new number is
                // appended on the row where i reaches 2000, a "|" marks a batch boundary and the
                // count restarts.
                string vreftran = "";
                int i = 0;
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        i++;
                        string _transNum = MyConvert.CVString(dr["trans_num"]);
                        string _sotrantype = MyConvert.CVString(dr["trans_code"]);

                        DateTime _date = MyConvert.CVDateTime(dr["tran_date"]);


                        string _time = MyConvert.CVString(dr["tran_time"]);
                        string _departid = MyConvert.CVString(dr["imp_id"]);
                        string _departname = MyConvert.CVString(dr["imp_name"]);

                        string _distId = MyConvert.CVString(dr["exp_id"]);
                        string _distname = MyConvert.CVString(dr["exp_name"]);

                        string _nhomhang = MyConvert.CVString(dr["grp_name"]);
                        string _barcode = MyConvert.CVString(dr["goods_id"]);
                        string _name = MyConvert.CVString(dr["full_name"]);
                        string _unit_exp = MyConvert.CVString(dr["piceunit"]);
                        double _iqty = MyConvert.CVDouble(dr["qty"]);
                        double _qtych = MyConvert.CVDouble(dr["qtych"]);
                        double _reqty = MyConvert.CVDouble(dr["reqty"]);

                        double _iprice = MyConvert.CVDouble(dr["impprice"]);
                        double _ipricech = MyConvert.CVDouble(dr["imppricech"]);
                        double _eprice = MyConvert.CVDouble(dr["expprice"]);
                        double _epricech = MyConvert.CVDouble(dr["exppricech"]);

                        double _disamt = MyConvert.CVDouble(dr["dis_amt"]);
                        double _dispercent = MyConvert.CVDouble(dr["dis_percent"]);
                        double _iamt = MyConvert.CVDouble(dr["amount"]);
                        double _eamt = MyConvert.CVDouble(dr["pay_amt"]);
                        double _surpluss = MyConvert.CVDouble(dr["surplus"]);

                        bool _status = MyConvert.CVBoolean(dr["status"]);
                        int _userid = MyConvert.CVInt32(dr["user_id"]);
                        string _username = MyConvert.CVString(dr["user_name"]);
                        string _table_id = MyConvert.CVString(dr["table_id"]);


                        // A missing check-in or check-out time is replaced with the local current
                        // time, so the report item never holds a database null for these fields.
                        DateTime _checkin = dr["check_in"] == DBNull.Value ? DateTime.Now : MyConvert.CVDateTime(dr["check_in"]);
                        DateTime _checkout = dr["check_out"] == DBNull.Value ? DateTime.Now : MyConvert.CVDateTime(dr["check_out"]);


                        string _remark = MyConvert.CVString(dr["remark"]);
                        double _credit = MyConvert.CVDouble(dr["credit_amt"]);
                        double _debit = MyConvert.CVDouble(dr["debit_amt"]);
                        string _size_id = MyConvert.CVString(dr["sizes"]);
                        string _time_name = MyConvert.CVString(dr["timeout"]);

                        // Several rows can share one trans_num, so a number is appended only if
                        // the list does not already contain it. The test is a substring match
                        // against the whole accumulated string.
                        if (!vreftran.Contains(_transNum))
                        {
                            vreftran = vreftran + "','" + SqlText(_transNum);
                            if (i == 2000)
                            {
                                vreftran = vreftran + "|";
                                i = 0;
                            }
                        }

                        // Every row, including repeats of a trans_num, becomes its own report item
                        // stamped with KeyLic = MyVariable._hdd.
                        items.Add(new tblTransactionReport
                        {
                            Trans_num = _transNum,
                            Trans_code = _sotrantype,
                            Tran_date = _date,
                            Tran_time = _time,
                            Imp_id = _departid,
                            Imp_name = _departname,
                            Exp_id = _distId,
                            Exp_name = _distname,
                            Grp_name = _nhomhang,
                            Goods_id = _barcode,
                            Full_name = _name,
                            Piceunit = _unit_exp,
                            Qty = _iqty,
                            ReQty = _reqty,
                            Qtych = _qtych,
                            Impprice = _iprice,
                            Imppricech = _ipricech,
                            Expprice = _eprice,
                            Exppricech = _epricech,
                            Dis_percent = _dispercent,
                            Dis_amt = _disamt,
                            Amount = _iamt,
                            pay_amt = _eamt,
                            Surplus = _surpluss,

                            Status = _status,
                            User_id = _userid,
                            User_name = _username,

                            KeyLic = MyVariable._hdd,

                            Table_id = _table_id,
                            Check_in = _checkin,
                            Check_out = _checkout,
                            Credit_amt = _credit,
                            Debit_amt = _debit,

                            Sizes = _size_id,
                            Timeout = _time_name




                        });
                    }//end for

                    // Rows are marked as sent only when the batch upload reports success. On false
                    // nothing is marked, and the same rows are selected again on the next call.
                    bool added = tblTransactionReport.AddItemsToDatabase(items);

                    if (added) //added true  moi update
                    {
                        // After the split, each segment still starts with the "','" separator, so
                        // Remove(0, 3) drops it: "','A','B" becomes "A','B", and the query reads
                        // in ('A','B').
                        if (vreftran.Contains("|"))
                        {
                            var x = vreftran.Split('|');


                            foreach (string s in x)
                            {
                                string k = s.Remove(0, 3);
                                vsql = "update tbltransaction set ref = '1' WHERE trans_num in ('" + k + "') ";
                                DataAccess.MyExecuteNonQuery(vsql);
                            }
                        }
                        else
                        {

                            // Without a split the leading separator stays, giving in ('','A','B').
                            // The extra empty literal matches only a trans_num that is itself an
                            // empty string.
                            vsql = "update tbltransaction set ref = '1' WHERE trans_num in ('" + vreftran + "') ";
                            DataAccess.MyExecuteNonQuery(vsql);
                        }
                    }
                }//end if count tb


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "BCOL - tblTransaction", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
            #endregion
            #region Update Stockifngoods
            // Stock rows come from BOtblStockInfo.GetExistsStore filtered on isbc = 0. Each
            // returned row is uploaded, and nothing in this pass marks the rows afterwards.
            DataTable dt = BOtblStockInfo.GetExistsStore(" and A.isbc = 0");
            ItemsStockInfoReport itemstockinfo = new ItemsStockInfoReport();

            string reftranstockinfo = "";
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string _id = MyConvert.CVString(dr["id"]);
                    string _idname = MyConvert.CVString(dr["id_name"]);

                    string _groupname = MyConvert.CVString(dr["grp_name"]);
                    string _barcode = MyConvert.CVString(dr["goods_id"]);

                    string _size_id = MyConvert.CVString(dr["sizes"]);
                    string _time_id = MyConvert.CVString(dr["timeout"]);

                    string _name = MyConvert.CVString(dr["full_name"]);
                    string _unit_exp = MyConvert.CVString(dr["piceunit"]);
                    double _imp_qty = MyConvert.CVDouble(dr["imp_qty"]);
                    double _exp_qty = MyConvert.CVDouble(dr["exp_qty"]);
                    double _vamtimport = MyConvert.CVDouble(dr["imp_amt"]);
                    double _vamtexport = MyConvert.CVDouble(dr["exp_amt"]);
                    double _averimppr = MyConvert.CVDouble(dr["averimppr"]);
                    double _sale_qty = MyConvert.CVDouble(dr["sale_qty"]);
                    double _resale_qty = MyConvert.CVDouble(dr["resale_qty"]);
                    double _sale_amt = MyConvert.CVDouble(dr["sale_amt"]);
                    double _resale_amt = MyConvert.CVDouble(dr["resale_amt"]);

                    // Returned sales are folded into the import quantity and sales into the export
                    // quantity, while the separate resale and sale figures are still sent.
                    // Example: imp_qty 10, resale_qty 2, exp_qty 5 and sale_qty 3 give Imp_qty 12
                    // and Exp_qty 8.
                    _imp_qty = _imp_qty + _resale_qty;
                    _exp_qty = _exp_qty + _sale_qty;


                    string _invoice = MyConvert.CVString(dr["invoice"]);



                    reftranstockinfo = reftranstockinfo + "','" + _barcode;



                    itemstockinfo.Add(new tblStockInfoReport
                    {
                        id = _id,
                        id_name = _idname,

                        Grp_name = _groupname,
                        Goods_id = _barcode,
                        Sizes = _size_id,
                        Timeout = _time_id,

                        Full_name = _name,

                        Piceunit = _unit_exp,

                        Imp_qty = _imp_qty,
                        Resale_qty = _resale_qty,
                        Exp_qty = _exp_qty,
                        Sale_qty = _sale_qty,
                        Imp_amt = _vamtimport,
                        Resale_amt = _resale_amt,
                        Exp_amt = _vamtexport,
                        Sale_amt = _sale_amt,
                        Averimppr = _averimppr,
                        Invoice = _invoice,


                        KeyLic = MyVariable._hdd
                    });

                }
                tblStockInfoReport.AddItemsStocmInfoToDatabase(itemstockinfo);
            }
            #endregion
            #region Update STore
            // Only stores with sex = 0 and status = 1 are taken. Here sex works as the sent
            // marker: this pass sets it to 1 after a successful upload, and updOnlinetblStore sets
            // it back to 0 so the store is sent again.
            dt = BOtblStore.SelectAllBC(" where sex = 0 and status =1");


            ItemstblStore itemstblstore = new ItemstblStore();
            string refidtable = "";
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string _id = MyConvert.CVString(dr["id"]);
                    string _cha = MyConvert.CVString(dr["cha"]);
                    string _types = MyConvert.CVString(dr["types"]);
                    string _grp = MyConvert.CVString(dr["grp"]);
                    string _fullname = MyConvert.CVString(dr["fullname"]);
                    string _contactps = MyConvert.CVString(dr["contactps"]);
                    string _address = MyConvert.CVString(dr["address"]);
                    string _phone = MyConvert.CVString(dr["phone"]);
                    string _fax = MyConvert.CVString(dr["fax"]);
                    string _bank_id = MyConvert.CVString(dr["bank_id"]);
                    string _bank_name = MyConvert.CVString(dr["bank_name"]);
                    string _bank_place = MyConvert.CVString(dr["bank_place"]);
                    string _accnum = MyConvert.CVString(dr["accnum"]);
                    string _vatnum = MyConvert.CVString(dr["vatnum"]);
                    DateTime _open_date = MyConvert.CVDateTime(dr["open_date"]);
                    bool _status = MyConvert.CVBoolean(dr["status"]);
                    string _branch_id = MyConvert.CVString(dr["branch_id"]);
                    string _branch_name = MyConvert.CVString(dr["branch_name"]);
                    string _supplierid = MyConvert.CVString(dr["supplierid"]);
                    string _card_id = MyConvert.CVString(dr["card_id"]);
                    string _card_name = MyConvert.CVString(dr["card_name"]);

                    string _remark = MyConvert.CVString(dr["remark"]);
                    bool _sex = MyConvert.CVBoolean(dr["sex"]);
                    DateTime _birthday = MyConvert.CVDateTime(dr["birthday"]);
                    string _identity_card = MyConvert.CVString(dr["identity_card"]);
                    DateTime _dateOfIssue = MyConvert.CVDateTime(dr["dateOfIssue"]);
                    string _placeOfIssue = MyConvert.CVString(dr["PlaceOfIssue"]);
                    string _email = MyConvert.CVString(dr["email"]);
                    string _vip = MyConvert.CVString(dr["vip"]);

                    double _point = MyConvert.CVDouble(dr["point"]);

                    double _amt = MyConvert.CVDouble(dr["amt"]);
                    double _begin_amt = MyConvert.CVDouble(dr["begin_amt"]);
                    double _credit_amt = MyConvert.CVDouble(dr["credit_amt"]);
                    double _debit_amt = MyConvert.CVDouble(dr["debit_amt"]);
                    // limit_amt is sent as 0 instead of being read from the row.
                    double _limit_amt = 0;
                    string _keylic = MyVariable._hdd;

                    // refidtable uses the same "','id" accumulation as vreftran, so for ids S1 and
                    // S2 the update below reads in('','S1','S2').
                    refidtable = refidtable + "','" + SqlText(_id);
                    itemstblstore.Add(new tblStoreReport
                    {
                        ID = _id,

                        Cha = _cha,
                        Types = _types,
                        Grp = _grp,
                        Fullname = _fullname,
                        Contactps = _contactps,
                        Address = _address,
                        Phone = _phone,
                        Fax = _fax,
                        Bank_id = _bank_id,
                        Bank_name = _bank_name,
                        Bank_place = _bank_place,
                        Accnum = _accnum,
                        Vatnum = _vatnum,
                        Open_date = _open_date,
                        Status = _status,
                        Branch_id = _branch_id,
                        Branch_name = _branch_name,
                        Supplierid = _supplierid,
                        Card_id = _card_id,
                        Card_name = _card_name,

                        Remark = _remark,
                        Sex = _sex,
                        Birthday = _birthday,
                        Identity_card = _identity_card,
                        DateOfIssue = _dateOfIssue,
                        PlaceOfIssue = _placeOfIssue,
                        Email = _email,
                        Vip = _vip,

                        Point = _point,

                        Amt = _amt,
                        Begin_amt = _begin_amt,
                        Credit_amt = _credit_amt,
                        Debit_amt = _debit_amt,
                        limit_amt = _limit_amt,
                        Keylic = _keylic

                    });


                }

                // Only a successful upload sets sex to 1. After a failed upload the stores stay at
                // 0 and are sent again on the next call.
                bool storeAdded = tblStoreReport.AddItemsToDatabase(itemstblstore);

                if (storeAdded) //storeAdded true  moi update
                {
                    vsql = "update tblstore set sex =1 where id in('" + refidtable + "')";
                    DataAccess.MyExecuteNonQuery(vsql);

                }

            }
            #endregion

        }
        /// <summary>
        /// When m_global_BC_Online is set, resets tblGoods.unit_imp to 0 for one goods_id through
        /// DataAccess; otherwise it does nothing.
        /// </summary>
        public static void updOnlineStockinfoGoods(string _gs_id)
        {
            if (MyVariable.m_global_BC_Online)
                DataAccess.MyExecuteNonQuery("update tblGoods set unit_imp = 0 where goods_id ='" + SqlText(_gs_id) + "'");
        }
        /// <summary>
        /// Sets the store's sex marker back to 0, so the next store pass of AutoUpdateServer
        /// selects and uploads it again.
        /// </summary>
        public static void updOnlinetblStore(string _id)
        {
            if (MyVariable.m_global_BC_Online)
                DataAccess.MyExecuteNonQuery("update tblStore set sex = 0 where id ='" + SqlText(_id) + "'");
        }
        public static void updOnlinetblBranch(string _id)
        {


        }
        /// <summary>
        /// When m_global_BC_Online is set, sets iscredit to 0 on the tblAcctrans rows with this
        /// trans_num.
        /// </summary>
        public static void updOnlineAcctrans(string _transnum)
        {
            if (MyVariable.m_global_BC_Online)
                DataAccess.MyExecuteNonQuery("update tblAcctrans set iscredit = 0 where trans_num ='" + SqlText(_transnum) + "'");
        }
        /// <summary>
        /// Marks a transaction's report rows inactive (status 0) through csSQL. Both the flag and a
        /// successful ping are required; otherwise the call does nothing and reports nothing.
        /// </summary>
        public static void updOnlineDeleteTrans(string _transnum)
        {
            if (MyVariable.m_global_BC_Online && PingServer())
                csSQL.MyExecuteNonQuery("update tblTransactionReport set status = 0 where trans_num ='" + SqlText(_transnum) + "'");
        }
        /// <summary>
        /// Same pattern as updOnlineDeleteTrans, applied to tblAcctransReport rows with this
        /// trans_num.
        /// </summary>
        public static void updOnlineDeleteAcctrans(string _transnum)
        {
            if (MyVariable.m_global_BC_Online && PingServer())
                csSQL.MyExecuteNonQuery("update tblAcctransReport set status = 0 where trans_num ='" + SqlText(_transnum) + "'");
        }
        /// <summary>
        /// Runs the same tblStore reset as updOnlinetblStore, but through csSQL and only after a
        /// successful ping.
        /// </summary>
        public static void updOnlineChangeStore(string _id)
        {
            if (MyVariable.m_global_BC_Online && PingServer())
                csSQL.MyExecuteNonQuery("update tblStore set sex = 0 where id ='" + SqlText(_id) + "'");
        }

        #endregion

        //alert
        public static void AlertThongbao(Form form, AlertControl alert, ImageList imglist)
        {
            // Shows the first active (status 1) row of tblAlert as a popup on form, using its
            // title, description and web values and image 19 of imglist. It returns silently when
            // the ping fails, when no alert is active, or on any exception, including an image
            // list with fewer than 20 images.
            try
            {
                if (!PingServer()) return;

                string sSql = "select id, description,web,title from tblAlert where status = 1";

                DataSet dscheckserver = csSQL.MyExecuteDataset(sSql, "Table1");
                if (dscheckserver.Tables["Table1"].Rows.Count == 0) return;

                DataRow dr = dscheckserver.Tables["Table1"].Rows[0];


                AlertInfo info = new AlertInfo(dr["title"].ToString(), dr["description"].ToString(), dr["web"].ToString(), imglist.Images[19]);

                alert.Show(form, info);

            }
            catch
            {

            }
        }
    }
}
