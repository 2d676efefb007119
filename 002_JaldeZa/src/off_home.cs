/*
 * Serves dashboard data through public methods that each return {callback name, payload}, or null
 * after logging an exception. getListBranch renders the branch menu with an extra "_all" entry.
 * getGeneralData splits "isWs[/]branchId[/]date[/]from[/]to" and hands it to selectGeneralData,
 * which builds one branch-and-date filter, runs several aggregate queries and appends the
 * formatted figures to a single "[/]"-delimited string. getCashData renders a table from the rows
 * returned by BOtblBranch.getFundCash. Two static helpers compute month boundaries.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;


namespace JaldeZa
{
    class off_home
    {
        /// <summary>
        /// Each active branch becomes a list item whose id and changeBranch argument carry the raw
        /// id, while the visible name is HTML-encoded. The leading "_all" item is the value that
        /// selectGeneralData treats as no branch filter.
        /// </summary>
        public string[] getListBranch()
        {
            try
            {
                string sSql = "SELECT id, fullname FROM [tblBranch] WHERE status = 1 ";
                DataTable tblBranch = DataAccess.MyExecuteDataTable(sSql);
                string sData = "<li><a id='btnBranch__all' href=\"javascript:changeBranch('_all')\">Tất cả chi nhánh</a></li>";

                foreach (DataRow row in tblBranch.Rows)
                {
                    string sId = row[0].ToString();
                    string sName = HttpUtility.HtmlEncode(row[1].ToString());

                    sData += "<li><a id='btnBranch_" + sId + "' href=\"javascript:changeBranch('" + sId + "')\">" + sName + "</a></li>";
                }

                return (new string[] { "setListBranch", sData });
            }
            catch (Exception ex)
            {
                new LogWriter("Home:getListBranch" + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Segments 0 to 2 are required, and 3 and 4 are read only when date is "custom". Too few
        /// segments throw IndexOutOfRangeException, which is logged, and null is returned.
        /// </summary>
        public string[] getGeneralData(string param)
        {
            try
            {
                string[] arrParam = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string isWs = arrParam[0];
                string branchId = arrParam[1];
                string date = arrParam[2];
                string dateFrom = "";
                string dateTo = "";

                if (date == "custom")
                {
                    dateFrom = arrParam[3];
                    dateTo = arrParam[4];
                }

                string sData = selectGeneralData(isWs, branchId, date, dateFrom, dateTo);

                return (new string[] { "setGeneralData", sData });
            }
            catch (Exception ex)
            {
                new LogWriter("Home:getGeneralData" + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The payload holds, in order: sales count, amount, quantity and surplus; then, when isWs
        /// is "True", count, amount and surplus for code "12"; then stock quantity and stock value;
        /// and finally a branch balance when isWs is "True", or a count of goods otherwise. That
        /// gives 7 segments, or 10 with isWs. An exception stops the appending, so any segments
        /// already built are still returned.
        /// </summary>
        string selectGeneralData(string isWs, string branchId, string date, string dateFrom, string dateTo)
        {
            string sData = "";

            try
            {
                // sCondi collects the AND clauses shared by both transaction queries and is
                // spliced in after the trans_code literal.
                string sCondi = "";

                if (branchId != "_all")
                {
                    sCondi += string.Format(" AND exp_id = '{0}'", SqlEscape(branchId));
                }

                DateTime dDate = DateTime.Now;
                string sDateFrom = "";
                string sDateTo = "";
                string sDisplay = "";

                // Ranges are taken relative to DateTime.Now and written as dates only. If today is
                // the 15th, "week1" spans the 8th to the 15th and "week2" spans the 1st to the
                // 8th. BETWEEN includes both ends, so adjacent ranges share their boundary day;
                // "month1" and "month2" work the same way with 30-day steps.
                switch (date)
                {
                    case "last1": dDate = dDate.AddDays(-1); sCondi += string.Format(" AND tran_date = '{0:yyyy-MM-dd}' ", dDate); sDisplay = dDate.ToString("dd/MM/yyyy"); break;
                    case "last2": dDate = dDate.AddDays(-2); sCondi += string.Format(" AND tran_date = '{0:yyyy-MM-dd}' ", dDate); sDisplay = dDate.ToString("dd/MM/yyyy"); break;
                    case "week1": dDate = dDate.AddDays(-7); sDisplay = dDate.ToString("dd"); sDateFrom = dDate.ToString("yyyy-MM-dd"); dDate = dDate.AddDays(7); sDisplay += " đến " + dDate.ToString("dd/MM/yyyy"); sDateTo = dDate.ToString("yyyy-MM-dd"); sCondi += string.Format(" AND tran_date between '{0}' AND '{1}' ", sDateFrom, sDateTo); break;
                    case "week2": dDate = dDate.AddDays(-14); sDisplay = dDate.ToString("dd"); sDateFrom = dDate.ToString("yyyy-MM-dd"); dDate = dDate.AddDays(7); sDisplay += " đến " + dDate.ToString("dd/MM/yyyy"); sDateTo = dDate.ToString("yyyy-MM-dd"); sCondi += string.Format(" AND tran_date between '{0}' AND '{1}' ", sDateFrom, sDateTo); break;
                    case "month1": dDate = dDate.AddDays(-30); sDisplay = dDate.ToString("dd"); sDateFrom = dDate.ToString("yyyy-MM-dd"); dDate = dDate.AddDays(30); sDisplay += " đến " + dDate.ToString("dd/MM/yyyy"); sDateTo = dDate.ToString("yyyy-MM-dd"); sCondi += string.Format(" AND tran_date between '{0}' AND '{1}' ", sDateFrom, sDateTo); break;
                    case "month2": dDate = dDate.AddDays(-60); sDisplay = dDate.ToString("dd"); sDateFrom = dDate.ToString("yyyy-MM-dd"); dDate = dDate.AddDays(30); sDisplay += " đến " + dDate.ToString("dd/MM/yyyy"); sDateTo = dDate.ToString("yyyy-MM-dd"); sCondi += string.Format(" AND tran_date between '{0}' AND '{1}' ", sDateFrom, sDateTo); break;
                    // Custom dates go into the query as sent, with only their quotes doubled, so
                    // they must be in a form the database can parse.
                    case "custom": sDisplay = dateFrom; sDisplay += " đến " + dateTo; sCondi += string.Format(" AND tran_date between '{0}' AND '{1}' ", SqlEscape(dateFrom), SqlEscape(dateTo)); break;

                    // Any unrecognised value, including an empty one, filters on today's date.
                    default: sCondi += string.Format(" AND tran_date = '{0:yyyy-MM-dd}' ", dDate); sDisplay = dDate.ToString("dd/MM/yyyy"); break;
                }

                // The inner query groups rows by trans_num, so COUNT counts each transaction once
                // while the outer query sums the per-transaction totals.
                string sSql = @"SELECT  COUNT(trans_num) tran_num, SUM(pay_amt) as amount, 
                                        SUM(qty) + SUM(reqty) allQty, SUM(surplus) as surplus
                                FROM (SELECT trans_num, SUM(pay_amt) pay_amt, SUM(qty) qty, SUM(reqty) reqty, SUM(surplus) surplus FROM tblTransaction
                                WHERE trans_code = '{0}' " + sCondi + " GROUP BY trans_num) a";
                sSql = string.Format(sSql, "00");
                DataTable tblTran = DataAccess.MyExecuteDataTable(sSql);
                // The outer aggregate has no GROUP BY, so Rows[0] exists even when nothing
                // matches; the sums are then DBNull and become empty strings.
                DataRow row = tblTran.Rows[0];
                string tranNum = MyConvert.convertMoney(row[0].ToString()) + " <span class='unit'>(Giao dịch)</span>";
                string amount = MyConvert.convertMoney(row[1].ToString()) + " (VNĐ)";
                string qty = MyConvert.convertMoney(row[2].ToString()) + " <span class='unit'>(Đ vị bán)</span>";
                string surplus = MyConvert.convertMoney(row[3].ToString()) + " (VNĐ)";

                sData += string.Format("{0}[/]{1}[/]{2}[/]{3}", tranNum, amount, qty, surplus);

                // The comparison is with the exact string "True", the form produced by
                // bool.ToString, so "true" does not match.
                if (isWs == "True")
                {
                    sSql = @"SELECT COUNT(trans_num) tran_num, SUM(pay_amt) as amount, SUM(surplus) as surplus
                            FROM (SELECT trans_num, SUM(pay_amt) pay_amt, SUM(surplus) surplus FROM tblTransaction
                            WHERE trans_code = '{0}' " + sCondi + " GROUP BY trans_num) a";
                    sSql = string.Format(sSql, "12");
                    tblTran = DataAccess.MyExecuteDataTable(sSql);
                    row = tblTran.Rows[0];
                    tranNum = MyConvert.convertMoney(row[0].ToString()) + " <span class='unit'>(Giao dịch)</span>";
                    amount = MyConvert.convertMoney(row[1].ToString()) + " (VNĐ)";                    
                    surplus = MyConvert.convertMoney(row[2].ToString()) + " (VNĐ)";

                    sData += string.Format("[/]{0}[/]{1}[/]{2}", tranNum, amount, surplus);
                }

                // The stock figures ignore the date filter. Both quantity and amount are computed
                // as (import + resale) minus (export + sale), counting only active goods.
                sSql = @" SELECT
	                        SUM(imp_qty + resale_qty) - SUM(exp_qty + sale_qty) as exQty, 
	                        SUM(imp_amt + resale_amt) - SUM(exp_amt + sale_amt) exAtm
                            FROM tblStockInfo si 
                            INNER JOIN tblGoods g ON g.goods_id = si.goods_id AND g.status = 1 ";
                // The WHERE clause is added only when a specific branch is requested, and it
                // matches si.id against that branch id.
                if (branchId != "_all")
                {
                    sSql += string.Format(" WHERE si.id = '{0}' ", SqlEscape(branchId));
                }
                tblTran = DataAccess.MyExecuteDataTable(sSql);
                row = tblTran.Rows[0];
                string exQty = MyConvert.convertMoney(row[0].ToString()) + " <span class='unit'>(Đ vị hàng)</span>";
                string exAtm = MyConvert.convertMoney(row[1].ToString()) + " (VNĐ)";

                sData += string.Format("[/]{0}[/]{1}", exQty, exAtm);

                if (isWs == "True")
                {
                    // The balance is credit minus debit summed over active branches, narrowed to
                    // one branch when one is selected.
                    sSql = " SELECT SUM([credit_amt]-[debit_amt]) as end_amt FROM tblBranch where status =1  ";
                    if (branchId != "_all")
                    {
                        sSql = sSql + " AND id = '" + SqlEscape(branchId) + "' ";
                    }
                    tblTran = DataAccess.MyExecuteDataTable(sSql);
                    row = tblTran.Rows[0];
                    string end_amt = MyConvert.convertMoney(row[0].ToString());

                    sData += string.Format("[/]{0}",  end_amt);
                }
                else
                {
                    // This goods count ignores both the branch and the date filters.
                    sSql = @"SELECT COUNT(goods_id) FROM (SELECT distinct si.goods_id from tblStockInfo si inner join tblGoods as g ON si.goods_id = g.goods_id where g.status  = 1 ) a ";
                    tblTran = DataAccess.MyExecuteDataTable(sSql);
                    row = tblTran.Rows[0];
                    string numInf = MyConvert.convertMoney(row[0].ToString());
                    sData += string.Format("[/]{0}", numInf);
                }
            }
            catch (Exception ex)
            {
                new LogWriter("Home:selectGeneralData" + ex.Message);
            }

            return sData;
        }

        public string[] getCashData()
        {
            try
            {
                DataTable tblCash = BOtblBranch.getFundCash("");

             
                string sData = "";
                string format = "<tr> <td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td> </tr>";

                foreach (DataRow row in tblCash.Rows)
                {
                    string sName = HttpUtility.HtmlEncode(row[1].ToString());
                    string sTotalAmt = string.Format("{0:n0}", Convert.ToDouble(row[2].ToString()));
                    string sNotPay = string.Format("{0:n0}", Convert.ToDouble(row[3].ToString()));
                    string sNotCollect = string.Format("{0:n0}", Convert.ToDouble(row[4].ToString()));

                    sData += string.Format(format, sName, sTotalAmt, sNotPay, sNotCollect);
                }

                return (new string[] { "setCashData", sData });
            }
            catch (Exception ex)
            {
                new LogWriter("Home:getCashData" + ex.Message);
            }

            return null;
        }
      
        /// <summary>
        /// Returns midnight on day 1 of the month; the time part of the input is dropped.
        /// </summary>
        public static DateTime FirstDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }
        /// <summary>
        /// Takes the first day of the following month minus one day, so any February date in a leap
        /// year gives the 29th, at midnight.
        /// </summary>
        public static DateTime LastDayOfMonth(DateTime dateTime)
        {
            DateTime firstDayOfTheMonth = new DateTime(dateTime.Year, dateTime.Month, 1);
            return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }
    }
}
