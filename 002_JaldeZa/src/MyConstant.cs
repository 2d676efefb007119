/*
 * Shared string constants for UI text, record codes and SQL fragments, grouped in nested classes,
 * plus two nested classes whose static fields hold state. The codes are strings, so leading zeros
 * survive and values compare as text. The same code value appears under several names, so a code
 * only has meaning together with the class it came from.
 */
using DevExpress.XtraEditors;

namespace JaldeZa {
    public class MyConstant {
        /// <summary>
        /// A fixed grid prompt. It tells the user to click the yellow cell, then either scan a
        /// barcode or type to search by goods name, with Ctrl+Space to search for any character in
        /// the name, and then press Enter.
        /// </summary>
        public const string emplyGrid = "Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ";
        public class ChaNum {
            /// <summary>
            /// Single-letter codes, unlike the two-digit codes of the other classes.
            /// </summary>
            public const string stock = "A";
            public const string INOUt = "T";
            public const string MORE = "M";
            public const string START = "Q";
        }
        public class APP {
            public const string NameApp = "MellaVex";
        }
        /// <summary>
        /// The same two characters are the defaults of MyVariable.m_cha_size_color and
        /// m_cha_barcode.
        /// </summary>
        public const string char_goods = "/";
        public const string char_fullname = "|";

        public class SoftWare {
            public const string POS = "JaldeZa";
            public const string MARKET = "LorvevikMarket";
            public const string FASHION = "LorvevikFashion";
            public const string PHAR = "LorvevikPharmacy";
            public const string CAFE = "LorvevikCafe";
            public const string Stock = "LorvevikStock";
        }

     
        /// <summary>
        /// SALE and IMP share the value "01", so a stored "01" alone does not tell which of the two
        /// was meant.
        /// </summary>
        public class BARCODE {
            public const string SALE = "01";
            public const string WARRANTY = "02";
            public const string IMP = "01";
        }
       
       
        /// <summary>
        /// Two-digit text codes; comparing them as numbers would lose the leading zero.
        /// </summary>
        public class HIS {
            public const string DANGNHAP = "01";
            public const string HANGHOA = "05";
            public const string KHOHANG = "02";
            public const string BANHang = "03";
            public const string CONGNO = "04";
        }

        public class MESSAGE {
            /// <summary>
            /// An instance method, unlike IsExists, so it needs a MESSAGE object. It inserts
            /// _btnDel into a prompt telling the user to select the row in the grid below and press
            /// F8 to delete.
            /// </summary>
            public string PreMesDel(string _btnDel) {
                return "Chọn dòng trên lưới phía dưới cần " + _btnDel + " sau đó [F8 - Xóa]";
            }

            /// <summary>
            /// Shows _msg followed by a notice that it is already registered, then moves focus back
            /// to _txt so the user can correct the value.
            /// </summary>
            public static void IsExists(string _msg, TextEdit _txt) {
                DevExpress.XtraEditors.XtraMessageBox.Show(_msg + " đã được đăng ký");
                _txt.Focus();
            }
        }

        /// <summary>
        /// Most codes have a _TEXT label matched by name. START_ACC_TEXT serves all three START_ACC
        /// codes, each GIAM_TRU_TIEN code is paired with a GIAM_TRU_..._TEXT label without TIEN,
        /// and XUAT_CHUYEN_QUY has no label.
        /// </summary>
        public class CSACCOUNT {
            public const string PHIEU_CHI = "21";
            public const string PHIEU_THU = "23";
            public const string MORE_QUY_FRM = "10";
            public const string MORE_QUY_TO = "01";
            public const string XUAT_CHUYEN_QUY = "25";
            public const string NHAP_NCC = "60";
            public const string GIAM_TRU_TIEN_NCC = "62";
            public const string XUAT_TRA_NCC = "69";
            public const string CHI_TIEN_NCC = "61";
            public const string THU_TIEN_NCC = "63";
            public const string XUAT_BAN_LE = "80";
            public const string THU_TIEN_LE = "83";
            public const string GIAM_TRU_TIEN_LE = "82";
            public const string THU_DAT_HANG_LE = "85";
            public const string THU_DAT_HANG_BUON = "75";
            public const string HANG_LE_TRA_LAI = "89";
            public const string CHI_TIEN_LE = "81";
            public const string XUAT_BAN_BUON = "70";
            public const string GIAM_TRU_TIEN_BUON = "72";
            public const string HANG_BUON_TRA_LAI = "79";
            public const string THU_TIEN_BUON = "73";
            public const string CHI_TIEN_BUON = "71";
            public const string START_CASH = "11";
            public const string START_ACC_POS = "12";
            public const string START_ACC_POS_WS = "13";
            public const string START_ACC_NCC = "14";

            public const string START_ACC_TEXT = "Nợ đầu kỳ";
            public const string START_CASH_TEXT = "Số dư đầu kỳ";
            public const string NHAP_NCC_TEXT = "Nhập hàng NCC";
            public const string XUAT_TRA_NCC_TEXT = "Xuất trả NCC";
            public const string CHI_TIEN_NCC_TEXT = "Trả nhà cung cấp";
            public const string THU_TIEN_NCC_TEXT = "Thu nhà cung cấp";
            public const string THU_DAT_HANG_LE_TEXT = "Thu tiền đặt hàng lẻ";
            public const string THU_DAT_HANG_BUON_TEXT = "Thu tiền đặt hàng sỉ";
            public const string GIAM_TRU_NCC_TEXT = "Giảm trừ tiền nhà cung cấp";
            public const string XUAT_BAN_LE_TEXT = "Xuất bán lẻ";
            public const string HANG_LE_TRA_LAI_TEXT = "Hàng lẻ trả lại";
            public const string THU_TIEN_LE_TEXT = "Thu của khách";
            public const string CHI_TIEN_LE_TEXT = "Trả khách lẻ";
            public const string GIAM_TRU_LE_TEXT = "Giảm trừ công nợ lẻ";
            public const string XUAT_BAN_BUON_TEXT = "Xuất bán sỉ";
            public const string HANG_BUON_TRA_LAI_TEXT = "Hàng sỉ trả lại";
            public const string THU_TIEN_BUON_TEXT = "Thu tiền sỉ";
            public const string CHI_TIEN_BUON_TEXT = "Trả khách sỉ";
            public const string GIAM_TRU_BUON_TEXT = "Giảm trừ công nợ buôn";

            public const string PHIEU_CHI_TEXT = "Phiếu chi";
            public const string PHIEU_THU_TEXT = "Phiếu thu";
            public const string MORE_QUY_FRM_TEXT = "Chuyển quỹ nội bộ";
            public const string MORE_QUY_TO_TEXT = "Nhập quỹ nội bộ";
        }

        public class BUTTON {
            /// <summary>
            /// The ampersand marks the next letter as the Alt access key when the text is shown on
            /// a button, and it is not displayed itself.
            /// </summary>
            public const string XOA = "&Xóa";
            public const string XOACONTEXT = "Xóa mã số này";
            public const string PHUCHOI = "&Phục hồi";
            public const string PHUCHOICONTEXT = "Phục hồi mã số này";

            /// <summary>
            /// Prompt for the grid group panel: hold the left mouse button on the column to group
            /// by and drag it here.
            /// </summary>
            public const string GROUPTEXT = "Xem dữ liệu theo nhóm: Giữ chuột trái tại vị trí cột cần nhóm và kéo vào vị trí này";
        }
        public class STORE {
            /// <summary>
            /// Holds two codes joined with inner quotes, so wrapping it in quotes inside an SQL IN
            /// list yields two literals: "IN ('" + KHOQUAY + "')" becomes IN ('01','02').
            /// </summary>
            public const string KHOQUAY = "01','02";
            /// <summary>
            /// QUAY, STOREINMAIN and REPOS all equal "01", and NCC equals STOREOUT.
            /// </summary>
            public const string QUAY = "01";
            public const string NCC = "05";
            public const string CUS_WS = "08";
            public const string CUS = "09";
            public const string STOREOUT = "05";
            public const string STOREINMAIN = "01";
            public const string STOREINQUAY = "02";
            /// <summary>
            /// IMP and EXP here are "13" and "11", while TRANCODE.STOCKINPUT is "11" and
            /// STOCKOUTPUT is "13", so values from the two classes cannot be matched by name.
            /// </summary>
            public const string IMP = "13";
            public const string EXP = "11";
            public const string MORE = "10";
            public const string IMP_BAL = "53";
            public const string EXP_BAL = "51";
            /// <summary>
            /// An unquoted comma list of the IMP, MORE, EXP, IMP_BAL and EXP_BAL values, usable
            /// only where the list goes in without quotes.
            /// </summary>
            public const string IMP_EXP = "13,10,11,53,51";
            public const string POS = "00";
            public const string REPOS = "01";
            public const string POSWS = "12";
            public const string REPOSWS = "14";
            public const string ORDER_WS = "90";
            public const string IMP_TEXT = "Nhập hàng từ nhà cung cấp";
            public const string EXP_TEXT = "Xuất trả nhà cung cấp";
            public const string IMP_BAL_TEXT = "Nhập hàng cân đối";
            public const string EXP_BAL_TEXT = "Xuất hàng cân đối";
            public const string MORE_TEXT = "Xuất chuyển nội bộ";

           
        }
        #region MyRegion
        public class Price {
            public const string Description_Buy = "Giá nhập";
            public const string Description_Sell = "Giá Xuất";
            public const string TypePrice_imp = "01";
            public const string TypePrice_exp = "02";
            /// <summary>
            /// Literal uppercase tokens, held as text like the codes above.
            /// </summary>
            public const string InputAuto = "AUTO";
            public const string InputFix = "FIX";
        }
        #endregion
        public class TRANCODE {
            public const string STOCKINPUT = "11";
            public const string STOCKOUTPUT = "13";
            public const string STOCKMORE = "10";
            public const string POSTSALE = "00";
            public const string GOODSRETURN = "01";
            public const string CORRECTINPUT = "53";
            /// <summary>
            /// CORRECTINPUT equals STORE.IMP_BAL ("53"), but CORRECTOUTPUT is "50" while
            /// STORE.EXP_BAL is "51".
            /// </summary>
            public const string CORRECTOUTPUT = "50";
        }
        public class EMPLOYEES {
            public const string THUNGAN = "TN";
            public const string BANHANG = "BH";

        }

        /// <summary>
        /// Static fields form one customer record shared by the whole process. Each field starts as
        /// null, and setting one does not clear the others, so a new customer needs every field
        /// written.
        /// </summary>
        public class cCustomer {
            public static string m_custid;
            public static string m_firstname;
            public static string m_lastname;
            public static string m_fullname;
            public static string m_city;
            public static string m_district;
            public static string m_personid;
            public static string m_staffname;
            public static string m_transnum;
            public static string m_address;
            public static string m_phone;
            public static string m_cmnd;
        }
        public class Active {
            /// <summary>
            /// These are static fields rather than constants, so any code can reassign them; each
            /// value equals its own field name.
            /// </summary>
            public static string CHO_DUYET = "CHO_DUYET";
            public static string DA_DUYET = "DA_DUYET";
            public static string DAT_HANG = "DAT_HANG";
            public static string HOAN_THANH = "HOAN_THANH";
        }

    }
}
