/*
 * Serves an order-entry screen that prices goods from the wsprice columns. It returns single order
 * rows with editable quantity, unit, price and discount fields, suggestion lists for customers and
 * goods, and it records a submitted order. Each public method splits one string on "[/]" and
 * returns a fixed tag plus markup or a message. addWsOrder parses the header fields, takes a
 * transaction number for the "D" series and hands the grid to InsTransaction. InsTransaction
 * writes one tblTransaction per line through BOtblTransaction.Insert and, when a customer payment
 * is present, one tblAccTrans through InsTblAcctrans. The result string is empty on success and
 * holds an error message otherwise.
 */
using System;
using System.Data;
using System.Net;
using System.Text;

namespace JaldeZa
{
    class off_order_ws
    {
        /// <summary>
        /// Expects "goodsId[/]sizeColour". The size or colour value is not looked up here; it is
        /// only carried into the row text and into the remove and unit-change calls.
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
        /// An unknown id produces an empty payload, because createHtmlDataSales builds nothing when
        /// no row comes back.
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
        /// Builds one row from the first goods row found. The Format slots are: {0} remove link,
        /// {1} id, {2} name, {3} size/colour, {4} quantity input, {5} unit select, {6} price input,
        /// {7} amount cell and {8} amt cell. The percent and money discount inputs start at 0, so
        /// both amount cells start equal to the price.
        /// </summary>
        private string createHtmlDataSales(DataTable tblGoods, string sizeColour)
        {
            string html = "";

            if (tblGoods.Rows.Count > 0)
            {
                DataRow dr = tblGoods.Rows[0];

                string goodsId = dr["goods_id"].ToString();
                string goodsName = dr["full_name"].ToString();
                string price = dr["wsprice"].ToString();

                html = @"<tr id='" + htmlValue(goodsId) + @"'>
                                <td>{0}</td>
                                <td>{1}</td>
                                <td class='goods_name'>{2}</td>
                                <td class='sizeColour'>{3}</td>
                                <td>{4}</td>
                                <td>{5}</td>
                                <td>{6}</td>
                                <td class='amount'>{7}</td>
                                <td><input id='disP-" + htmlValue(goodsId) + @"' type='text' onblur='calculate();' onkeyup='inputDirection(event, this); changeP(this);calculate();' class='form-control grid_input disP' title='Tăng giảm: lên xuống 1, phải trái 10' value='0'></td>
                                <td><input id='disM-" + htmlValue(goodsId) + @"' type='text' onblur='calculate();' onkeyup='inputDirection(event, this, 100); changeM(this);calculate();' class='form-control grid_input disM' title='Tăng giảm: lên xuống 100, phải trái 1000' value='0'></td>                                
                                <td class='amt'>{8}</td>
                         </tr>";

                // removeRows and changeUnit receive both the goods id and the size/colour, because
                // goods search can offer the same goods id once per size.
                string btnRemove = "<a href=\"javascript:void(removeRows('" + jsValue(goodsId) + "', '" + jsValue(sizeColour) + "'))\"><span class=\"glyphicon glyphicon-remove\" aria-hidden=\"true\"></span></a>";
                string txtQty = "<input type='text' onblur='calculate();' onkeyup='inputDirection(event, this); calculate();' class='form-control grid_input qty' title='Tăng giảm: lên xuống 1, phải trái 10' value='1'>";
                // The price input shows the raw wsprice text. convertMoney is applied only further
                // down, so only the amount cells use the converted form.
                string txtPrice = "<input type='text' onblur='calculate();' onkeyup='inputDirection(event, this, 100); calculate();' class='form-control grid_input price' title='Tăng giảm: lên xuống 100, phải trái 1000' value='" + htmlValue(price) + "'>";

                string unit = "";

                // Each optional unit becomes an option whose value packs unit, price and quantity
                // into one comma-joined, HTML-encoded string. For a pack unit box with packwsprice
                // 240000 and packqty 24, the value is box,240000,24. A null column reads as empty,
                // and a unit that is empty after Trim adds no option.
                string capacityUnit = dr["packunit"].ToString().Trim();
                string capacityUnits = "";

                if (!string.IsNullOrEmpty(capacityUnit))
                {
                    string capacityPrice = dr["packwsprice"].ToString();
                    string capacityUnitQty = dr["packqty"].ToString();

                    capacityUnits = "<option value=\"" + htmlValue(capacityUnit + "," + capacityPrice + "," + capacityUnitQty) + "\">" + htmlValue(capacityUnit) + "</option>";
                }

                string quantityUnit = dr["medunit"].ToString().Trim();
                string quantityUnits = "";
                if (!string.IsNullOrEmpty(quantityUnit))
                {
                    string quantityPrice = dr["medwsprice"].ToString();
                    string quantityUnitQty = dr["medqty"].ToString();

                    quantityUnits = "<option value=\"" + htmlValue(quantityUnit + "," + quantityPrice + "," + quantityUnitQty + ")") + "\">" + htmlValue(quantityUnit) + "</option>";
                }


                // The base unit option comes first, followed by the medium unit and then the pack
                // unit, so the select initially shows the base unit and matches the hidden unitQty
                // of 1.
                unit = dr["piceunit"].ToString();
                string loosedUnits = "";
                loosedUnits = "<select onchange=\"changeUnit('" + jsValue(goodsId) + "','" + jsValue(sizeColour) + "')\" class='form-control grid_input unit'>";
                loosedUnits = loosedUnits + "<option value=\"" + htmlValue(unit + "," + price + ",1)") + "\">" + htmlValue(unit) + "</option>";

                if (!string.IsNullOrEmpty(quantityUnits))
                {
                    loosedUnits += quantityUnits;
                }

                if (!string.IsNullOrEmpty(capacityUnits))
                {
                    loosedUnits += capacityUnits;
                }

                loosedUnits += "</select><input type='hidden' value='1' class='unitQty'>";

                // From here on, price holds the converted text, used for both amount cells, since
                // one unit at zero discount costs the price.
                price = MyConvert.convertMoney(price);

                string amt = price;
                string amt1 = price;

                // htmlValue is applied only to the plain-text arguments; the remove link, the
                // inputs and the select are already assembled markup.
                html = string.Format(html, btnRemove, htmlValue(goodsId), htmlValue(goodsName), htmlValue(sizeColour), txtQty, loosedUnits, txtPrice, htmlValue(amt), htmlValue(amt1));
            }

            return html;
        }


        /// <summary>
        /// Only the first "[/]" segment is used, as the search key.
        /// </summary>
        public string[] getCustomerSearchData(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string searchKey = aparam[0];

            string tableResult = selectCustomerSearchResult(searchKey);

            return new[] { "setCustomerSearchData", tableResult };

        }

        /// <summary>
        /// Returns at most ten store rows matched on fullname containing the key or phone starting
        /// with it. The key is quote-doubled once and substituted into both {0} positions.
        /// </summary>
        private string selectCustomerSearchResult(string searchKey)
        {
            string html = "";

            string sql = @"SELECT TOP(10) id, fullname, phone                            
                            FROM tblStore s
                            WHERE s.cha='K' AND [Types]='08' AND fullname like N'%{0}%' OR phone like N'{0}%'";

            sql = string.Format(sql, sqlValue(searchKey));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            html += createHtmlCustomerResult(tblGoods, searchKey);

            return html;

        }

        /// <summary>
        /// Each match is shown as "id | name", plus " | phone" when a phone exists. For example,
        /// K01, An and 0901 give "K01 | An | 0901", and without a phone the text is "K01 | An ".
        /// Clicking passes id, name and phone to setCustomer. With no match, a single item calls
        /// addCustomer with the typed key.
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
                    string customerName = dr["fullname"].ToString();
                    string phone = dr["phone"].ToString();


                    string cusInfo = "{0} | {1} ";

                    if (phone != "")
                    {
                        cusInfo = "{0} | {1} | " + phone;
                    }

                    cusInfo = string.Format(cusInfo, customerId, customerName);

                    html += "<li onmouseover=\"ssgItemFocus(" + i + ",'Customer')\" onclick=\"setCustomer('" + jsValue(customerId) + "', '" + jsValue(customerName) + "', '" + jsValue(phone) + "')\">" + htmlValue(cusInfo) + "</li>";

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
        /// The segments are the search key, a second value read into cateid, and an optional third
        /// size value. selectGoodsSearchResult is given the key and the size.
        /// </summary>
        public string[] getGoodsSearchData(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string searchKey = aparam[0];
            string cateid = aparam[1];
            string sizeColour = "";
            if (aparam.Length > 2)
            {
                sizeColour = aparam[2];
            }

            string tableResult = selectGoodsSearchResult(searchKey, sizeColour);

            return new[] { "setGoodsSearchData", tableResult };

        }

        /// <summary>
        /// The size condition compares s.sizes with the supplied value and is added only when a
        /// value was given.
        /// </summary>
        private string selectGoodsSearchResult(string searchKey, string sizeColour)
        {
            string where_sizecolour = "";
            if (sizeColour != "")
            {
                if (sizeColour != "")
                {
                    where_sizecolour = " AND s.sizes = '" + sqlValue(sizeColour) + "'";
                }
            }

            string result = "";

            // The LEFT JOIN returns one row per size for goods that have size rows, and a single
            // row with null sizes for goods that have none. TOP 10 counts these joined rows, not
            // distinct goods.
            string sql = @"SELECT TOP(10) g.goods_id, g.full_name, s.sizes
                            FROM tblGoods g 
                            LEFT JOIN tblSizes s ON s.goods_id = g.goods_id 
                            WHERE (g.goods_id like '{0}%' "+ where_sizecolour + ") OR g.[full_name] LIKE N'%{0}%'";

            sql = string.Format(sql, sqlValue(searchKey));

            DataTable tblGoods = DataAccess.MyExecuteDataTable(sql);

            result += createHtmlGoodsResult(tblGoods);

            return result;

        }

        /// <summary>
        /// A null sizes column reads as an empty string through ToString. Such goods show as "id |
        /// name" and pass an empty size to addToSales. With a size, the text gains " | size"; for
        /// example G1, Shirt, M gives "G1 | Shirt | M".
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
                    string goodsName = dr["full_name"].ToString();
                    string sizes = dr["sizes"].ToString();

                    string wsInfo = "{0} | {1}";

                    if (sizes != "")
                    {
                        wsInfo = wsInfo + " | " + sizes;
                    }

                    wsInfo = string.Format(wsInfo, goodsId, goodsName);

                    html += "<li onmouseover=\"ssgItemFocus(" + i + ", 'Goods')\" onclick=\"addToSales('" + jsValue(goodsId) + "', '" + jsValue(sizes) + "')\">" + htmlValue(wsInfo) + "</li>";

                    i++;
                }
            }
            else
            {
                html += "<li>Sản phẩm mà bạn tìm kiếm không tồn tại</li>";
            }

            html += "</ul>";

            return html;
        }

        /// <summary>
        /// Expects eight "[/]" segments: branch id, customer id, name, phone, delivery address,
        /// total amount, due amount, and the grid of lines joined by "[|]". The discount and
        /// payment header amounts are fixed at 0, the transaction code at "90", the remark at "WEB
        /// Order" and the user id at 1.
        /// </summary>
        public string[] addWsOrder(string param)
        {
            string[] aparam = param.Split(new[] { "[/]" }, StringSplitOptions.None);

            string branchId = aparam[0];
            string customerId = aparam[1];
            string customerName = aparam[2];
            string customerPhone = aparam[3];
            string dliveryAddress = aparam[4];
            double totalAmount = Convert.ToDouble(aparam[5]);
            double dueAmt = Convert.ToDouble(aparam[6]);
            double discAmt = 0;
            double payAmt = 0;

            // Gen_TransNum supplies the number shared by every line of this order. InsTransaction
            // then calls UpdTransNum for the same "D" series before inserting.
            string trnum = cStockLib.Gen_TransNum("D");
            string trcode = "90";
            // The date comes from MyVariable.m_global_cur_date rather than the clock, while the
            // time comes from cSystemLib.gettime.
            string trandate = MyVariable.m_global_cur_date.ToString();
            string tranTime = cSystemLib.gettime();
                       

            string dataGrid = aparam[7];

            string[] aGrid = dataGrid.Split(new[] { "[|]" }, StringSplitOptions.None);

            string impId = branchId;
            string expId = customerId;


            string remark = "WEB Order";
            int userId = 1;

            // Arguments bind to InsTransaction by position, not by name. dueAmt lands in
            // _pay_cus_amt, so a positive due amount also creates the account entry. The branch
            // full name is looked up and passed as _expname.
            string result = InsTransaction(aGrid, trnum, trcode, trandate, tranTime,
                                            customerId, branchId, customerName, cSystemLib.GetInfofromId("fullname", "tblBranch", "id", branchId), totalAmount, dueAmt,
                                             discAmt, payAmt,
                                             remark, userId, dliveryAddress, impId);
            return new[] { "finishOrder", result };
        }


        /// <summary>
        /// Each grid line has eleven "[,]" fields: goods id, sizes, unit, qty, price, amount,
        /// qtych, disP, disM, payAmt and full name. One tblTransaction is built and inserted per
        /// line. All lines share the number, code, date and time, and Recnum holds the 1-based line
        /// position.
        /// </summary>
        private string InsTransaction(string[] goodsData, string _trnum, string _trcode, string _tran_date, string _tran_time,
                                    string _impid, string _expid, 
                                    string _impname, string _expname, double _TotalAmt, 
                                    double _pay_cus_amt, double _begin_amt, double _end_amt,
                                    string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction _Object = null;
            int i = 0;

            cStockLib.UpdTransNum("D");

            #region Insert Data
            foreach (var gData in goodsData)
            {
                i++;
                string[] sgoodsData = gData.Split(new[] { "[,]" }, StringSplitOptions.None);

                string goodsId = sgoodsData[0];
                string sizes = sgoodsData[1];
                string piceunit = sgoodsData[2];
                double qty = Convert.ToDouble(sgoodsData[3]);
                double price = Convert.ToDouble(sgoodsData[4]);
                double amount = Convert.ToDouble(sgoodsData[5]);
                double qtych = Convert.ToDouble(sgoodsData[6]);
                double disP = Convert.ToDouble(sgoodsData[7]);
                double disM = Convert.ToDouble(sgoodsData[8]);
                double payAmt = Convert.ToDouble(sgoodsData[9]);

                string full_name = sgoodsData[10];

                _Object = new tblTransaction();

                _Object.Tran_date = _tran_date;
                _Object.Tran_time = _tran_time;
                _Object.Trans_num = _trnum;
                _Object.Goods_id = goodsId;
                _Object.Sizes = sizes;
                _Object.Piceunit = piceunit;
                _Object.Httt = "TM";
                _Object.Trans_code = _trcode;
                _Object.Tax_code = "DAT";
                _Object.Voucher = "";
                _Object.Invoice = "";

                _Object.Exp_id = _expid;
                _Object.Imp_id = _impid;
                _Object.Exp_name = _expname;
                _Object.Imp_name = _impname;

                _Object.Kit_qty = 0;
                _Object.Kit_id = "";
                _Object.Iskit = false;

                _Object.Qty = qty;
                _Object.Piceunit_name = "";
                _Object.Packqty = 0;
                _Object.Reqty = 0;
                _Object.Packunit = "";
                _Object.Packunit_name = "";
                // The cost price comes from averimppr for the _expid party and the goods, and
                // Imppricech copies it.
                _Object.Impprice = BOtblStockInfo.averimppr(_expid, goodsId);
                _Object.Imppricech = _Object.Impprice;
                _Object.Expprice = price;
                _Object.Exppricech = amount / qtych;
                _Object.Amount = amount;

                _Object.Dis_percent = disP;
                _Object.Dis_amt = disM;
                _Object.Pay_amt = payAmt;

                _Object.Disqty_amt = 0;
                _Object.Discus_amt = 0;
                _Object.Disqty_percent = 0;
                _Object.Discus_percent = 0;

                _Object.Vat_amt = 0;
                _Object.Vat_percent = 0;

                _Object.Surplus = 0;
                _Object.Remark = _remark;
                _Object.Status = true;
                _Object.User_id = _user_id;
                _Object.User_name = _user_name;
                _Object.Station_id = 0;
                _Object.Station_name = "WEB";
                _Object.Fullname = full_name;
                _Object.Phone = "";
                _Object.Recnum = i.ToString();
                _Object.Incus_amt = _pay_cus_amt;
                // The header amounts repeat on every line: Debit is the total, Credit and Incus
                // are the paid amount, and Outcus is the remainder. Example: total 500000 and paid
                // 200000 give Debit 500000, Credit 200000 and Outcus 300000.
                _Object.Outcus_amt = _TotalAmt - _pay_cus_amt;
                _Object.Debit_amt = _TotalAmt;
                _Object.Credit_amt = _pay_cus_amt;
                _Object.End_amt = _end_amt;
                _Object.Begin_amt = _begin_amt;

                _Object.Free = 0;
                _Object.Branch_id = _branch_id;
                _Object.Timeout = "";
                _Object.Table_id = "";
                _Object.Incl_dis = true;
                _Object.Incl_vat = true;
                _Object.Ck_afvat = true;
                _Object.Qtych = qtych;
                // The Exppricech value that is kept comes from DivisionPr over the sale price,
                // qtych and qty.
                _Object.Exppricech = MyConvert.DivisionPr(_Object.Expprice, qtych, _Object.Qty);
                // Surplus is the line's paid amount minus the cost of qtych units; pay 120000,
                // cost 10000 and qtych 10 give 20000.
                _Object.Surplus = (_Object.Pay_amt) - (_Object.Impprice * qtych);

                var bl = BOtblTransaction.Insert(_Object);
                // A failed insert returns an error message at once: later lines are not attempted
                // and no account entry is written.
                if (!bl)
                {
                    return "Lỗi ,không tạo được Phiếu cho mã hàng : " + _Object.Goods_id + ", Phiếu tự động hủy Bạn hãy nhập lại";
                }
            }
            // The account entry is written only when the paid amount is above zero. Success
            // returns an empty string.
            if (_pay_cus_amt > 0 ) //Nếu trả tiền
                InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _TotalAmt, _pay_cus_amt, "Đặt hàng online", _user_id, _user_name, _branch_id, _expname);
            return "";
            #endregion
        }


        /// <summary>
        /// Copies header values into one tblAccTrans. The transaction number also fills Stk_trannum
        /// and Voucher, Amount holds the total and Paycus_amt the paid part, and the branch id and
        /// name fill the Corracc fields. Returns whatever BOtblAccTrans.UpdFormSaleOrder returns.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
                                  string _impid, string _expid,
                                  double _TotalAmt,
                                  double _pay_cus_amt,
                                  string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans _Object = new tblAccTrans();


            _Object.Trans_num = _trnum;
            _Object.Stk_trannum = _trnum;
            _Object.Tran_date = _tran_date;
            _Object.Trans_code = _trcode;
            _Object.Tran_time = _tran_time;
            _Object.Iscredit = 0;
            _Object.Voucher = _trnum;
            _Object.Id = _impid;
            _Object.Store_id = _expid;
            _Object.Corracc_id = _branch_id;
            _Object.Corracc_name = _branch_name;
            _Object.Amount = _TotalAmt;
            _Object.Forex_id = "";
            _Object.Exchange_rate = 0;
            _Object.Fullname = "";
            _Object.Cs_idnumber = "";
            _Object.Address = "";
            _Object.Phone = "";
            _Object.Remark = _remark;
            _Object.User_id = _user_id;
            _Object.User_name = _user_name;
            _Object.Paycus_amt = _pay_cus_amt;
            _Object.Branch_id = _branch_id;
            _Object.Status = true;
            _Object.Khoan_id = "";
            _Object.Khoan_name = "";

            return BOtblAccTrans.UpdFormSaleOrder(_Object);
        }

        /// <summary>
        /// Every ' becomes '' so the value fits a quoted SQL literal; null stays null.
        /// </summary>
        private static string sqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Encodes text for element content and for both double- and single-quoted attribute
        /// values.
        /// </summary>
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
