/*
 * Turns a table of sale lines into an e-invoice draft JSON and posts it over HTTP. SendThue takes
 * Table1 from the DataSet and has createInvoiceJsonVT4 build the request body. It then posts the
 * body with Basic authentication to the createOrUpdateInvoiceDraft endpoint under the
 * EINVOICESERVER address. The JSON is assembled from fixed text, with string values escaped by
 * JsonConvert.ToString and amounts rounded with Math.Round. Division is a separate helper that
 * returns 0 instead of dividing by zero.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;

namespace JaldeZa
{
    public class MyConnectAPI
    {
        /// <summary>
        /// Returns _frm / _to, but gives 0 whenever either operand is 0. For example, 10 and 4 give
        /// 2.5, while 5 and 0 give 0 rather than infinity.
        /// </summary>
        public static double Division(double _frm, double _to)
        {
            try
            {
                if (_frm == 0 || _to == 0)
                {
                    return 0;
                }
                return (_frm / _to);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Posts one draft invoice built from all rows of Table1, with the customer fields forming
        /// the buyer section. _Username is both the last URL segment and the user part of the
        /// credentials. Errors are shown as "NOK " plus the message and are not rethrown; this
        /// includes HTTP error statuses, which GetResponse raises as WebException. The method
        /// returns normally either way.
        /// </summary>
        public static void SendThue(DataSet dataSet1, string _cusid, string cus_name, string _cusphone, string _cusaddress, string cus_cccd, string _Username, string _pass, string _mau, string _loai)
        {
            DataTable dt = dataSet1.Tables["Table1"];

            string strJSON = "";


            strJSON = createInvoiceJsonVT4(dt, _cusid, cus_name, _cusphone, _cusaddress, cus_cccd, _mau, _loai);


            // Lay time UTC
            string strEpocJSFE = (Convert.ToInt64(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds)).ToString();
            long utcTime = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

            try
            {
                // The base address comes from EINVOICESERVER in the INI file, or the local default
                // when that setting is missing or empty. The user name is appended unchanged as
                // the final path segment.
                string Url = (cSystemLib.ReadIni("EINVOICESERVER") is string s && s.Length > 0 ? s : "http://127.0.0.1:8901") + "/services/einvoiceapplication/api/InvoiceAPI/InvoiceWS/createOrUpdateInvoiceDraft/" + _Username + "";
                string contentType = "application/json";

                WebRequest request = WebRequest.Create(Url);
                request.ContentType = contentType;
                request.Method = "POST";
                // The Basic header value is the base64 of "user:password" encoded as ISO-8859-1.
                // For example, "u:p" becomes "dTpw".
                string credentials = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(_Username + ":" + _pass));
                request.Headers.Add("Authorization", "Basic " + credentials);
                // The 30000 ms timeout applies to both GetRequestStream and GetResponse.
                request.Timeout = 30000;

                if (!string.IsNullOrEmpty(strJSON))
                {
                    using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                    {
                        string JSONPayload = strJSON;
                        writer.Write(JSONPayload);
                        writer.Flush();
                        writer.Close();
                    }

                }
                WebResponse response = request.GetResponse();
                string finalResponse = string.Empty;
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    finalResponse = sr.ReadToEnd();
                }
            }
            catch (Exception Ex)
            {
                System.Windows.MessageBox.Show("NOK " + Ex.Message);
            }
        }

        /// <summary>
        /// Returns a complete JSON document with fixed general, seller and payment sections, a
        /// buyer section, one itemInfo entry per row, and totals summed over the whole table. Each
        /// call gets a new transactionUuid from Guid.NewGuid.
        /// </summary>
        public static string createInvoiceJsonVT4(DataTable _hdds, string _cusid, string cus_name, string _cusphone, string _cusaddress, string cus_cccd, string _temp, string _loai)
        {
            int j = 0;
            double _thue = (MyConvert.CVDouble(_hdds.Compute("sum(pay_amt)", ""))) * 8 / 100;
            double _tongthue = MyConvert.CVDouble(_hdds.Compute("sum(pay_amt)", ""));

            string sotientinh = Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(expprice)", "")) * 8 / 100).ToString();
            string chutinh = sotientinh.Substring(sotientinh.Length - 1);
            double tinh = 0;

            if (MyConvert.CVDouble(chutinh) % 2 == 0)
            {
                tinh = Math.Round((MyConvert.CVDouble(((sotientinh))) / 1000), 3);
            }
            else
            {
                if (MyConvert.CVDouble(chutinh) > 5)
                {
                    tinh = Math.Round((MyConvert.CVDouble(sotientinh) / 1000), 2);
                }
                else
                {
                    tinh = Math.Round((MyConvert.CVDouble(sotientinh) / 1000), 3);
                }
            }

            double thue = Math.Round((tinh) * 1000);
            string _sua = "},";
            string _sua2 = "}";
            string cuspone = "";
            string cuscust = "Người mua không lấy hóa đơn";
            string _KH = "";
            string _cccd = "";
            string _kt = "";
            // With an empty _cusid the buyer keeps the fixed name "buyer does not take an
            // invoice", blank contact fields and an empty buyerIdType. Otherwise name, phone,
            // address and ID number are filled in and buyerIdType becomes "1".
            if (!string.IsNullOrEmpty(_cusid))
            {
                cuspone = _cusphone;
                cuscust = cus_name;
                _KH = _cusaddress;
                _cccd = cus_cccd;
                _kt = "1";
            }
            // JsonConvert.ToString adds the surrounding quotes and escapes each value. _kt is
            // inserted raw, but it only ever holds "" or "1".
            string strJSON = @"{
               ""generalInvoiceInfo"": {
                  ""invoiceType"": ""2"",
                  ""templateCode"": " + JsonConvert.ToString(_temp) + @",
                  ""invoiceSeries"": " + JsonConvert.ToString(_loai) + @",
                  ""currencyCode"": ""VND"",                 
                  ""adjustmentType"": ""1"",
                  ""paymentStatus"": true,
                  ""paymentType"": ""CK"",
                  ""paymentTypeName"": ""CK"",
                  ""cusGetInvoiceRight"": true,
                  ""exchangeRate"": ""1"",
                  ""validation"": ""0"",
                  ""transactionUuid"":""" + Guid.NewGuid() + @"""
               },
               ""buyerInfo"": {
                  ""buyerCode"": """",
                  ""buyerName"": " + JsonConvert.ToString(cuscust) + @",
                  ""buyerLegalName"": """",
                  ""buyerTaxCode"": """",
                  ""buyerAddressLine"": " + JsonConvert.ToString(_KH) + @",
                  ""buyerPostalCode"": """",
                  ""buyerDistrictName"": """",
                  ""buyerCityName"": """",
                  ""buyerCountryCode"": """",
                  ""buyerPhoneNumber"": " + JsonConvert.ToString(cuspone) + @",
                  ""buyerFaxNumber"": """",
                  ""buyerEmail"": """",
                  ""buyerBankName"": """",
                  ""buyerBankAccount"": """",
                  ""buyerIdNo"": " + JsonConvert.ToString(_cccd) + @",
                  ""buyerIdType"": """ + _kt + @""",                  
                  ""buyerBirthDay"": """",
                  ""buyerNotGetInvoice"": ""1""
               },
               ""sellerInfo"": {
                  ""sellerCode"": """",
                  ""sellerLegalName"": """",
                  ""sellerTaxCode"": """",
                  ""sellerAddressLine"": """",
                  ""sellerPhoneNumber"": """",
                  ""sellerEmail"": """",
                  ""sellerBankName"": """",
                  ""sellerBankAccount"": """"
               },
               ""extAttribute"": [],
               ""payments"": [
                  {
                     ""paymentMethodName"": ""TM/CK""
                  }
               ],
               ""deliveryInfo"": {},
            
            
               ""itemInfo"": [ ";

            // Each row becomes an item numbered from 1. itemName joins full_name and goods_id with
            // no separator. Prices and amounts use Math.Round's default round-half-to-even rule,
            // so 10500.5 gives 10500. quantity is the text form of qty, taxPercentage is fixed at
            // -2, and tax amounts are 0. Every entry ends with "},".
            foreach (DataRow dr in _hdds.Rows)
            {
                j++;
                strJSON += @"{""lineNumber"" :" + j + ",\"itemCode\" :" + JsonConvert.ToString(MyConvert.CVString(dr["goods_id"])) + ",\"itemName\" :" + JsonConvert.ToString(MyConvert.CVString(dr["full_name"]) + "" + MyConvert.CVString(dr["goods_id"])) + ",\"unitName\" :" + JsonConvert.ToString(MyConvert.CVString(dr["piceunit_name"])) + ",\"unitPrice\":" + Math.Round(MyConvert.CVDouble(dr["expprice"])).ToString() + " ,\"quantity\":" + MyConvert.CVString(dr["qty"]) + ",\"itemTotalAmountWithoutTax\":" + Math.Round(MyConvert.CVDouble(dr["amount"])).ToString() + ",\"itemTotalAmountWithTax\": " + 0 + ",\"itemTotalAmountAfterDiscount\":" + Math.Round(MyConvert.CVDouble(dr["pay_amt"])).ToString() + ",\"taxPercentage\": " + -2 + ",\"taxAmount\": " + 0 + ",\"discount\": " + Math.Round(MyConvert.CVDouble(dr["dis_percent"])).ToString() + ",\"itemDiscount\": " + Math.Round(MyConvert.CVDouble(dr["dis_amt"])).ToString() + ",\"itemNote\": " + 0 + ",\"batchNo\": " + 0 + ",\"expDate\": " + 0 + "" + _sua + "";
            }
            // Drops the last character, which is the comma after the last item. With no rows it
            // removes the space after "[", leaving "[]," and the JSON stays valid.
            strJSON = strJSON.Substring(0, strJSON.Length - 1);
            strJSON = strJSON + "],";
            // Totals use DataTable.Compute over the whole table and are rounded once, so they can
            // differ from the sum of the rounded line values. For example, two lines of 1.4 round
            // to 1 each, but their total of 2.8 rounds to 3. The total tax is 0, with a single 0%
            // breakdown over sum(amount), and invoiceFile always carries the same constant content
            // with fileType "1".
            string subcontract = @"
               ""discountItemInfo"": [],
               ""summarizeInfo"": {
                  ""sumOfTotalLineAmountWithoutTax"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(amount)", ""))) + @",
                  ""totalAmountWithoutTax"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(amount)", ""))) + @",
                  ""totalTaxAmount"": 0,
                  ""totalAmountWithTax"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(pay_amt)", ""))) + @",
                  ""totalAmountAfterDiscount"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(pay_amt)", ""))) + @",
                  ""totalAmountWithTaxInWords"": """",
                  ""discountAmount"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(dis_amt)", ""))) + @"
               },
               ""taxBreakdowns"": [
                  {
                      ""taxPercentage"": 0,
                     ""taxableAmount"": " + Math.Round(MyConvert.CVDouble(_hdds.Compute("sum(amount)", ""))) + @",
                     ""taxAmount"": 0
                  }
               ],
               ""metadata"": [],
               ""customFields"": [],
               ""meterReading"": [],
               ""invoiceFile"": {
                        ""fileContent"": ""RmlsZSBi4bqjbmcga8OqIMSRxrDhu6NjIGFkZCBsw6puIHThuqFpIHBo4bqnbiBs4bqtcCBow7NhIMSRxqFu"",
                        ""fileType"": ""1""
                      }
            }";

            strJSON = strJSON + subcontract;
            return strJSON;
        }
    }
}
