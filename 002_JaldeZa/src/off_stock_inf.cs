/*
 * Supplies the stock screen's data to web pages as pairs of handler name and payload: the branch
 * and goods-group menus, summary totals of incoming, outgoing and remaining stock, and a paged
 * goods list. The list can be filtered by branch, group, stock level and search text. Totals and
 * the list both come from tblStockInfo joined to active tblGoods rows (status = 1), with the
 * branch and group filters built the same way in each query. Parameters arrive as "[/]"-separated
 * strings, and on failure the public methods log and return null instead of a pair.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Drawing;
using System.Windows.Forms;

namespace JaldeZa
{
    class off_stock_inf
    {
        /// <summary>
        /// The payload is two menus joined by "[/]": branch items first, then goods-group items,
        /// each list headed by an "_all" entry that the filters below read as no filter. The
        /// tblBranh variable is reused for the group query.
        /// </summary>
        public string[] getDataList()
        {
            try
            {
                string strSQL = "SELECT id, fullname FROM [tblBranch] WHERE status = 1 ";
                DataTable tblBranh = DataAccess.MyExecuteDataTable(strSQL);

                string strHTML = " <li><a id='btnBranch__all' href=\"javascript:changeBranch('_all')\">Tất cả quầy</a></li> ";
                foreach (DataRow rs in tblBranh.Rows)
                {
                    string code = rs[0].ToString();
                    string fullname = rs[1].ToString();

                    strHTML += " <li><a id='btnBranch_" + code + "' href=\"javascript:changeBranch('" + code + "')\">" + WebUtility.HtmlEncode(fullname) + "</a></li> ";
                }
                strHTML += "[/]";

                strSQL = "SELECT [Id],[Description] FROM [tblGoodsGrp] WHERE status = 1 ";
                tblBranh = DataAccess.MyExecuteDataTable(strSQL);

                strHTML += " <li><a id='btnGroup__all' href=\"javascript:changeGroup('_all')\">Tất cả nhóm hàng</a></li> ";
                foreach (DataRow rs in tblBranh.Rows)
                {
                    string code = rs[0].ToString();
                    string fullname = rs[1].ToString();

                    strHTML += " <li><a id='btnGroup_" + code + "' href=\"javascript:changeGroup('" + code + "')\">" + WebUtility.HtmlEncode(fullname) + "</a></li> ";
                }

                return new string[] { "setDataList", strHTML };
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:getDataList" + ex.Message);
            }
            return null;

        }

        /// <summary>
        /// param is branch[/]group, where "_all" in either part turns that filter off; a param
        /// without a second part throws on indexing, and null is returned after logging.
        /// </summary>
        public string[] getStockInfoData(string param)
        {
            try
            {
                string[] p = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string branch = p[0];
                string group = p[1];

                string dt = getDataStock(branch, group);
                return new string[] { "setStockInfoData", dt };
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:getStockInfoData" + ex.Message);
            }

            return null;

        }

        /// <summary>
        /// param is branch[/]group[/]stock level[/]search text[/]page size, with the last two parts
        /// optional; "_all[/]_all[/]short[/][/]100" lists up to 100 goods whose stock is above 0
        /// and below 5, and the empty search text adds no search filter.
        /// </summary>
        public string[] getStockGoods(string param)
        {
            try
            {
                string[] p = param.Split(new string[] { "[/]" }, StringSplitOptions.None);
                string branch = p[0];
                string group = p[1];
                string goods = p[2];
                string keySearch = "";
                if (p.Length > 3)
                {
                    keySearch = p[3];
                }

                int iRecord = 50;
                if (p.Length > 4)
                {
                    iRecord = Convert.ToInt32(p[4]);
                }


                string dt = getDataStockGoods(branch, group, goods, keySearch, iRecord);
                return new string[] { "setStockGoods", dt };
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:getStockGoods" + ex.Message);
            }

            return null;

        }

        /// <summary>
        /// Runs two queries with the same filter: per-goods sums of incoming (imp plus resale) and
        /// outgoing (exp plus sale) quantity and amount with their difference, and a count of
        /// distinct goods. Because the grouping also includes averimppr, a goods item with several
        /// average prices yields several rows, while the count query counts it once.
        /// </summary>
        private string getDataStock(string branchId, string group)
        {
            try
            {
                string strCn = "";
                if (branchId != "_all")
                {
                    strCn += " and si.id = '" + sqlEscape(branchId) + "' ";
                }

                if (group != "_all")
                {
                    strCn += " and g.grp_id = '" + sqlEscape(group) + "' ";
                }

                string strSQL = "";

                strSQL = @" SELECT g.goods_id,g.full_name,si.averimppr,
                            SUM(imp_qty + resale_qty) as impQty, SUM(imp_amt + resale_amt) as impAtm, 
	                        SUM(exp_qty + sale_qty) as expQty, SUM(exp_amt + sale_amt) as expAtm, 
	                        SUM(imp_qty + resale_qty) - SUM(exp_qty + sale_qty) as exQty, 
	                        SUM(imp_amt + resale_amt) - SUM(exp_amt + sale_amt) exAtm
                            FROM tblStockInfo si  INNER JOIN tblGoods g ON g.goods_id = si.goods_id  where g.status =1 " + strCn + " group by g.goods_id,g.full_name,si.averimppr";

                DataTable tblStock = DataAccess.MyExecuteDataTable(strSQL);
                strSQL = "SELECT COUNT(goods_id) FROM (SELECT distinct si.goods_id from tblStockInfo si inner join tblGoods as g ON si.goods_id = g.goods_id where g.status  = 1 " + strCn + ") a";
                // COUNT over an empty set still returns one row holding 0, so no matching goods
                // gives 0 here rather than a null scalar.
                int iGoods = Convert.ToInt32(DataAccess.MyExecuteScalar(strSQL).ToString());

                return createHtmlStockItems(tblStock, iGoods);
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:getDataStock" + ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// DataTable.Compute sums each column over the returned rows, and on an empty table the sum
        /// is DBNull, which toDecimal turns into 0. Quantities are formatted n2 and amounts n0 with
        /// a currency suffix. The result has five "[/]"-separated parts: four large-number blocks
        /// (in, out, remaining, number of goods) followed by one list of the same four figures.
        /// </summary>
        private string createHtmlStockItems(DataTable tblStock, int iGoods)
        {
            try
            {

                string strHTML = "<div class='huge'>{0}</div><div>{1}</div>";

                string stockinfo = "";
                DataRow rs = tblStock.Rows.Count > 0 ? tblStock.Rows[0] : null;
                decimal qty;
                decimal atm;
                qty = toDecimal(tblStock.Compute("sum(impQty)", ""));
                atm = toDecimal(tblStock.Compute("sum(impAtm)", ""));
                string sqty = String.Format("{0:n2}", qty);
                string satm = String.Format("{0:n0}", atm) + " (VNĐ)";
                string htmlHome = string.Format(strHTML, sqty, satm);

                stockinfo += string.Format("<li><b>Nhập: </b> {0} | {1}</li>", sqty, satm);
                qty = toDecimal(tblStock.Compute("sum(expQty)", ""));
                atm = toDecimal(tblStock.Compute("sum(expAtm)", ""));
                sqty = String.Format("{0:n2}", qty);
                satm = String.Format("{0:n0}", atm) + " (VNĐ)";
                htmlHome += "[/]" + string.Format(strHTML, sqty, satm);

                stockinfo += string.Format("<li><b>Xuất: </b> {0} | {1}</li>", sqty, satm);
                qty = toDecimal(tblStock.Compute("sum(exQty)", ""));
                atm = toDecimal(tblStock.Compute("sum(exAtm)", ""));
                sqty = String.Format("{0:n2}", qty);
                satm = String.Format("{0:n0}", atm) + " (VNĐ)";
                htmlHome += "[/]" + string.Format(strHTML, sqty, satm);

                stockinfo += string.Format("<li><b>Tồn: </b> {0}  | {1}</li>", sqty, satm);
                // The goods count goes into the block as the raw integer but into the list with
                // n2, so a count of 12 shows as 12 in one place and as 12.00 in the other.
                sqty = String.Format("{0:n2}", iGoods);
                satm = "Mặt hàng";
                htmlHome += "[/]" + string.Format(strHTML, iGoods, satm);

                stockinfo += string.Format("<li><b>SL mặt hàng: </b>{0}</li>", sqty);
                return htmlHome + "[/]" + stockinfo;
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:createHtmlStockItems" + ex.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// The stock level filter is a WHERE on the outer query, applied after grouping has
        /// computed existQty: "short" keeps values above 0 and below 5, "still" keeps values above
        /// 0, "empty" keeps 0 or less, and any other value keeps every row. TOP then limits the
        /// filtered rows to iRecord.
        /// </summary>
        private string getDataStockGoods(string branchId, string group, string goodType, string keySearch, int iRecord)
        {
            try
            {
                string strHaving = "";

                switch (goodType)
                {
                    case "short":
                        strHaving = " WHERE existQty > 0 AND existQty < 5 ";
                        break;
                    case "still":
                        strHaving = " WHERE existQty > 0 ";
                        break;
                    case "empty":
                        strHaving = " WHERE existQty <= 0";
                        break;
                }

                string strCn = "";
                if (branchId != "_all")
                {
                    strCn += " and si.id = '" + sqlEscape(branchId) + "' ";
                }

                if (group != "_all")
                {
                    strCn += " and g.grp_id = '" + sqlEscape(group) + "' ";
                }

                if (keySearch != "")
                {
                    // Matches goods ids that start with the text or names that contain it
                    // anywhere; the N prefix makes the name pattern a Unicode literal, so
                    // non-ASCII search text is compared as typed.
                    strCn += " AND (si.goods_id like '" + sqlEscape(keySearch) + "%' OR g.full_name LIKE N'%" + sqlEscape(keySearch) + "%')";
                }

                string strSQL = "";

                strSQL = @"SELECT TOP (" + iRecord + @") * FROM (
                    SELECT
                        si.goods_id, g.full_name, si.sizes, si.timeout, si.averimppr,
                        SUM(si.imp_qty + si.resale_qty) impQty, SUM(si.exp_qty + si.sale_qty) as expQty,
                        (SUM(si.imp_qty + si.resale_qty) - SUM(si.exp_qty + si.sale_qty)) as existQty
                    FROM tblStockInfo si INNER JOIN tblGoods g ON g.goods_id = si.goods_id 
					WHERE g.status = 1 " + strCn + " GROUP BY si.goods_id, g.full_name, si.sizes,si.timeout, si.averimppr ) tmpTbl " + strHaving;

                DataTable tblStock = DataAccess.MyExecuteDataTable(strSQL);

                return createListGoods(tblStock, iRecord);
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:getDataStockGoods" + ex.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// The third column depends on two settings. By default it has no title and names are cut
        /// at 40 characters; with the size setting it shows sizes, and with the timeout setting it
        /// shows timeout values, in both cases with names cut at 30. The timeout check runs second,
        /// so it wins when both settings are on. A 45-character name with neither setting becomes
        /// its first 40 characters plus "...".
        /// </summary>
        private string createListGoods(DataTable tblStockGoods, int iRecord)
        {
            try
            {
                string hs = "hidden-xs";
                string ts = "";
                int ngay = 40;
                if (MyVariable.m_lorvevik_size)
                {
                    hs = "";
                    ts = "Size";
                    ngay = 30;
                }
                if (MyVariable.m_lorvevik_timeout)
                {
                    hs = "";
                    ts = "Hạn dùng";
                    ngay = 30;
                }

                string strHTML = @"<tr>
                                <th class='hidden-xs'>Mã Hàng</th>
                                <th>Tên Hàng</th>
                                <th " + hs + ">" + ts + @"</th>
                                <th class='hidden-xs'>Giá vốn</th>
                                <th class='hidden-xs'>Nhập</th>
                                <th class='hidden-xs'>Xuất</th>                            
                                <th>Tồn</th>
                            </tr>";

                string trans_plus = @"   <tr><td class='hidden-xs'>{0}</td>
                                <td>{1}</td>
                                <td>{2}</td>
                                <td class='hidden-xs'>{3}</td>
                                <td class='hidden-xs'>{4}</td>
                                <td class='hidden-xs'>{5}</td>  
                                <td>{6}</td>                            
                               
                            </tr>";

                int iCount = 0;
                foreach (DataRow rs in tblStockGoods.Rows)
                {
                    string code = rs["goods_id"].ToString();
                    int iLen = rs["full_name"].ToString().Length;
                    string name = rs["full_name"].ToString();
                    if (iLen > ngay)
                    {
                        name = name.Substring(0, ngay) + "...";
                    }
                    string sl = rs["sizes"].ToString();
                    string gv = MyConvert.convertMoney(rs["averimppr"].ToString());
                    string hsd = rs["timeout"].ToString();

                    string nhap = MyConvert.convertMoney(rs["impQty"].ToString());
                    string xuat = MyConvert.convertMoney(rs["expQty"].ToString());
                    string ton = MyConvert.convertMoney(rs["existQty"].ToString());

                    if (MyVariable.m_lorvevik_timeout) sl = hsd;

                    strHTML += string.Format(trans_plus, new string[]  { WebUtility.HtmlEncode(code), WebUtility.HtmlEncode(name), WebUtility.HtmlEncode(sl), gv, nhap, xuat, ton });
                    iCount++;
                }

                string click_add = "";
                // Follows the same full-page rule as the sales list: exactly iRecord rows appends
                // a row calling getNext with iRecord + 50, so 100 rows of 100 gives getNext(150).
                if (iCount == iRecord)
                {
                    iRecord = iRecord + 50;
                    click_add = "onclick='Javascript:getNext(" + iRecord + ")'";
                }

                if (!string.IsNullOrEmpty(click_add))
                {
                    strHTML += @"<tr><td " + click_add + " class='add_more' colspan=7><i class='glyphicon glyphicon-plus'></i> Thêm 50 bản ghi</td></tr>";
                }

                return strHTML;
            }
            catch (Exception ex)
            {
                new LogWriter("Stockinfo:createListGoods" + ex.Message);
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps null and DBNull (what Compute returns for an empty table) to 0, and passes any
        /// other value through Convert.ToDecimal.
        /// </summary>
        private static decimal toDecimal(object value)
        {
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Doubles each single quote, the same way as in off_sales, so ' becomes '' inside the
        /// quoted SQL text; a null value stays null.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
