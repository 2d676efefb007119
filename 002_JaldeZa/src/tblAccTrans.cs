/*
 * Holds one account transaction record as a plain mutable object. Each private field has a public
 * property whose getter returns the field and whose setter stores any value unchanged, with no
 * validation, conversion or computed member. No property depends on another, so callers may set
 * any subset in any order. Fields never assigned keep the C# defaults: null for strings, 0 for
 * numbers and false for the flag.
 */
namespace JaldeZa
{
   /// <summary>
   /// Internal, so only code in the same assembly can use it. With no constructor declared, the
   /// implicit parameterless one runs and every field starts at its default.
   /// </summary>
   internal class tblAccTrans
    {
        /// <summary>
        /// Stored as a string, so any text is accepted, including empty or null, with no format or
        /// uniqueness check.
        /// </summary>
        private string trans_num;

        public string Trans_num
        {
            get { return trans_num; }
            set { trans_num = value; }
        }
        private string stk_trannum;

        public string Stk_trannum
        {
            get { return stk_trannum; }
            set { stk_trannum = value; }
        }

        private string cha;

        public string Cha
        {
            get { return cha; }
            set { cha = value; }
        }
        /// <summary>
        /// The date is a string, not a DateTime, and nothing here parses it. Comparing two of these
        /// values orders them character by character, not by calendar, unless the caller converts
        /// them first.
        /// </summary>
        private string tran_date;

        public string Tran_date
        {
            get { return tran_date; }
            set { tran_date = value; }
        }
        private string trans_code;

        public string Trans_code
        {
            get { return trans_code; }
            set { trans_code = value; }
        }
        private string trans_name;

        public string Trans_name
        {
            get { return trans_name; }
            set { trans_name = value; }
        }
        private string table_id;

        public string Table_id
        {
            get { return table_id; }
            set { table_id = value; }
        }
        /// <summary>
        /// The time is a separate string from Tran_date, so any combining or parsing of the two
        /// falls to the caller.
        /// </summary>
        private string tran_time;

        public string Tran_time
        {
            get { return tran_time; }
            set { tran_time = value; }
        }
        /// <summary>
        /// Declared as a double rather than a bool, so any number can be stored, including
        /// negatives or fractions; nothing restricts it to 0 or 1.
        /// </summary>
        private double iscredit;

        public double Iscredit
        {
            get { return iscredit; }
            set { iscredit = value; }
        }
        private string voucher;

        public string Voucher
        {
            get { return voucher; }
            set { voucher = value; }
        }
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string store_id;

        public string Store_id
        {
            get { return store_id; }
            set { store_id = value; }
        }
        private string corracc_id;

        public string Corracc_id
        {
            get { return corracc_id; }
            set { corracc_id = value; }
        }
        private string corracc_name;

        public string Corracc_name
        {
            get { return corracc_name; }
            set { corracc_name = value; }
        }
        /// <summary>
        /// A double, so totals built from many amounts carry binary rounding error: 0.1 + 0.2 gives
        /// 0.30000000000000004, not exactly 0.3.
        /// </summary>
        private double amount;

        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private double paycus_amt;

        public double Paycus_amt
        {
            get { return paycus_amt; }
            set { paycus_amt = value; }
        }
        private string forex_id;

        public string Forex_id
        {
            get { return forex_id; }
            set { forex_id = value; }
        }
        /// <summary>
        /// Stored beside Amount and Paycus_amt but never applied to them here. An unset rate stays
        /// 0, so multiplying by it without a check yields 0.
        /// </summary>
        private double exchange_rate;

        public double Exchange_rate
        {
            get { return exchange_rate; }
            set { exchange_rate = value; }
        }
        private string fullname;

        public string Fullname
        {
            get { return fullname; }
            set { fullname = value; }
        }
        private string cs_idnumber;

        public string Cs_idnumber
        {
            get { return cs_idnumber; }
            set { cs_idnumber = value; }
        }
        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        private string phone;

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// An int, unlike the string identifiers around it; it reads 0 when never set.
        /// </summary>
        private int user_id;

        public int User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }
        private string user_name;

        public string User_name
        {
            get { return user_name; }
            set { user_name = value; }
        }
        private string khoan_id;

        public string Khoan_id
        {
            get { return khoan_id; }
            set { khoan_id = value; }
        }
        private string khoan_name;

        public string Khoan_name
        {
            get { return khoan_name; }
            set { khoan_name = value; }
        }
        private string branch_id;

        public string Branch_id
        {
            get { return branch_id; }
            set { branch_id = value; }
        }
        /// <summary>
        /// Reads false on any record where it was never assigned.
        /// </summary>
        private bool status;

        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

    }
}
