namespace JaldeZa
{
    /// <summary>
    /// Settings of the branch the user is signed in to. BOtblBranch fills every field from the
    /// tblBranch row; the print, sale and label code read them. Text fields start empty rather than
    /// null, so a reader may take .Length or compare before the branch is loaded.
    /// </summary>
    public class MyBranch
    {
        // Identity shown on receipts and headers
        public static string sName = string.Empty;
        public static string fullname = string.Empty;
        public static string title = string.Empty;
        public static string address = string.Empty;
        public static string phone = string.Empty;
        public static string facebook = string.Empty;
        /// <summary>
        /// Loaded from the tblBranch fax column.
        /// </summary>
        public static string position = string.Empty;
        public static string website = string.Empty;
        public static string email = string.Empty;
        public static string mst = string.Empty;
        public static string description = string.Empty;
        public static bool isCash = false;
        public static string logo = string.Empty;
        public static byte[] FillLogo;
        public static bool m_logo = false;

        // Retail receipt: report class name, printer, view mode ("1" prints directly)
        public static string m_pos_Print = string.Empty;
        public static string m_pos_print_name = string.Empty;
        public static string m_pos_view = string.Empty;
        public static bool m_pos_design = false;
        public static bool m_pos_Print_lien = false;
        public static string m_pos_PrintOrder = string.Empty;
        public static string m_pos_msg = string.Empty;

        // Wholesale receipt
        public static string m_pos_ws_print = string.Empty;
        public static string m_pos_ws_print_name = string.Empty;
        public static string m_pos_ws_view = string.Empty;
        public static bool m_pos_ws_design = false;
        public static string m_pos_ws_PrintOrder = string.Empty;
        public static bool m_pos_ws_vat = false;
        public static string m_pos_ws_msg = string.Empty;

        // Kitchen tickets and labels
        public static string m_bep_print_name = string.Empty;
        public static string m_tem_Print = string.Empty;
        public static string m_tem_print_name = string.Empty;
        public static bool m_tem_design = false;
        public static bool m_tem_price_show = false;

        // Scale: COM port, barcode prefix of scale labels and their digit count
        public static bool m_is_can_ws = false;
        public static string m_can_ws_code = string.Empty;
        public static string m_can_ws_com = string.Empty;
        public static bool m_is_can_tem = false;
        public static string m_can_tem_code = string.Empty;
        public static int m_can_tem_num = 0;

        // Behaviour flags
        public static bool m_disexcept = false;
        public static bool m_edit_day = false;
        public static bool m_old_rtprice = false;
        public static bool m_old_wsprice = false;
        public static bool m_store_design = false;
        public static bool m_stock_design = false;
        public static string m_remark = string.Empty;
    }
}
