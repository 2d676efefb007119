/*
 * Backs a point-of-sale page whose public methods return a client callback name paired with an
 * HTML fragment built from DataAccess queries. The branch list picks the branch whose stores are
 * searched. The goods search lists in-stock items per branch and barcode. The customer search
 * returns matches with a point-based discount. getGoodsDataToSales turns a picked goods and
 * size/colour into a sales-grid row with a unit cell. Values entering SQL pass through sqlValue,
 * values in markup through htmlValue, and values inside JavaScript call arguments through jsValue.
 */
using System;
using System.Data;
using System.Net;
using System.Text;

namespace JaldeZa
{
    class off_pos00
    {
        
        /// <summary>
        /// Columns are read by position, so dr[0] and dr[1] rely on the SELECT listing id before
        /// fullname. The empty-id first link lets the client clear the branch choice.
        /// </summary>
        public string[] getListBranch()
        {
            string sql = "SELECT id, fullname FROM [tblBranch] WHERE status = 1 ";

            DataTable tblTable = DataAccess.MyExecuteDataTable(sql);

            string divBrach = "<li><a id='btnBranch_' href=\"javascript:changeBranch('')\">Chọn chi nhánh bán</a></li>";

            foreach (DataRow dr in tblTable.Rows)
            {
                string id = dr[0].ToString();
                string name = dr[1].ToString();

                divBrach += "<li><a id='btnBranch_" + htmlValue(id) + "' href=\"javascript:changeBranch('" + jsValue(id) + "')\">" + htmlValue(name) + "</a></li>";
            }

            return new[] { "setListBranch", divBrach };

        }

        /// <summary>
        /// param is 'goodsId[/]sizeColour'. Without the separator, aparam[1] throws.
        /// </summary>
        public string[] getGoodsDataToSales(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string goodsId = aparam[0];
            string sizeColour = aparam[1];

            string goodsData = selectGoodsDataSales(goodsId, sizeColour);

            return new[] { "setGoodsDataToSales", goodsData };
        }

        /// <summary>
        /// Looks up the goods by id and passes the table and the size/colour to
        /// createHtmlDataSales, which returns an empty string when nothing matched.
        /// </summary>
        private string selectGoodsDataSales(string goodsId, string sizeColour)
        {
            string html = "";

            string sql = @"SELECT *
                            FROM tblGoods                            
                            WHERE goods_id = '{0}'";

            sql = string.Format(sql, sqlValue(goodsId));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            html += createHtmlDataSales(tblGoods, sizeColour);

            return html;
        }


        /// <summary>
        /// Fills an eleven-cell row in this order: remove link, id, short name, size/colour,
        /// quantity box starting at 1, unit, price, rPrice, two fixed 0 cells, and amount. With a
        /// quantity of 1, price, rPrice and amount all start as the same formatted retail price.
        /// </summary>
        private string createHtmlDataSales(DataTable tblGoods, string sizeColour)
        {
            string html = "";

            if (tblGoods.Rows.Count > 0)
            {
                DataRow dr = tblGoods.Rows[0];

                string goodsId = dr["goods_id"].ToString();
                string goodsName = dr["short_name"].ToString();
                string price = MyConvert.convertMoney(dr["rtprice"].ToString());
                string rPrice = price;
                string amount = price;

                html = @"<tr>
                                <td>{0}</td>
                                <td>{1}</td>
                                <td>{2}</td>
                                <td>{3}</td>
                                <td>{4}</td>
                                <td>{5}</td>
                                <td>{6}</td>
                                <td>{7}</td>
                                <td>0</td>
                                <td>0</td>
                                <td>{8}</td>
                         </tr>";

                // Identifies the row by goods id and size/colour together, so variants of the same
                // goods are removed separately.
                string btnRemove = "<a href=\"javascript:void(removeRows('" + jsValue(goodsId) + "', '" + jsValue(sizeColour) + "'))\"><span class=\"glyphicon glyphicon-remove\" aria-hidden=\"true\"></span></a>";
                string txtQty = "<input type='text' class='form-control grid_input' value='1'>";

                string capacityUnit = "Chu";
                string capacityUnits = "";

                if (!string.IsNullOrEmpty(capacityUnit))
                {
                    string capacityUnitQty = "1.200.000";
                    string capacityPrice = "12";

                    capacityUnits = "<option onchange=\"changeUnit('" + jsValue(goodsId) + "','" + jsValue(sizeColour) + "','" + jsValue(capacityUnit) + "','" + jsValue(capacityUnitQty) + "','" + jsValue(capacityPrice) + "')\">" + htmlValue(capacityUnit) + "</option>";
                }

                // medunit, together with its quantity and price columns, becomes an extra option
                // only when the goods row has a non-empty medunit.
                string quantityUnit = dr["medunit"].ToString();
                string quantityUnits = "";
                if (!string.IsNullOrEmpty(quantityUnit))
                {
                    string quantityUnitQty = dr["medunitqty"].ToString();
                    string quantityPrice = dr["medunitprice"].ToString();

                    quantityUnits = "<option onchange=\"changeUnit('" + jsValue(goodsId) + "','" + jsValue(sizeColour) + "','" + jsValue(quantityUnit) + "','" + jsValue(quantityUnitQty) + "','" + jsValue(quantityPrice) + "')\">" + htmlValue(quantityUnit) + "</option>";
                }

                string loosedUnit = "";
                loosedUnit = dr["piceunit"].ToString();
                string loosedUnits = "";
                // When extra units exist, the cell becomes a select. Its first option is the base
                // piceunit carrying the row price and '1', followed by the medunit option and then
                // the capacity option. The select's own onchange runs the selected option's
                // onchange attribute, so each option carries its own changeUnit call. With no
                // extra units, the cell is just the encoded unit name.
                if (!string.IsNullOrEmpty(quantityUnits) || !string.IsNullOrEmpty(capacityUnits))
                {
                    loosedUnits = "<select class='form-control grid_input' onchange=\"this.options[this.selectedIndex].onchange()\">";
                    loosedUnits = loosedUnits + "<option onchange=\"changeUnit('" + jsValue(goodsId) + "','" + jsValue(sizeColour) + "','" + jsValue(loosedUnit) + "','" + jsValue(price) + "', '1')\">" + htmlValue(loosedUnit) + "</option>";
                    if (!string.IsNullOrEmpty(quantityUnits))
                    {
                        loosedUnits += quantityUnits;
                    }
                    if (!string.IsNullOrEmpty(capacityUnits))
                    {
                        loosedUnits += capacityUnits;
                    }
                    loosedUnits += "</select>";
                }
                else
                {
                    loosedUnits = htmlValue(loosedUnit);
                }

                html = string.Format(html, btnRemove, htmlValue(goodsId), htmlValue(goodsName), htmlValue(sizeColour), txtQty, loosedUnits, htmlValue(price), htmlValue(rPrice), htmlValue(amount));
            }

            return html;
        }




        /// <summary>
        /// Only the first '[/]' part of param is used as the search key; any further parts are
        /// ignored.
        /// </summary>
        public string[] getCustomerSearchData(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string searchKey = aparam[0];

            string tableResult = selectCustomerSearchResult(searchKey);

            return new[] { "setCustomerSearchData", tableResult };

        }

        /// <summary>
        /// Finds up to ten customer records with cha 'C' and Type '09' whose name contains the key
        /// or whose phone starts with it. dis_percent is the largest discount among groups whose
        /// point threshold is strictly below the customer's points, or 0 if none. Example: with
        /// groups at 100 points/5% and 500/10%, 300 points gives 5, 600 gives 10, and exactly 100
        /// gives 0.
        /// </summary>
        private string selectCustomerSearchResult(string searchKey)
        {
            string html = "";

            string sql = @"SELECT TOP 10 id, sName, phone, s.point,
                            ISNULL((SELECT TOP 1 dis_percent 
		                            FROM tblCusGrp cg
		                            WHERE s.point > cg.point
		                            ORDER BY cg.dis_percent DESC), 0) dis_percent
                            FROM tblStore s
                            WHERE s.cha='C' AND [Type]='09' AND (sName like N'%{0}%' OR phone like N'{0}%')";

            sql = string.Format(sql, sqlValue(searchKey));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            html += createHtmlCustomerResult(tblGoods, searchKey);

            return html;

        }

        /// <summary>
        /// Each match shows 'id | name | phone | point', and clicking it passes the id and discount
        /// to setCustomer. With no match, a single item offers to add the typed key through
        /// addCustomer.
        /// </summary>
        private string createHtmlCustomerResult(DataTable tblGoods, string searchKey)
        {
            string html = "";

            html = "<ul>";

            if (tblGoods.Rows.Count > 0)
            {
                int i = 1;

                foreach (DataRow dr in tblGoods.Rows)
                {
                    string customerId = dr["id"].ToString();
                    string customerName = dr["sName"].ToString();
                    string phone = dr["phone"].ToString();
                    string point = dr["point"].ToString();
                    string disPercent = dr["dis_percent"].ToString();

                    string cusInfo = "{0} | {1} | {2} | {3}";

                    cusInfo = string.Format(cusInfo, customerId, customerName, phone, point);

                    html += "<li onmouseover=\"ssgItemFocus(" + i + ",'Customer')\" onclick=\"setCustomer('" + jsValue(customerId) + "', '" + jsValue(disPercent) + "')\">" + htmlValue(cusInfo) + "</li>";

                    i++;
                }
            }
            else
            {
                html += "<li onmouseover='ssgItemFocus(1)' onclick=\"addCustomer('" + jsValue(searchKey) + "')\"> Tên hoặc số điện thoai của khách hàng chưa có trong hệ thống! Bấm enter để thêm.</li>";
            }

            html += "</ul>";

            return html;
        }

        /// <summary>
        /// param is 'branchId[/]searchKey', with an optional third part holding a barcode used as
        /// the size/colour filter. With only two parts, that filter stays off.
        /// </summary>
        public string[] getGoodsSearchData(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string branchId = aparam[0];
            string searchKey = aparam[1]; 
            string sizeColour = "";
            if (aparam.Length > 2)
            {
                sizeColour = aparam[2];
            }

            string tableResult = selectGoodsSearchResult(searchKey, branchId, sizeColour);

            return new[] { "setGoodsSearchData", tableResult };

        }

        /// <summary>
        /// Only stock rows with imp_qty above exp_qty, held by a store of the given branch, are
        /// joined, and avaiable is their difference (10 imported, 7 exported gives 3). The barcode
        /// filter sits inside the parentheses with the id-prefix test, so it narrows only id
        /// matches; short-name and full-name matches pass without it. A goods appears once per
        /// matching stock row.
        /// </summary>
        private string selectGoodsSearchResult(string searchKey, string branchId, string sizeColour)
        {
            string where_sizecolour = "";
            if (sizeColour != "")
            {
                if (sizeColour != "")
                {
                    where_sizecolour = " AND si.barcode = '" + sqlValue(sizeColour) + "'";
                }
            }

            string result = "";

            string sql = @"SELECT TOP 10 g.goods_id, g.short_name, si.barcode, si.imp_qty - si.exp_qty AS avaiable
                            FROM tblGoods g
                            INNER JOIN tblStockInfo si ON si.goods_id = g.goods_id AND si.imp_qty > si.exp_qty
                            INNER JOIN tblStore s ON s.id = si.id AND s.branch_id = '{1}'
                            WHERE (g.goods_id like '{0}%' " + where_sizecolour + ") OR g.[short_name] LIKE N'%{0}%' OR g.[full_name] LIKE N'%{0}%'";

            sql = string.Format(sql, sqlValue(searchKey), sqlValue(branchId));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            result += createHtmlGoodsResult(tblGoods);

            return result;

        }

        /// <summary>
        /// Each item shows 'id | short name | barcode | available', and clicking it passes the
        /// goods id and barcode to addToSales, where the barcode acts as size/colour. An empty
        /// result shows one message covering goods that are absent or out of stock.
        /// </summary>
        private string createHtmlGoodsResult(DataTable tblGoods)
        {
            string html = "";

            html = "<ul>";

            if (tblGoods.Rows.Count > 0)
            {
                int i = 1;

                foreach (DataRow dr in tblGoods.Rows)
                {
                    string goodsId = dr["goods_id"].ToString();
                    string goodsName = dr["short_name"].ToString();
                    string qty = dr["avaiable"].ToString();
                    string sizeColour = dr["barcode"].ToString();

                    string goodsInfo = "{0} | {1} | {2} | {3}";

                    goodsInfo = string.Format(goodsInfo, goodsId, goodsName, sizeColour, qty);

                    html += "<li onmouseover=\"ssgItemFocus(" + i + ", 'Goods')\" onclick=\"addToSales('" + jsValue(goodsId) + "', '" + jsValue(sizeColour) + "')\">" + htmlValue(goodsInfo) + "</li>";

                    i++;
                }
            }
            else
            {
                html += "<li>Sản phẩm mà bạn tìm kiếm không có hoặc đã hết</li>";
            }

            html += "</ul>";

            return html;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal; null stays null.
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
