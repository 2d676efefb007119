/*
 * Holds one branch record in memory as private fields, each behind a get/set property that stores
 * and returns the value unchanged. There is no validation, trimming, conversion or computed value,
 * so whatever a caller assigns, null text included, is what later readers get. No member reads or
 * changes another, so properties may be set in any order.
 */
namespace JaldeZa
{
    /// <summary>
    /// One row of tblBranch: the branch's identity and its print, scale and label settings.
    /// BOtblBranch loads it and copies it into MyBranch; BOOfflineToOnline and synchro copy it
    /// between the two databases.
    /// </summary>
    class tblBranch
    {
        /// <summary>
        /// Id and Branch_id are separate strings with nothing here linking them: assigning one
        /// never changes the other, and either may be null.
        /// </summary>
        private string id;
        public string Id { get { return id; } set { id = value; } }
        private string branch_id;
        public string Branch_id { get { return branch_id; } set { branch_id = value; } }
        private string fullname;
        public string Fullname { get { return fullname; } set { fullname = value; } }
        private string sName;
        public string SName { get { return sName; } set { sName = value; } }
        private string description;
        public string Description { get { return description; } set { description = value; } }
        private string phone;
        public string Phone { get { return phone; } set { phone = value; } }
        private string address;
        public string Address { get { return address; } set { address = value; } }
        private string fax;
        public string Fax { get { return fax; } set { fax = value; } }
        private string facebook;
        public string Facebook { get { return facebook; } set { facebook = value; } }
        private string email;
        public string Email { get { return email; } set { email = value; } }
        private string cha;
        public string Cha { get { return cha; } set { cha = value; } }
        private string title;
        public string Title { get { return title; } set { title = value; } }
        private string mst;
        public string Mst { get { return mst; } set { mst = value; } }
        private string website;
        public string Website { get { return website; } set { website = value; } }
        /// <summary>
        /// The M_ string settings, like every string here, start as null rather than empty, so a
        /// reader that calls a string method on one that was never set throws
        /// NullReferenceException.
        /// </summary>
        private string m_pos_msg;
        public string M_pos_msg { get { return m_pos_msg; } set { m_pos_msg = value; } }
        private string m_pos_ws_msg;
        public string M_pos_ws_msg { get { return m_pos_ws_msg; } set { m_pos_ws_msg = value; } }
        /// <summary>
        /// M_pos_Print holds text, while M_pos_Print_lien further down is a bool; the two share a
        /// stem but are stored apart, and nothing converts one into the other.
        /// </summary>
        private string m_pos_Print;
        public string M_pos_Print { get { return m_pos_Print; } set { m_pos_Print = value; } }
        private string m_pos_ws_Print;
        public string M_pos_ws_Print { get { return m_pos_ws_Print; } set { m_pos_ws_Print = value; } }
        private string m_pos_view;
        public string M_pos_view { get { return m_pos_view; } set { m_pos_view = value; } }
        private string m_pos_ws_view;
        public string M_pos_ws_view { get { return m_pos_ws_view; } set { m_pos_ws_view = value; } }
        private string m_remark;
        public string M_remark { get { return m_remark; } set { m_remark = value; } }
        private string m_tem_print;
        public string M_tem_print { get { return m_tem_print; } set { m_tem_print = value; } }
        private string m_can_tem_code;
        public string M_can_tem_code { get { return m_can_tem_code; } set { m_can_tem_code = value; } }
        private string m_can_tem_num;
        public string M_can_tem_num { get { return m_can_tem_num; } set { m_can_tem_num = value; } }
        private string m_can_ws_code;
        public string M_can_ws_code { get { return m_can_ws_code; } set { m_can_ws_code = value; } }
        private string m_can_ws_com;
        public string M_can_ws_com { get { return m_can_ws_com; } set { m_can_ws_com = value; } }
        /// <summary>
        /// The four print_name strings are kept apart from M_pos_Print, M_pos_ws_Print and
        /// M_tem_print, so setting a name leaves those values as they were.
        /// </summary>
        private string m_pos_print_name;
        public string M_pos_print_name { get { return m_pos_print_name; } set { m_pos_print_name = value; } }
        private string m_pos_ws_print_name;
        public string M_pos_ws_print_name { get { return m_pos_ws_print_name; } set { m_pos_ws_print_name = value; } }
        private string m_tem_print_name;
        public string M_tem_print_name { get { return m_tem_print_name; } set { m_tem_print_name = value; } }
        private string m_bep_print_name;
        public string M_bep_print_name { get { return m_bep_print_name; } set { m_bep_print_name = value; } }
        /// <summary>
        /// Each bool from here on defaults to false, so an object that was created and never filled
        /// reads as every switch off; a reader cannot tell an unset flag from one set to false.
        /// </summary>
        private bool isCash;
        public bool IsCash { get { return isCash; } set { isCash = value; } }
        private bool m_pos_Print_lien;
        public bool M_pos_Print_lien { get { return m_pos_Print_lien; } set { m_pos_Print_lien = value; } }
        private bool m_pos_ws_vat;
        public bool M_pos_ws_vat { get { return m_pos_ws_vat; } set { m_pos_ws_vat = value; } }
        private bool m_disexcept;
        public bool M_disexcept { get { return m_disexcept; } set { m_disexcept = value; } }
        private bool m_edit_day;
        public bool M_edit_day { get { return m_edit_day; } set { m_edit_day = value; } }
        private bool m_logo;
        public bool M_logo { get { return m_logo; } set { m_logo = value; } }
        private bool m_stock_design;
        public bool M_stock_design { get { return m_stock_design; } set { m_stock_design = value; } }
        private bool m_store_design;
        public bool M_store_design { get { return m_store_design; } set { m_store_design = value; } }
        private bool m_tem_design;
        public bool M_tem_design { get { return m_tem_design; } set { m_tem_design = value; } }
        private bool m_tem_price_show;
        public bool M_tem_price_show { get { return m_tem_price_show; } set { m_tem_price_show = value; } }
        private bool m_pos_design;
        public bool M_pos_design { get { return m_pos_design; } set { m_pos_design = value; } }
        private bool m_pos_ws_design;
        public bool M_pos_ws_design { get { return m_pos_ws_design; } set { m_pos_ws_design = value; } }
        private bool m_is_can_tem;
        public bool M_is_can_tem { get { return m_is_can_tem; } set { m_is_can_tem = value; } }
        private bool m_is_can_ws;
        public bool M_is_can_ws { get { return m_is_can_ws; } set { m_is_can_ws = value; } }
        private bool m_old_rtprice;
        public bool M_old_rtprice { get { return m_old_rtprice; } set { m_old_rtprice = value; } }
        private bool m_old_wsprice;
        public bool M_old_wsprice { get { return m_old_wsprice; } set { m_old_wsprice = value; } }
        /// <summary>
        /// Credit_amt and Debit_amt are binary doubles that start at 0, so a value such as 0.1 is
        /// kept as its nearest binary fraction; the class keeps no balance or link between the two.
        /// </summary>
        private double credit_amt;
        public double Credit_amt { get { return credit_amt; } set { credit_amt = value; } }
        private double debit_amt;
        public double Debit_amt { get { return debit_amt; } set { debit_amt = value; } }
        /// <summary>
        /// Logo keeps the array reference it is given and stays null until set; the getter hands
        /// back that same array, so writing into it changes this branch's logo.
        /// </summary>
        private byte[] logo;
        public byte[] Logo { get { return logo; } set { logo = value; } }
    }
}
