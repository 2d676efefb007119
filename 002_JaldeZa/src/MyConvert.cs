/*
 * Conversion and formatting helpers that turn database or UI values into numbers, booleans, dates
 * and text. Most of them catch conversion errors and fall back to a default (0, false, "" or
 * today's date) instead of throwing. CVDateTime and CVEngDate also show a message box when they
 * fall back. ReadMoney, with ReadGroup3, spells an integer amount out in Vietnamese words.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Globalization;
using DevExpress.XtraEditors;

namespace JaldeZa {
    public class MyConvert {

        /// <summary>
        /// Returns 0 whenever either operand is 0, so dividing by zero gives 0 rather than infinity
        /// or NaN; 10 and 4 give 2.5.
        /// </summary>
        public static double Division(double _frm, double _to) {
            try {
                if (_frm == 0 || _to == 0)
                    return 0;
                else
                    return _frm / _to;
            }
            catch {
                return 0;
            }
        }
        /// <summary>
        /// Scales a price for _qtych units to _qty units: price 120 for 12 units with qty 3 gives
        /// 120 * 3 / 12 = 30. Equal quantities return the price unchanged, and a zero price or a
        /// zero _qtych gives 0.
        /// </summary>
        public static double DivisionPr(double _price, double _qtych, double _qty) {
            try {
                if (_price == 0 || _qtych == 0)
                    return 0;
                else if (_qtych == _qty)
                    return _price;
                else
                    return (_price * _qty) / _qtych;
            }
            catch {
                return 0;
            }
        }
        public static string CVDateString(object input) {
            try {
                //cat bo gio
                if (string.IsNullOrEmpty(input.ToString())) { return ""; }
                string _date = input.ToString().Trim();
               
                // Keeps everything up to four characters past the last '/', which drops a time
                // part. For text shaped "MM/dd/yyyy HH:mm:ss" the last '/' is at index 5, so the
                // first 10 characters remain. Fewer than four characters after it make Substring
                // throw, and the catch returns the text unchanged; a null input also ends in the
                // catch, where Convert.ToString gives "".
                _date = _date.Substring(0, _date.LastIndexOf("/") + 5).Trim();
                return _date;
            }
            catch (Exception) {
                return Convert.ToString(input);
            }

        }
        public static DateTime CVDateTime(object MMddyyyy) {
            // Null or empty input gives today's date at midnight, obtained by parsing the short
            // date string of now.
            if (MMddyyyy == null) { return DateTime.Parse(DateTime.Now.ToShortDateString()); }
            CultureInfo cultu = CultureInfo.InvariantCulture;
            try {
                //cat bo gio
                if (string.IsNullOrEmpty(MMddyyyy.ToString())) { return DateTime.Parse(DateTime.Now.ToShortDateString()); }
                string _date = MMddyyyy.ToString().Trim();
               
                // Same cut as CVDateString; the result is then parsed with the current culture, so
                // the order of day and month follows the machine settings.
                _date = _date.Substring(0, _date.LastIndexOf("/") + 5).Trim();

                return DateTime.Parse(_date);
            }
            catch (Exception) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tham số định dạng phải là MM/dd/yyyy");
                return DateTime.Parse(DateTime.Now.ToShortDateString());
            }
        }
        /// <summary>
        /// The first 10 characters must be exactly MM/dd/yyyy with leading zeros. The final Parse
        /// uses the invariant culture, so the result does not depend on the machine culture.
        /// </summary>
        public static DateTime CVEngDate(object ddmmyyyy) {
            CultureInfo cultu = CultureInfo.InvariantCulture;
            try {
                // Input shorter than 10 characters, or a null input, throws here and ends in the
                // catch with the message box and today's date.
                ddmmyyyy = ddmmyyyy.ToString().Substring(0, 10).Trim();
                if (string.IsNullOrEmpty(ddmmyyyy.ToString())) { return DateTime.Parse(DateTime.Now.ToShortDateString()); }
                DateTime dateOut = DateTime.ParseExact(ddmmyyyy.ToString(), "MM/dd/yyyy", cultu);
                return DateTime.Parse(dateOut.ToString("MM/dd/yyyy", cultu), cultu);
            }
            catch (Exception) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Định dạng máy tính phải là Tháng/ngày/Năm");
                return DateTime.Parse(DateTime.Now.ToShortDateString());
            }
        }
        public static string CVVietDate(DateTime Input) {
            try {
                if (string.IsNullOrEmpty(Input.ToString())) {
                    return DateTime.Now.ToString("dd/MM/yyyy");
                }
                // In the custom format '/' stands for the current culture's date separator, so it
                // need not print as a slash.
                return string.Format("{0:dd/MM/yyyy}", Input);
            }
            catch {
                return DateTime.Now.ToString("dd/MM/yyyy");
            }
        }
        public static bool CVBoolean(object Input) {
            if (Input == null)
                return false;
            try {
                if (string.IsNullOrEmpty(Input.ToString())) {
                    return false;
                }
                // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text
                // "True"/"False" in any case; other text, such as "1", throws and the catch
                // returns false.
                return Convert.ToBoolean(Input);
            }
            catch {
                return false;
            }
        }
        public static string CVVietDate(string Input) {
            try {
                if (Input == null) {
                    return DateTime.Now.ToString("dd/MM/yyyy");
                }
                // Unlike the DateTime overload, text that cannot be parsed gives "" while null
                // gives today's date.
                return Convert.ToDateTime(Input).ToString("dd/MM/yyyy");
            }
            catch {
                return "";
            }
        }

        public static double CVDouble(object Input) {
            bool isNumber = false, isCharacter = false;
            if (Input == null) {
                return 0;
            }
            string str = Input.ToString();
            // Any letter in the text makes the result 0, so "12.5" gives 12.5 but "1e5" gives 0,
            // and so does a boxed double whose text is "1E+20"; text with no digit at all also
            // gives 0.
            for (int i = 0; i < str.Length; i++) {
                char c = str[i];
                if (Char.IsDigit(c)) isNumber = true;
                else if (Char.IsLetter(c)) isCharacter = true;
            }
            try {
                if (isNumber && isCharacter)
                    return 0;
                else if (isNumber)
                    return Convert.ToDouble(Input);
                else if (isCharacter)
                    return 0;
                else
                    return 0;
            }

            catch {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same digit and letter scan as CVDouble, returning a Vietnamese description of
        /// one of four cases: both letters and digits, digits only, letters only, or neither.
        /// </summary>
        private static string CheckStringType(string str) {
            bool isNumber = false, isCharacter = false;
            string mystr = str;
            for (int i = 0; i < mystr.Length; i++) {
                Char c = mystr[i];

                if (Char.IsDigit(c)) isNumber = true;

                else if (Char.IsLetter(c)) isCharacter = true;
            }
            if (isNumber && isCharacter)

                return "Chuỗi chứa cả chữ cái và số";

            else if (isNumber)

                return "Chuỗi chỉ chứa số";

            else if (isCharacter)

                return "Chuỗi chỉ chứa chữ cái";

            else

                return "Chuỗi không chứa chữ cái hoặc số";

        }
        public static int CVInt32(object Input) {
            try {
                // A null input throws at ToString and the catch returns 0.
                if (string.IsNullOrEmpty(Input.ToString().Trim())) {
                    return 0;
                }
                // Text with a fraction, such as "12.5", throws and yields 0, while a boxed double
                // 12.5 is rounded to the nearest even integer, 12.
                return Convert.ToInt32(Input);
            }
            catch {
                return 0;
            }
        }
        public static decimal CVDecimal(object Input) {
            try {
                if (string.IsNullOrEmpty(Input.ToString())) {
                    return 0;
                }
                // Same fallback pattern as CVInt32; text is parsed with the current culture.
                return Convert.ToDecimal(Input);
            }
            catch {
                return 0;
            }
        }
        public static byte[] CVbyte(object Input) {
            // Empty text gives the bytes of "0". ASCII encoding turns each non-ASCII character
            // into '?', and a null input throws because nothing catches here.
            if (string.IsNullOrEmpty(Input.ToString())) {
                return System.Text.Encoding.ASCII.GetBytes("0");
            }
            return System.Text.Encoding.ASCII.GetBytes(Input.ToString());
        }

        public static string CVString(byte[] Input) {
            if (Input == null) {
                return "";
            }
            return System.Text.Encoding.ASCII.GetString(Input);
        }
        public static string CVString(object Input) {
            try {
                // An argument typed as byte[] binds to the overload above instead; here DBNull and
                // null both end as "", and other values are trimmed.
                if (string.IsNullOrEmpty(Input.ToString())) {
                    return string.Empty;
                }
                return Input.ToString().Trim();
            }
            catch {
                return "";
            }
        }


        #region MyRegion
        //ham doc tien
        //doc so dang chu
        private static string ReadGroup3(string G3) {
            // Expects exactly three digit characters, one group of a padded amount. Example: "105"
            // gives " Một Trăm Lẻ Năm", "215" gives " Hai Trăm Một Mươi Lăm", and a leading zero
            // gives " Không Trăm ...", which ReadMoney cleans afterwards. Every word carries a
            // leading space so groups can be appended directly.
            string[] ChuSo = new string[10] { " Không", " Một", " Hai", " Ba", " Bốn", " Năm", " Sáu", " Bảy", " Tám", " Chín" };
            string Ketqua = "";
            if (G3 == "000")
                return "";
            Ketqua = ChuSo[int.Parse(G3[0].ToString())] + " Trăm";
            if (G3[1].ToString() == "0")
                if (G3[2].ToString() == "0")
                    return Ketqua;
                else {
                    Ketqua = Ketqua + " Lẻ" + ChuSo[int.Parse(G3[2].ToString())];
                    return Ketqua;
                }
            else {
                Ketqua = Ketqua + ChuSo[int.Parse(G3[1].ToString())] + " Mươi";
            }
            // A units digit of 5 after a nonzero tens digit is read "Lăm", and a units digit of 0
            // adds nothing.
            if (G3[2].ToString() == "5")
                Ketqua += " Lăm";
            else if (G3[2].ToString() != "0")
                Ketqua += ChuSo[int.Parse(G3[2].ToString())];
            return Ketqua;
        }

        public static string ReadMoney(string Money) {
            // Drops grouping commas and any minus sign, so the sign is not spoken; other
            // characters such as '.' reach int.Parse in ReadGroup3 and throw.
            Money = Money.Replace(",", "").Replace("-", "");
            if (Money == string.Empty | Money == "0") return "Không đồng chẵn";
            string Ketqua = "";

            // Left-pads to 12 digits so the four 3-digit groups sit at fixed offsets; text longer
            // than 12 digits keeps only its first 12.
            while (Money.Length < 12)
                Money = "0" + Money;
            string G1 = Money.Substring(0, 3);//Phần tỷ
            string G2 = Money.Substring(3, 3);//Phần triệu
            string G3 = Money.Substring(6, 3);//Phần ngàn
            string G4 = Money.Substring(9, 3);//Phần đơn vị
            if (G1 != "000") {
                Ketqua = ReadGroup3(G1);
                Ketqua += " Tỷ";
            }

            if (G2 != "000") {
                Ketqua += ReadGroup3(G2);
                Ketqua += " Triệu";
            }



            if (G3 != "000") {
                Ketqua += ReadGroup3(G3);
                Ketqua += " Ngàn";
            }
            // The units group is read even when it is "000", which ReadGroup3 turns into "".
            Ketqua += ReadGroup3(G4);

            // Example "1,500": padded to 000000001500, the groups "001" and "500" read " Không
            // Trăm Lẻ Một Ngàn Năm Trăm". The steps below remove the leading "Không Trăm" (10
            // characters) and then the leading "Lẻ", leaving "Một Ngàn Năm Trăm".
            Ketqua = Ketqua.Replace("Một Mươi", "Mười");
            Ketqua = Ketqua.Trim();
            if (Ketqua.IndexOf("Không Trăm") == 0)
                Ketqua = Ketqua.Remove(0, 10);
            Ketqua = Ketqua.Trim();
            if (Ketqua.IndexOf("Lẻ") == 0)
                Ketqua = Ketqua.Remove(0, 2);
            Ketqua = Ketqua.Trim();
            Ketqua = Ketqua.Replace("Mươi Một", "Mươi Mốt");
            Ketqua = Ketqua.Trim();
            // Capitalizes only the first character and lowercases the rest, giving "Một ngàn năm
            // trăm đồng chẵn" for the example above.
            return Ketqua.Substring(0, 1).ToUpper() + Ketqua.Substring(1).ToLower() + " đồng chẵn";

        }
        #endregion
        public static string convertMoney(string data) {
            try {
                if (string.IsNullOrEmpty(data)) {
                    data = "0";
                    return "0";
                }
                decimal cl_data = CVDecimal(data);
                // "n0" groups thousands and rounds to no decimals using the current culture, so in
                // a culture with comma grouping "1234567.6" prints "1,234,568"; text CVDecimal
                // cannot parse prints "0".
                return string.Format("{0:n0}", cl_data); ;
            }
            catch {
                return "0";
            }
        }

        public static string convertQty(string data) {
            try {
                if (string.IsNullOrEmpty(data)) {
                    data = "0";
                    return "0";
                }
                decimal cl_data = CVDecimal(data);               
                // Same as convertMoney but keeps two decimals, so "3" prints "3.00" in such a
                // culture.
                return string.Format("{0:n2}", cl_data); 
            }
            catch {
                return "0";
            }
        }
        
    }
}
