namespace JaldeZa
{
    /// <summary>
    /// Column-name constants for the cash receipt and payment voucher table, so that queries and
    /// grids share one spelling of each column.
    /// </summary>
    class BEtblAccTrans
    {
        /// <summary>
        /// Table name used when building queries against this table.
        /// </summary>
        public const string tbName = "tblAccTrans";
        /// <summary>
        /// Số phiếu
        /// </summary>
        public const string trans_num = "trans_num";
        /// <summary>
        /// Số phiếu xuất nhập
        /// </summary>
        public const string stk_trannum = "stk_trannum";
        /// <summary>
        /// Thêm mới, sửa, xóa
        /// </summary>
        public const string cha = "cha";
        /// <summary>
        /// Ngày chứng từ
        /// </summary>
        public const string tran_date = "tran_date";
        /// <summary>
        /// Mã phiếu
        /// </summary>
        public const string trans_code = "trans_code";
        /// <summary>
        /// Tên phiếu
        /// </summary>
        public const string trans_name = "trans_name";
        /// <summary>
        /// Thời gian giao dịch
        /// </summary>
        public const string tran_time = "tran_time";
        /// <summary>
        /// Nợ (nếu là thu) /Có (nếu là chi)
        /// </summary>
        public const string iscredit = "iscredit";

        /// <summary>
        /// Số chứng từ
        /// </summary>
        public const string voucher = "voucher";
        /// <summary>
        /// Mã khách hàng
        /// </summary>
        public const string id = "id";
        /// <summary>
        /// Mã cơ sở của người dùng
        /// </summary>
        public const string store_id = "store_id";
        /// <summary>
        /// Đối tượng nợ
        /// </summary>
        public const string corracc_id = "corracc_id";
        /// <summary>
        /// Tên đối tượng
        /// </summary>
        public const string corracc_name = "corracc_name";
        /// <summary>
        /// Số tiền
        /// </summary>
        public const string amount = "amount";
        /// <summary>
        /// Mã ngoại tệ
        /// </summary>
        public const string forex_id = "forex_id";

        /// <summary>
        /// Tỷ giá
        /// </summary>
        public const string exchange_rate = "exchange_rate";
        /// <summary>
        /// Ngời thụ hưởng
        /// </summary>
        public const string fullname = "fullname";
        /// <summary>
        /// số CMND
        /// </summary>
        public const string cs_idnumber = "cs_idnumber";
        /// <summary>
        /// Địa chỉ người thụ hưởng
        /// </summary>
        public const string address = "address";
        /// <summary>
        /// Điện thoại người thụ hưởng
        /// </summary>
        public const string phone = "phone";

        /// <summary>
        /// Lý do
        /// </summary>
        public const string remark = "remark";
        /// <summary>
        /// Mã nhân viên
        /// </summary>
        public const string user_id = "user_id";
        /// <summary>
        /// Tên nhân viên
        /// </summary>
        public const string user_name = "user_name";
        /// <summary>
        /// Mã cơ sở của nhân viên
        /// </summary>
        public const string branch_id = "branch_id";
        /// <summary>
        /// Có/Không
        /// </summary>
        public const string status = "status";
        /// <summary>
        /// Mã khoản
        /// </summary>
        public const string khoan_id = "khoan_id";
        /// <summary>
        /// Tên khoản
        /// </summary>
        public const string khoan_name = "khoan_name";
    }
}
