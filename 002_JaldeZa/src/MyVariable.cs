/*
 * Global settings held in static members for the whole process. BEVariable lists string keys whose
 * values are the names of MyVariable fields, and MyVariable holds the working values with their
 * defaults. BEtblSoftWare names the tblSoftware columns. BESoftConf holds the configuration that
 * BOtblSoftware.GetByIDSetParam loads from the active tblSoftware row. Any code can read or change
 * these members at any time, and the values last until the process ends.
 */
using System;
using System.Windows.Forms;

namespace JaldeZa {
    /// <summary>
    /// Each value is the exact name of a MyVariable field, held as text; the constant names equal
    /// their values except m_Gmail and m_Gmail_pass, whose values are lowercase.
    /// </summary>
    public class BEVariable {
        public const string m_disamt_one = "m_disamt_one";
        public const string m_disper_one = "m_disper_one";
        public const string m_disamt_all = "m_disamt_all";
        public const string m_disper_all = "m_disper_all";
        public const string m_file_backup = "m_file_backup";
        public const string m_nvbh = "m_nvbh";
        public const string m_point_amt = "m_point_amt";
        public const string m_mal_goods = "m_mal_goods";
        public const string m_user_rtprice = "m_user_rtprice";
        public const string m_resale = "m_resale";
        public const string m_sale_qty = "m_sale_qty";
        public const string m_SendEmail = "m_SendEmail";
        public const string m_resetdata = "m_resetdata";
        public const string m_Gmail = "m_gmail";
        public const string m_Gmail_pass = "m_gmail_pass";
        public const string m_start = "m_start";
        public const string m_cha_size_goods = "m_cha_size_goods";
        public const string m_cha_size_color = "m_cha_size_color";
        public const string m_cha_barcode = "m_cha_barcode";
        public const string m_posws_stock = "m_posws_stock";
        public const string m_ncc_stock = "m_ncc_stock";
        public const string m_pos_only_stock = "m_pos_only_stock";
        //neu khoa bao gia thi khoa chiet khau
        public const string m_discount = "m_discount";
        public const string m_per_dis_amt_one = "m_per_dis_amt_one";
        public const string m_per_dis_amt_all = "m_per_dis_amt_all";
    }
    #region MyRegion
    public class MyVariable {
        /// <summary>
        /// The four discount values start at 0, and each shares its name with a BEVariable key.
        /// </summary>
        public static double m_disamt_one = 0;
        public static double m_disper_one = 0;
        public static double m_disamt_all = 0;
        public static double m_disper_all = 0;
        /// <summary>
        /// Without an initializer these dates hold DateTime.MinValue until code sets them.
        /// </summary>
        public static DateTime m_frdate;
        public static DateTime m_todate;
        public static DateTime m_inday;
        public static string m_trcode = "";
        public static bool m_sale_qty = false;
        public static string m_title = "";
        public static string m_cond_report = "";
        public static string m_cond_report_sale = "";
        public static string m_cond_report_resale = "";
        public static string m_cond_report_branch_name = "";
        //neu khoa bao gia thi khoa chiet khau
        public static bool m_discount = true;
        public static bool m_SendEmail = true;
        public static bool m_resetdata = true;

        //cham cong
        public static bool m_countTrans = false;
        public static string m_gmail = "";
        public static string m_gmail_pass = "";
        public static bool m_qty_manual = false;
        public static bool m_unit_manual = false;
        /// <summary>
        /// Fields with no initializer start as null for strings and 0 for ints.
        /// </summary>
        public static string _EnCaption;
        public static string m_configname;
        public static string m_trnum;
        public static string m_softname;
        public static string m_csid;
        public static string m_branchID;
        public static int m_global_userID;
        public static int m_global_stationID;
        public static int m_userID;
        public static string m_goods_id;
        /// <summary>
        /// Computed once, when MyVariable is first used: a folder named backup beside the running
        /// executable.
        /// </summary>
        public static string m_file_backup = Application.StartupPath + "\\backup";
        public static int m_resale = 5;
        public static int m_avg = 0;
        public static bool m_globle_timeout_Default = true;
        public static bool m_globle_offline = true;
        public static bool m_globle_Datetime_aoto = false;
        public static bool m_globle_offline_of_online = false;
        //phan mem ban hang
        public static bool m_tachphieu = false;
        public static bool m_posws_stock = false;
        public static bool m_ncc_stock = false;
        public static bool m_pos_only_stock = false;
        public static bool m_lorvevik_size = false;
        public static bool m_lorvevik_mutilUnit = false;
        public static string m_lorvevik_Software = "";
        public static bool m_lorvevik_timeout = false;
        public static bool m_lorvevik_isTimeout_impexp = false;
        public static bool m_lorvevik_isCafe = false;
        public static bool m_lorvevik_isTraSua = false;
        public static bool m_lorvevik_isWsTem = false;
        public static bool m_lorvevik_isWs = false;
        public static string m_lorvevik_FormatNum = "0";
        public static string m_lorvevik_FormatOk = "2";
        public static bool m_lorvevik_service = false;
        public static bool m_lorvevik_DL = false;
        public static bool m_lorvevik_seri = false;
        public static double m_per_dis_amt_one = 0;
        public static double m_per_dis_amt_all = 0;

        public static double m_ck = 0;
        public static string m_purify;
        public static bool _license = false;
        public static bool m_point_amt = false;

        public static bool _isOK = false;

        public static string m_Bank;
        public static string m_waitdlg = "Xin chờ một chút ....";
        public static string m_global_branchID;
        public static string m_global_branchName;
        public static string m_global_username;
        public static bool m_globle_License = false;
        public static int m_mal_cus_char = 5;
        public static int m_mal_goods_char = 4;
        public static bool m_mal_goods = false;
        public static bool m_user_rtprice = false;
        public static bool m_logo = false;
        //hien thongtin NV ban hang
        public static bool m_nvbh = false;
        public static int m_status = 0;
        public static bool m_start = true;
        //Ngay hien hanh
        private static DateTime M_global_cur_date = DateTime.Now;
        /// <summary>
        /// A plain get and set without checks, so any assigned date becomes the current date for
        /// every later reader.
        /// </summary>
        public static DateTime m_global_cur_date {
            get { return M_global_cur_date; }
            set { M_global_cur_date = value; }
        }
        //ADMIN
        public static bool m_isAdministrator = false;
        public static bool m_isAdminBranch = false;
        public static bool m_global_isHide = false;
        //kế toán
        public static bool m_global_accting = false;
        public static bool m_global_BC_Online = false;
        public static string m_active;
        public static string m_gs_name;
        public static string _hdd;
        public static string _k;
        /// <summary>
        /// Separator defaults; "/" and "|" are also the values of MyConstant.char_goods and
        /// char_fullname.
        /// </summary>
        public static string m_cha_size_goods = "-";
        public static string m_cha_size_color = "/";
        public static string m_cha_barcode = "|";
    }
    #endregion
    /// <summary>
    /// Names the fifteen columns that the BOtblSoftware queries select from tblSoftware, as text
    /// for indexing a DataRow.
    /// </summary>
    class BEtblSoftWare {
        public const string id = "id";
        public const string fullname = "fullname";
        public const string software = "software";
        public const string isWeight = "isWeight";
        public const string istem = "istem";
        public const string isSize = "isSize";
        public const string deci = "deci";
        public const string isUnit = "isUnit";
        public const string isTimeout = "isTimeout";
        public const string isdeci = "isdeci";
        public const string isService = "isService";
        public const string isWs = "isWs";
        public const string isSeri = "isSeri";
        public const string active = "active";
        public const string status = "status";
    }
    /// <summary>
    /// Static configuration with built-in defaults that stay in effect until GetByIDSetParam finds
    /// an active row. It covers eleven of the table's columns and has no members for id, fullname,
    /// isSeri or status.
    /// </summary>
    class BESoftConf {
        private static string software = "TorvaRel";
        private static bool isWeight = false;
        private static bool istem = false;
        private static bool isSize = false;
        private static bool isdeci = false;
        private static bool isService = false;
        private static bool isTimeout = false;
        private static bool isUnit = false;
        private static bool active = false;
        private static bool isWs = false;
        /// <summary>
        /// GetByIDSetParam stores this column through CVInt32, so an empty or non-integer value
        /// also leaves 0 here.
        /// </summary>
        private static int deci = 0;
        /// <summary>
        /// Each property reads and writes its static field directly, with no checks.
        /// </summary>
        public static string Software {
            get { return BESoftConf.software; }
            set { BESoftConf.software = value; }
        }
        public static bool IsWeight {
            get { return BESoftConf.isWeight; }
            set { BESoftConf.isWeight = value; }
        }
        public static bool Istem {
            get { return BESoftConf.istem; }
            set { BESoftConf.istem = value; }
        }
        public static bool IsSize {
            get { return BESoftConf.isSize; }
            set { BESoftConf.isSize = value; }
        }
        public static bool Isdeci {
            get { return BESoftConf.isdeci; }
            set { BESoftConf.isdeci = value; }
        }
        public static bool IsService {
            get { return BESoftConf.isService; }
            set { BESoftConf.isService = value; }
        }
        public static bool IsTimeout {
            get { return BESoftConf.isTimeout; }
            set { BESoftConf.isTimeout = value; }
        }
        public static bool IsUnit {
            get { return BESoftConf.isUnit; }
            set { BESoftConf.isUnit = value; }
        }
        public static bool Active {
            get { return BESoftConf.active; }
            set { BESoftConf.active = value; }
        }
        public static bool IsWs {
            get { return BESoftConf.isWs; }
            set { BESoftConf.isWs = value; }
        }
        public static int Deci {
            get { return BESoftConf.deci; }
            set { BESoftConf.deci = value; }
        }
    }
}
