/*
 * Builds balance summaries and paged lists from tblStore for one of two record groups, chosen by a
 * type code: "cus" selects one types value, and any other code selects the other. Both public
 * entry points take a "[/]"-delimited parameter string and return a two-element array holding a
 * client callback name and a payload. getGeneralData sums the amounts into three "[/]"-joined
 * figures. getDataList fetches the top N rows and renders them as HTML table rows, adding a "load
 * 50 more" row when the page came back full. Errors in the query steps are written to LogWriter.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Web.Configuration;
using JaldeZa.Properties;
namespace JaldeZa
{
    class off_cash
    {
        /// <summary>
        /// Only the first "[/]" segment, the type code, is read, and any further segments are
        /// ignored. The payload is the three figures produced by getDataInfo.
        /// </summary>
        public string[] getGeneralData(string param)
        {
            string[] arrParam = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
            string pType = arrParam[0];

            string sData = getDataInfo(pType);

            return (new string[] { "setGeneralData", sData });
        }

        /// <summary>
        /// The parameter has the form "type[/]count", and the count defaults to 50 when it is
        /// absent. A non-numeric count makes Convert.ToInt32 throw, which is logged, and the method
        /// then returns the callback name with an empty payload.
        /// </summary>
        public string[] getDataList(string param)
        {
            string sData = string.Empty;
            try
            {
                string[] arrParam = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string pType = arrParam[0];
                int iRecord = 50;
                if (arrParam.Length > 1)
                {
                    iRecord = Convert.ToInt32(arrParam[1]);
                }
                sData = getDataList(pType, iRecord);
            }
            catch (Exception ex)
            {
                new LogWriter("getListBranch" + ex.Message);
            }

            return (new string[] { "setDataList", sData });
        }

        /// <summary>
        /// TOP iRecord caps the number of rows, and end_atm is debit minus credit for each row. The
        /// {0} placeholder receives the quoted code from getSqlCondition: for pType "cus" and
        /// iRecord 100, the query reads "SELECT TOP 100 ... types in ('08')".
        /// </summary>
        private string getDataList(string pType, int iRecord)
        {
            DataTable tblCash = null;
            try
            {
                string sType = getSqlCondition(pType);
                string sSql = @"SELECT TOP "+ iRecord +@"
                        fullname as name, debit_amt , credit_amt, (debit_amt - credit_amt) as end_atm
                            FROM tblStore WHERE status = 1 and types in ({0})";

                sSql = string.Format(sSql, sType);
                tblCash = DataAccess.MyExecuteDataTable(sSql);
            }
            catch (Exception ex)
            {
                new LogWriter("getListBranch" + ex.Message);
            }

            // iRecord is passed along so that createListData can tell whether the page came back
            // full.
            return createListData(tblCash, (iRecord), pType);
        }

        /// <summary>
        /// Columns are read by position: 0 is the name, which is HTML-encoded, then 1 debit, 2
        /// credit and 3 the difference, each formatted through MyConvert.convertMoney.
        /// </summary>
        private string createListData(DataTable tblCash, int iRecord, string pType)
        {
            string sData = @"<tr>
                                        <th>Tên</th>
                                        <th>Tổng cần thu</th>
                                        <th>Đã thu</th>
                                        <th>Chưa thu</th>                     
                                   </tr>";

            // "sup" swaps in the alternate header labels; every other code keeps the first set.
            if (pType == "sup")
            {
                sData = @"<tr>
                                        <th>Tên</th>
                                        <th>Tổng cần chi</th>
                                        <th>Đã chi</th>
                                        <th>Chưa chi</th>                     
                                   </tr>";
            }

            string format = @"   <tr><td>{0}</td>
                                <td>{1}</td>                                
                                <td>{2}</td>
                                <td>{3}</td>                                
                            </tr>";
            int i = 0;
            foreach (DataRow row in tblCash.Rows)
            {
                string typeName = HttpUtility.HtmlEncode(row[0].ToString());
                string totalAmt = MyConvert.convertMoney(row[1].ToString());
                string alreadyPayName = MyConvert.convertMoney(row[2].ToString());
                string alreadyPayAmt = MyConvert.convertMoney(row[3].ToString());

                sData += string.Format(format, typeName, totalAmt
                        , alreadyPayName , alreadyPayAmt);

                i++;
            }

            var onClick = "";
            // A full page suggests that more rows exist. With iRecord 50 and 50 rows returned, the
            // extra row calls getNext(100), so the next request asks for the top 100 rows again
            // rather than an offset. With 49 rows, no extra row is added.
            if (i == iRecord)
            {
                iRecord +=  50;
                onClick = "onclick='Javascript:getNext("+ iRecord +")'";
            }

            if (!string.IsNullOrEmpty(onClick))
            {
                sData += "<tr><td " + onClick + " class='add_more' colspan=4><i class='glyphicon glyphicon-plus'></i> Thêm 50 bản ghi</td></tr>";
            }

            return sData;
        }

        /// <summary>
        /// The aggregate returns one row whose columns are ordered credit, debit, then difference.
        /// </summary>
        private string getDataInfo(string pType)
        {
            DataTable tblTran = null;
            try
            {
                string sType = getSqlCondition(pType);
                string sSql = @"SELECT  SUM(credit_amt) cre, SUM(debit_amt) deb, SUM(debit_amt - credit_amt) as end_atm 
                            FROM tblStore   WHERE status = 1 and types in ({0})";

                sSql = string.Format(sSql, sType);
                tblTran = DataAccess.MyExecuteDataTable(sSql);
            }
            catch (Exception ex)
            {
                new LogWriter("getListBranch" + ex.Message);
            }

            return createHtmlInf(tblTran);
        }

        /// <summary>
        /// The columns are reordered so the output reads "debit[/]credit[/]difference". An
        /// aggregate without GROUP BY yields one row even when nothing matches, and its DBNull sums
        /// turn into empty strings through ToString.
        /// </summary>
        private string createHtmlInf(DataTable tblTran)
        {
            DataRow row = tblTran.Rows[0];
            string totalAmt = MyConvert.convertMoney(row[1].ToString());
            string alreadyPayAmt = MyConvert.convertMoney(row[0].ToString());
            string remainAmt = MyConvert.convertMoney(row[2].ToString());
            return totalAmt + "[/]" + alreadyPayAmt + "[/]" + remainAmt;           
        }

        /// <summary>
        /// "cus" maps to '08', and every other value, null included, maps to '05'. The quotes are
        /// part of the value because it is inserted into an IN list.
        /// </summary>
        private string getSqlCondition(string pType)
        {
            string sType = "";
            if (pType == "cus")
            {
                sType = "'08'";
            }
            else
            {
                sType = "'05'";
            }
            return sType;
        }
    }
}
