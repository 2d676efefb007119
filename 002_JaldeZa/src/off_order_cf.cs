/*
 * Serves a table-ordering page, and each public method returns a two-item array: the name of a
 * client-side callback, then an HTML fragment or a message. The table and category lists fill the
 * pickers, while the goods search and the single-goods lookup add rows to the order grid.
 * getTableInfo reloads a table's saved lines, and addCFOrder and clearTable write that grid back
 * to tblTableInfo or empty it. Values go through sqlValue before entering SQL text, through
 * htmlValue when placed in markup, and through jsValue when placed inside a JavaScript string
 * argument.
 */
using System;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;

namespace JaldeZa
{
    class off_order_cf
    {

        /// <summary>
        /// Lists active tables (status = 1) as picker links, headed by a link with an empty id that
        /// lets the client go back to no table. Each id is written twice, HTML-encoded in the
        /// element id and JS-escaped inside the changeTable call, because each context needs its
        /// own encoding.
        /// </summary>
        public string[] getListTable()
        {
            string sql = "SELECT id, description FROM [tblTable] WHERE status = 1 ";

            DataTable tblTable = DataAccess.MyExecuteDataTable(sql);

            string divTable = "<li><a id='btnTable_' href=\"javascript:changeTable('')\">Chọn bàn</a></li>";

            foreach (DataRow dr in tblTable.Rows)
            {
                string id = dr["id"].ToString();
                string name = dr["description"].ToString();

                divTable += "<li><a id='btnTable_" + htmlValue(id) + "' href=\"javascript:changeTable('" + jsValue(id) + "')\">" + htmlValue(name) + "</a></li>";
            }

            return new[] { "setListTable", divTable };

        }
        /// <summary>
        /// Follows the pattern of getListTable for active goods groups and answers setListGroup.
        /// The empty-id first entry lets the client clear the category filter.
        /// </summary>
        public string[] getListGroup()
        {
            string sql = "SELECT id, description FROM [tblGoodsGrp] WHERE status = 1 ";

            DataTable tblGrp = DataAccess.MyExecuteDataTable(sql);

            string divGrp = "<li><a id='btnGroup_' href=\"javascript:changeGroup('')\">Chọn danh mục</a></li>";

            foreach (DataRow dr in tblGrp.Rows)
            {
                string id = dr["id"].ToString();
                string name = dr["description"].ToString();

                divGrp += "<li><a id='btnGroup_" + htmlValue(id) + "' href=\"javascript:changeGroup('" + jsValue(id) + "')\">" + htmlValue(name) + "</a></li>";
            }

            return new[] { "setListGroup", divGrp };

        }

        /// <summary>
        /// param is the bare table id. A null result and a table with no saved lines both answer
        /// setTableInfo with an empty string, so the client still gets its callback but receives no
        /// grid at all, not even the header.
        /// </summary>
        public string[] getTableInfo(string param)
        {
            string tableId = param;

            string html = "";

            string sql = "SELECT * FROM tblTableInfo WHERE id = '" + sqlValue(tableId) + "'";

            DataTable tblTableInfo = DataAccess.MyExecuteDataTable(sql);

            if (tblTableInfo == null)
            {
                return new[] { "setTableInfo", html };
            }

            if (tblTableInfo.Rows.Count == 0)
            {
                return new[] { "setTableInfo", html };
            }

            html = createHtmlTableInfo(tblTableInfo);

            return new[] { "setTableInfo", html };

        }

        /// <summary>
        /// Builds the grid as a header row, one row per saved line, and a footer whose tt_amount
        /// cell is left empty. Amount cells are blank too; the calculate() handler wired to each
        /// quantity box fills them on the client.
        /// </summary>
        private string createHtmlTableInfo(DataTable _tb)
        {
            string html = "<tr id='header'><th>Xóa</th><th>Tên món</th><th>Số lượng</th><th>Giá</th><th>Thành tiền</th></tr>";

            foreach (DataRow dr in _tb.Rows)
            {
                string goodsId = dr["goods_id"].ToString();
                string goodsName = dr["full_name"].ToString();
                string price = dr["rtprice"].ToString();
                string qty = dr["qty"].ToString();

                string rowForm = @"<tr id='{0}'>
                        <td>{1}</td>
                        <td class='goods_name'>{2}</td>                                
                        <td>{3}</td>
                        <td class='price'>{4}</td>                        
                        <td class='amount'></td>
                        <input type='hidden' class='unit' value='{5}'>
                    </tr>";

                string btnRemove = "<a href=\"javascript:void(removeRows('" + jsValue(goodsId) + "'))\"><span class=\"glyphicon glyphicon-remove\" aria-hidden=\"true\"></span></a>";
                // The quantity box starts at the stored qty, where a newly added goods row starts
                // at 1.
                string txtQty = "<input id='qty-" + htmlValue(goodsId) + "' value='" + htmlValue(qty) + "' type='text' onblur='calculate();' onkeyup='inputDirection(event, this); calculate();' class='form-control grid_input qty' title='Tăng giảm: lên xuống 1, phải trái 10'>";

                string unit = dr["piceunit"].ToString();

                // MyConvert.convertMoney formats the price before encoding, so the grid shows that
                // formatted form instead of the raw column value.
                price = MyConvert.convertMoney(price);

                // The row id and the qty- input id both come from goods_id, and removeRows
                // receives the same id.
                html += string.Format(rowForm, htmlValue(goodsId), btnRemove, htmlValue(goodsName), txtQty, htmlValue(price), htmlValue(unit));

            }

            html += "<tr id='footer'><th colspan='2'>Tổng cộng</th><th colspan='2'></th><th id=tt_amount></th></tr>";

            return html;
        }

        /// <summary>
        /// param is 'key[/]group', split by ReportUltil.paramToArray. An empty group turns the
        /// category filter off.
        /// </summary>
        public string[] getGoodsSearchData(string param)
        {
            string[] aparam = ReportUltil.paramToArray(param, "[/]");

            string searchKey = aparam[0];
            string group = aparam[1];

            string tableResult = selectGoodsSearchResult(searchKey, group);

            return new[] { "setGoodsSearchData", tableResult };

        }
        /// <summary>
        /// Returns at most ten goods whose id starts with the key or whose full name contains it.
        /// Example: key 'ca' and group 'G1' give (goods_id LIKE 'ca%' OR full_name LIKE N'%ca%')
        /// AND g.grp_id = 'G1'. sqlValue only doubles quotes, so a % or _ typed in the key keeps
        /// its LIKE meaning.
        /// </summary>
        private string selectGoodsSearchResult(string searchKey, string group)
        {
            string where_grp = "";
            if (group != "")
            {
                where_grp = " AND g.grp_id = '" + sqlValue(group) + "'";
            }

            string result = "";

            string sql = @"SELECT TOP(10) g.goods_id, g.full_name
                            FROM tblGoods g 
                            WHERE (g.goods_id like '{0}%' OR g.[full_name] LIKE N'%{0}%')" + where_grp;

            sql = string.Format(sql, sqlValue(searchKey));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            result += createHtmlGoodsResult(tblGoods);

            return result;

        }

        /// <summary>
        /// A null table yields an empty string, while a query with no rows yields a list holding
        /// only the not-found message. The counter i gives each item its 1-based position for
        /// ssgItemFocus.
        /// </summary>
        private string createHtmlGoodsResult(DataTable tblGoods)
        {
            if (tblGoods == null) { return ""; }

            string html = "";

            html = "<ul>";

            if (tblGoods.Rows.Count == 0)
            {
                html += "<li>Sản phẩm mà bạn tìm kiếm không tồn tại</li>";
            }

            int i = 1;

            foreach (DataRow dr in tblGoods.Rows)
            {
                string goodsId = dr["goods_id"].ToString();
                string goodsName = dr["full_name"].ToString();

                html += "<li onmouseover=\"ssgItemFocus(" + i + ", 'Goods')\" onclick=\"addToSales('" + jsValue(goodsId) + "')\">" + htmlValue(goodsName) + "</li>";

                i++;
            }

            html += "</ul>";

            return html;
        }

        /// <summary>
        /// param is the bare goods id. The answer is one grid row, or an empty string when the id
        /// matches nothing.
        /// </summary>
        public string[] getGoodsDataToSales(string param)
        {
            string goodsId = param;

            string goodsData = selectGoodsDataSales(goodsId);

            return new[] { "setGoodsDataToSales", goodsData };
        }

        private string selectGoodsDataSales(string goodsId)
        {
            string html = "";

            string sql = @"SELECT *
                            FROM tblGoods                            
                            WHERE goods_id = '{0}'";

            sql = string.Format(sql, sqlValue(goodsId));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            if (tblGoods == null)
            {
                return "";
            }

            if (tblGoods.Rows.Count == 0)
            {
                return "";
            }

            html += createHtmlDataSales(tblGoods.Rows[0]);

            return html;
        }

        /// <summary>
        /// Uses the same row layout as createHtmlTableInfo, so rows added here and rows reloaded
        /// from tblTableInfo behave alike on the client. The only difference is that the quantity
        /// starts at 1.
        /// </summary>
        private string createHtmlDataSales(DataRow dr)
        {
            string html = "";

            string goodsId = dr["goods_id"].ToString();
            string goodsName = dr["full_name"].ToString();
            string price = dr["rtprice"].ToString();

            html = @"<tr id='{0}'>
                        <td>{1}</td>
                        <td class='goods_name'>{2}</td>                                
                        <td>{3}</td>
                        <td class='price'>{4}</td>                        
                        <td class='amount'></td>
                        <input type='hidden' class='unit' value='{5}'>
                    </tr>";

            string btnRemove = "<a href=\"javascript:void(removeRows('" + jsValue(goodsId) + "'))\"><span class=\"glyphicon glyphicon-remove\" aria-hidden=\"true\"></span></a>";
            string txtQty = "<input id='qty-" + htmlValue(goodsId) + "' type='text' onblur='calculate();' onkeyup='inputDirection(event, this); calculate();' class='form-control grid_input qty' title='Tăng giảm: lên xuống 1, phải trái 10' value='1'>";

            string unit = dr["piceunit"].ToString();

            price = MyConvert.convertMoney(price);

            html = string.Format(html, htmlValue(goodsId), btnRemove, htmlValue(goodsName), txtQty, htmlValue(price), htmlValue(unit));

            return html;
        }

        /// <summary>
        /// param is 'tableId[/]grid'. Grid entries are joined by '[|]', and each entry has six
        /// '[,]'-separated fields: id, name, unit, qty, price, amount. Example:
        /// 'T1[/]A01[,]Tea[,]cup[,]2[,]15000[,]30000' writes line A01 for table T1 with qty 2. A
        /// missing separator or a short entry makes the array indexing throw.
        /// </summary>
        public string[] addCFOrder(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string tableId = aparam[0];
            string dataGrid = aparam[1];
            string[] aGrid = dataGrid.Split(new[] { "[|]" }, StringSplitOptions.None);

            // Formatting the time as 'MM/dd/yyyy HH:mm' and parsing it back drops the seconds, so
            // the table is stamped with the current minute. The last argument is 1 here and 0 in
            // clearTable.
            BOtblTable.UpdateTimeinBusy(tableId, DateTime.Parse(DateTime.Now.ToString ("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), 1);

            string sGoodsIds = "";
            string sql;

            foreach (string goodsData in aGrid)
            {
                string[] sgoodsData = goodsData.Split(new[] { "[,]" }, StringSplitOptions.None);

                string goodsId = sgoodsData[0];
                string goodsName = sgoodsData[1];
                string unit = sgoodsData[2];
                // Numbers are parsed with the current culture but written into SQL with the
                // invariant culture, so the SQL text always uses '.' as the decimal separator.
                double qty = Convert.ToDouble(sgoodsData[3]);
                double price = Convert.ToDouble(sgoodsData[4]);
                double amount = Convert.ToDouble(sgoodsData[5]);

                string tttime = DateTime.Now.ToLongTimeString().ToString ();

                // For a line that already exists, only qty is replaced; name, unit, price and
                // amount keep the values from the first insert. On insert, the goods id is also
                // stored as the barcode.
                if (!cSystemLib.isExists("tblTableInfo", "id", tableId, " and goods_id = '" + sqlValue(goodsId) + "'"))
                {
                    sql = " INSERT INTO tblTableInfo ([id], [goods_id], [full_name] ,[barcode], [piceunit], [qty], [rtprice],[amount],[timeinput])" +
                          " values('" + sqlValue(tableId) + "', '" + sqlValue(goodsId) + "',  '" + sqlValue(goodsName) + "', '" + sqlValue(goodsId) + "', '" + sqlValue(unit) + "',  "+qty.ToString(CultureInfo.InvariantCulture)+", "+price.ToString(CultureInfo.InvariantCulture)+", "+amount.ToString(CultureInfo.InvariantCulture)+", '"+sqlValue(tttime)+"')";
                }
                else
                {
                    sql = " UPDATE tblTableInfo " +
                          " set [qty] = " + qty.ToString(CultureInfo.InvariantCulture)  +                          
                          " WHERE id = '" + sqlValue(tableId) + "' and goods_id = '" + sqlValue(goodsId) + "'";
                }

                DataAccess.MyExecuteNonQuery(sql);

                // Builds the NOT IN list from quoted ids, e.g. 'A01', 'B02'.
                if (sGoodsIds == "")
                {
                    sGoodsIds = "'" + sqlValue(goodsId) + "'";
                }
                else
                {
                    sGoodsIds += ", '" + sqlValue(goodsId) + "'";
                }

            }

            // Deleting every saved line missing from the submitted grid makes tblTableInfo match
            // the grid, so rows the user removed also leave the stored order.
            if (sGoodsIds != "")
            {
                string sql1 = "DELETE FROM tblTableInfo WHERE id = '" + sqlValue(tableId) + "' AND goods_id NOT IN (" + sGoodsIds + ")";
                DataAccess.MyExecuteNonQuery(sql1);
            }
            
            return new[] { "finishOrder", "Đã gửi đơn thành công" };
        }

        /// <summary>
        /// param is the bare table id. The table is stamped with the current minute and flag 0,
        /// then all of its saved lines are deleted.
        /// </summary>
        public string[] clearTable(string param)
        {
            string tableId = param;

           
            BOtblTable.UpdateTimeinBusy(tableId, DateTime.Parse(DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), 0);
            string sql = "DELETE FROM tblTableInfo WHERE id = '" + sqlValue(tableId) + "'";
            DataAccess.MyExecuteNonQuery(sql);

            return new[] { "finishOrder", "Bàn đã hủy, bạn có thể đặt món mới." };

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara. null stays null.
        /// </summary>
        private static string sqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string htmlValue(string value)
        {
            return WebUtility.HtmlEncode(value);
        }

        private static string jsValue(string value)
        {
            if (value == null) return null;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.' || c == ',' || c == '/')
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }

    }
}
