/*
 * Builds the sales screen's data for web pages, returning each result as a pair of page-side
 * handler name and payload. Each public method takes a "[/]"-separated parameter string, queries
 * tblTransaction (joined with tblBranch or tblGoods) through DataAccess, and turns the rows into
 * HTML fragments. getGeneralData and getListDataSales share getSqlCondition for the branch and
 * date filter, and both select trans_code '01' alongside the requested code. getDetailTrans lists
 * the lines of one transaction. String values go into the SQL text after sqlEscape, and failures
 * are logged while an empty or partial payload is still returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JaldeZa
{
    class off_sales
    {
        private DataTable tblTran = null;

        /// <summary>
        /// Returns an "all" item followed by one item per active branch (status = 1), each calling
        /// changeBranch with the branch id; the id "_all" is what getSqlCondition reads as no
        /// branch filter. Branch names are HTML-encoded, ids are not. If the query fails, whatever
        /// HTML was built so far is returned.
        /// </summary>
        public string[] getListBranch()
        {
            string strHTML = string.Empty;
            try
            {
                string strSQL = "SELECT id, fullname FROM [tblBranch] WHERE status = 1 ";
                DataTable tblBranh = DataAccess.MyExecuteDataTable(strSQL);

                strHTML = "<li><a id='btnBranch__all' href=\"javascript:changeBranch('_all')\">Tất cả quầy</a></li>";
                foreach (DataRow rs in tblBranh.Rows)
                {
                    string code = rs[0].ToString();
                    string fullname = rs[1].ToString();

                    strHTML += "<li><a id='btnBranch_" + code + "' href=\"javascript:changeBranch('" + code + "')\">" + System.Net.WebUtility.HtmlEncode(fullname) + "</a></li>";
                }
            }
            catch (Exception exx)
            {
                new LogWriter("getListBranch" + exx.Message);
            }
            return new string[] { "setListBranch", strHTML };
        }

        /// <summary>
        /// param is code[/]branchId[/]date, followed by [/]dateFrom[/]dateTo only when date is
        /// "custom"; for example, "00[/]_all[/]week1" summarizes code 00 over all branches for the
        /// last seven days. Too few parts throw on indexing, which is logged, and an empty payload
        /// is returned.
        /// </summary>
        public string[] getGeneralData(string param)
        {
            string strData = string.Empty;
            try
            {
                string[] p = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string code = p[0];
                string branchId = p[1];
                string date = p[2];
                string dateFrom = "";
                string dateTo = "";

                if (date == "custom")
                {
                    dateFrom = p[3];
                    dateTo = p[4];
                }

                strData = getDataInfo(code, branchId, date, dateFrom, dateTo);
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:getGeneralData" + ex.Message);
            }

            return new string[] { "setGeneralData", strData };
        }

        public string[] getListDataSales(string param)
        {
            string strData = string.Empty;
            try
            {
                string[] p = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string code = p[0];
                string branchId = p[1];
                string date = p[2];
                string dateFrom = "";
                string dateTo = "";
                if (date == "custom")
                {
                    dateFrom = p[3];
                    dateTo = p[4];
                }

                // Page size defaults to 50 and is read from the part after the date fields: index
                // 5 for custom ranges and index 3 otherwise; "00[/]B1[/]today[/]100" asks for 100
                // rows, and a non-numeric value throws and is logged.
                int iRecord = 50;
                if (date == "custom" && p.Length > 5)
                {
                    iRecord = Convert.ToInt32(p[5]);
                }
                else
                {
                    if (date != "custom" && p.Length > 3)
                        iRecord = Convert.ToInt32(p[3]);
                }

                strData = getListDataSales(code, branchId, date, dateFrom, dateTo, iRecord);
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:setListDataSales" + ex.Message);
            }

            return new string[] { "setListDataSales", strData };
        }

        /// <summary>
        /// Lists the newest iRecord transactions, one row per trans_num and tran_date with its
        /// lines summed, filtered the same way as getDataInfo; iRecord is passed on so
        /// createListGoods can tell whether the page came back full.
        /// </summary>
        private string getListDataSales(string code, string branchId, string date, string dateFrom, string dateTo, int iRecord)
        {
            DataTable tblTran = null;
            try
            {
                string strCn = getSqlCondition(branchId, date, dateFrom, dateTo);
                string strSQL = @"SELECT TOP " + iRecord + @" trans_num, tran_date, SUM(qty) qty, SUM(dis_amt) dis_amt, SUM(amount) pay_amt, 
                                    SUM(surplus) surplus --, user_name, imp_name, phone 
                            FROM tblTransaction si
                            WHERE trans_code IN('{0}') " + strCn + @" GROUP BY trans_num, tran_date--, user_name, imp_name, phone
                            ORDER BY tran_date DESC ";

                // The argument closes the quote after the escaped code and adds '01', so IN('{0}')
                // becomes IN('00', '01') for code 00 and transactions with code 01 are included in
                // every result.
                strSQL = string.Format(strSQL, sqlEscape(code) + "', '01");
                tblTran = DataAccess.MyExecuteDataTable(strSQL);
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:getListDataSales" + ex.Message);
            }

            return createListGoods(tblTran, iRecord);
        }

        /// <summary>
        /// Emits a header row and then one row per transaction, with the date shown as dd/MM/yyyy
        /// and quantity, discount and paid amount passed through MyConvert.convertMoney. A null
        /// table after a failed query throws in the loop, which is logged, and only the header is
        /// returned.
        /// </summary>
        private string createListGoods(DataTable tblTran, int iRecord)
        {
            string strHTML = string.Empty;
            try
            {
                strHTML = @"<tr>
                                        <th>Số phiếu</th>
                                        <th>Ngày</th>                                        
                                        <th>SL</th>
                                        <th>CK</th>
                                        <th>Thực thu</th>
                                       
                                        
                                   </tr>";

                // The {0} in the opening tag is the trans_num, which serves both as the row id and
                // as the getDetailTrans click argument; the same value also fills the first cell.
                string trans_sum = "<tr class='trans_sum' id='trans_{0}' onclick=\"getDetailTrans('{0}')\">";
                trans_sum += @"           <td>{0}</td>
                                <td>{1}</td>                                
                                <td>{2}</td>
                                <td>{3}</td>
                                <td>{4}</td> 
                                                  
                                
                            </tr>";

                int iCount = 0;
                foreach (DataRow rs in tblTran.Rows)
                {
                    string tran_id = rs["trans_num"].ToString();
                    DateTime dtDate = Convert.ToDateTime(rs["tran_date"].ToString());
                    string tran_date = dtDate.ToString("dd/MM/yyyy");
                    string sl = MyConvert.convertMoney(rs["qty"].ToString());
                    string ck = MyConvert.convertMoney(rs["dis_amt"].ToString());
                    string thucthu = MyConvert.convertMoney(rs["pay_amt"].ToString());
                    
                    strHTML += string.Format(trans_sum, new string[]  {  
                                                                         tran_id, tran_date,sl,ck,
                                                                          thucthu                                        
                                                                      });
                    iCount++;
                }

                string click_add = "";
                // A full page, meaning the row count equals iRecord, is taken as a sign that more
                // rows may exist: a row is appended that asks for iRecord + 50, so 50 rows out of
                // 50 gives getNext(100). A short page gets no such row.
                if (iCount == iRecord)
                {
                    iRecord = iRecord + 50;
                    click_add = "onclick='Javascript:getNext(" + iRecord + ")'";
                }

                if (!string.IsNullOrEmpty(click_add))
                {
                    strHTML += @"<tr><td " + click_add + " class='add_more' colspan=9><i class='glyphicon glyphicon-plus'></i> Thêm 50 bản ghi</td></tr>";
                }
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:createListGoods" + ex.Message);
            }
            return strHTML;
        }

        /// <summary>
        /// param is the trans_num itself; the payload is trans_num[/]detail rows, which lets the
        /// page match the rows to the transaction they belong to.
        /// </summary>
        public string[] getDetailTrans(string param)
        {
            string strHTML = string.Empty;
            try
            {
                string trans_id = param;
                strHTML = trans_id + "[/]" + selectDetailTrans(trans_id);
                return new string[] { "setDetailTrans", strHTML };
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:setDetailTrans" + ex.Message);
            }
            return new string[] { "setDetailTrans", strHTML };
        }

        private string selectDetailTrans(string trans_id)
        {
            DataTable tblTran = null;
            try
            {
                // The LEFT JOIN keeps lines whose goods have no match in tblGoods; their full_name
                // comes back as DBNull, which ToString renders as empty text.
                string strSQL = @"SELECT 
								g.full_name,si.expprice,si.qty, si.dis_amt, si.pay_amt
								FROM tblTransaction si
								LEFT JOIN tblGoods g ON si.goods_id = g.goods_id        
								WHERE si.trans_num = '{0}'";

                strSQL = string.Format(strSQL, sqlEscape(trans_id));
                tblTran = DataAccess.MyExecuteDataTable(strSQL);
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:getListDataSales" + ex.Message);
            }

            return createDetailTrans(tblTran);
        }

        /// <summary>
        /// Same layout as the transaction list, but with one row per line: the goods name is
        /// HTML-encoded, quantity goes through convertQty, and price, discount and paid amount go
        /// through convertMoney. A null table is logged and yields only the header.
        /// </summary>
        private string createDetailTrans(DataTable tblTran)
        {
            string strHTML = string.Empty;
            try
            {
                strHTML = @"<tr>
                                        <th>Tên hàng</th>
                                        <th>Giá</th>                                        
                                        <th>SL</th>
                                        <th>CK</th>
                                        <th>Thực thu</th>
                                         
                                      
                                   </tr>";

                string trans_sum = "<tr class='trans_detail' id='detail_{0}' >";
                trans_sum += @"           <td>{0}</td>
                                <td>{1}</td>                                
                                <td>{2}</td>
                                <td>{3}</td> 
 <td>{4}</td> 
                            </tr>";

                foreach (DataRow rs in tblTran.Rows)
                {
                    string name = System.Net.WebUtility.HtmlEncode(rs["full_name"].ToString());
                    string gia = MyConvert.convertMoney(rs["expprice"].ToString());
                    string sl = MyConvert.convertQty(rs["qty"].ToString());
                    string ck = MyConvert.convertMoney(rs["dis_amt"].ToString());
                    string khach_tra = MyConvert.convertMoney(rs["pay_amt"].ToString());
                    strHTML += string.Format(trans_sum, new string[]  {  
                                                                         name, gia,sl,ck,
                                                                         khach_tra                                 
                                                                      });
                }
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:createDetailTrans" + ex.Message);
            }
            return strHTML;
        }

        /// <summary>
        /// The inner query nets each transaction, taking the pay_amt and surplus of code '00' lines
        /// minus those of code '01' lines, while the outer query sums these and counts the
        /// transactions. A transaction with a 00 line paying 500 and an 01 line paying 200
        /// contributes an amount of 300, and allQty is qty plus reqty.
        /// </summary>
        private string getDataInfo(string code, string branchId, string date, string dateFrom, string dateTo)
        {
            DataTable tblTran = null;
            try
            {
                string strCn = getSqlCondition(branchId, date, dateFrom, dateTo);
                string strSQL = @"SELECT SUM(amount) AS amount, SUM(surplus) AS surplus, COUNT(trans_num) tran_num, SUM(qty) + SUM(reqty) allQty, SUM(qty) qty, SUM(reqty) reqty
                            FROM (SELECT trans_num, SUM(case when trans_code='00' then pay_amt else 0 end) - SUM(case when trans_code='01' then pay_amt else 0 end ) AS amount,
                            SUM(case when trans_code='00' then surplus else 0 end) - SUM(case when trans_code='01' then surplus else 0 end ) AS surplus,
		                    SUM(qty) qty, SUM(reqty) reqty 
                            FROM tblTransaction
                            WHERE trans_code IN ('{0}') " + strCn + " GROUP BY trans_num) a";

                strSQL = string.Format(strSQL, sqlEscape(code) + "', '01");
                tblTran = DataAccess.MyExecuteDataTable(strSQL);
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:getDataInfo" + ex.Message);
            }

            return createHtmlInf(tblTran);
        }

        /// <summary>
        /// Reads the single summary row by position (amount, surplus, count, allQty, qty, reqty)
        /// and formats each value with convertMoney. The result has five "[/]"-separated parts: the
        /// three totals, a large-number block with the total quantity and its sale/return split,
        /// and a list of all five figures. If tblTran is null, the exception is logged and an empty
        /// string is returned.
        /// </summary>
        private string createHtmlInf(DataTable tblTran)
        {
            try
            {
                DataRow rs = tblTran.Rows[0];
                string tongtien = MyConvert.convertMoney(rs[0].ToString());
                string loilo = MyConvert.convertMoney(rs[1].ToString());
                string sophieu = MyConvert.convertMoney(rs[2].ToString());
                string all = MyConvert.convertMoney(rs[3].ToString());
                string hangban = MyConvert.convertMoney(rs[4].ToString());
                string hangtralai = MyConvert.convertMoney(rs[5].ToString());

                string strHTML1 = @"<div class='huge'>{0}</div><div>Bán: {1} | Trả lại: {2}</div>";
                strHTML1 = string.Format(strHTML1, all, hangban, hangtralai);

                string strHTML2 = @"<li><b>Doanh thu:</b>{0}</li>
               <li><b>Lãi lỗ:</b>{1}</li>
               <li><b>Số phiếu:</b>{2}</li>
               <li><b>Hàng bán:</b>{3}</li>
               <li><b>Hàng trả lại:</b>{4}</li>";
                strHTML2 = string.Format(strHTML2, tongtien, loilo, sophieu, hangban, hangtralai);

                return tongtien + "[/]" + loilo + "[/]" + sophieu + "[/]" + strHTML1 + "[/]" + strHTML2;

            }
            catch (Exception ex)
            {
                new LogWriter("Sale:createHtmlInf" + ex.Message);
                return string.Empty;
            }


        }

        /// <summary>
        /// Builds the AND clauses that follow the trans_code test: a filter on exp_id unless
        /// branchId is "_all", then one date filter written as yyyy-MM-dd from the local clock.
        /// last1 and last2 pick the single day one or two days back; week1 spans today minus 7 to
        /// today, inclusive through BETWEEN, and week2 spans today minus 14 to today minus 7.
        /// month1 and month2 do the same with 30 days, and any other value, empty included, means
        /// today only.
        /// </summary>
        private string getSqlCondition(string branchId, string date, string dateFrom, string dateTo)
        {
            string strCn = "";
            try
            {
                // branch
                if (branchId != "_all")
                {
                    strCn += " AND exp_id = '" + sqlEscape(branchId) + "'";
                }

                // date
                DateTime dtDate = DateTime.Now;
                string d1;
                string d2;
                switch (date)
                {
                    case "last1":
                        dtDate = dtDate.AddDays(-1);
                        strCn += " AND tran_date = '" + dtDate.ToString("yyyy-MM-dd") + "' ";
                        break;
                    case "last2":
                        dtDate = dtDate.AddDays(-2);
                        strCn += " AND tran_date = '" + dtDate.ToString("yyyy-MM-dd") + "' ";
                        break;
                    case "week1":
                        dtDate = dtDate.AddDays(-7);
                        d1 = dtDate.ToString("yyyy-MM-dd");
                        dtDate = dtDate.AddDays(7);
                        d2 = dtDate.ToString("yyyy-MM-dd");
                        strCn += " AND tran_date between '" + d1 + "' AND '" + d2 + "' ";
                        break;
                    case "week2":
                        dtDate = dtDate.AddDays(-14);
                        d1 = dtDate.ToString("yyyy-MM-dd");
                        dtDate = dtDate.AddDays(7);
                        d2 = dtDate.ToString("yyyy-MM-dd");
                        strCn += " AND tran_date between '" + d1 + "' AND '" + d2 + "' ";
                        break;
                    case "month1":
                        dtDate = dtDate.AddDays(-30);
                        d1 = dtDate.ToString("yyyy-MM-dd");
                        dtDate = dtDate.AddDays(30);
                        d2 = dtDate.ToString("yyyy-MM-dd");
                        strCn += " AND tran_date between '" + d1 + "' AND '" + d2 + "' ";
                        break;
                    case "month2":
                        dtDate = dtDate.AddDays(-60);
                        d1 = dtDate.ToString("yyyy-MM-dd");
                        dtDate = dtDate.AddDays(30);
                        d2 = dtDate.ToString("yyyy-MM-dd");
                        strCn += " AND tran_date between '" + d1 + "' AND '" + d2 + "' ";
                        break;
                    // The custom range passes the page's from and to strings through unchanged
                    // apart from quote doubling, so their format is whatever the page sends.
                    case "custom":
                        strCn += " AND tran_date between '" + sqlEscape(dateFrom) + "' AND '" + sqlEscape(dateTo) + "' ";
                        break;
                    default:
                        strCn += " AND tran_date = '" + dtDate.ToString("yyyy-MM-dd") + "' ";
                        break;
                }
                return strCn;
            }
            catch (Exception ex)
            {
                new LogWriter("Sale:getSqlCondition" + ex.Message);
                return string.Empty;
            }

        }

        /// <summary>
        /// Doubles each single quote so it stays a literal character inside the quoted SQL value,
        /// turning it's into it''s; a null value is returned as null.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
