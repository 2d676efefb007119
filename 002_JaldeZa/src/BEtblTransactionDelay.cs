/*
 * Names a database table and its columns as string constants, and defines a record whose
 * properties carry one row's values. The first class holds only compile-time constants, and each
 * value is spelled exactly like its identifier. The second class stores whatever it is given, with
 * no checks, conversions or computed members, so every property returns exactly what was last
 * assigned. Nothing in the code ties the two classes together: their names and types line up only
 * by convention, and neither class reads or writes the table itself.
 */
namespace JaldeZa
{
	/// <summary>
	/// Has no access modifier, so it is internal to its assembly. Const strings are copied into
	/// each expression that uses them at compile time, so a changed value reaches its users only
	/// when they are rebuilt.
	/// </summary>
	class BEtblTransactionDelay
	{
		//table name
		public const string tblName = "tblTransactionDelay"; 

		//Field Names
		public const string tran_date = "tran_date";
		/// <summary>
		/// Every value equals its identifier's spelling. The string value is what gets matched
		/// against a column name, so renaming the identifier alone leaves the column name
		/// unchanged.
		/// </summary>
		public const string tran_time = "tran_time";
		public const string trans_num = "trans_num";
		public const string goods_id = "goods_id";
		/// <summary>
		/// The record below has no field or property for barcode, so a value from this column has
		/// no place in that record.
		/// </summary>
		public const string barcode = "barcode";
		public const string piceunit = "piceunit";
		public const string trans_code = "trans_code";
		public const string voucher = "voucher";
		public const string sizes = "sizes";
		public const string invoice = "invoice";

		/// <summary>
		/// The record below keeps these ids and names as strings, not numbers.
		/// </summary>
		public const string exp_id = "exp_id";
		public const string imp_id = "imp_id";
		public const string exp_name = "exp_name";
		public const string imp_name = "imp_name";

		public const string kit_qty = "kit_qty";
		public const string kit_id = "kit_id";
        
		public const string qty = "qty";
		public const string qtych = "qtych";
		
		public const string packqty = "packqty";
		public const string reqty = "reqty";

		public const string packunit = "packunit";
		public const string packunit_name = "packunit_name";
		
		public const string piceunit_name = "piceunit_name";
		public const string impprice = "impprice";
		public const string imppricech = "imppricech";
		public const string expprice = "expprice";
		public const string exppricech = "exppricech";

        public const string amount = "amount";
        public const string pay_amt = "pay_amt";
        
		public const string dis_percent = "dis_percent";
        public const string dis_amt = "dis_amt";

        public const string disqty_amt = "disqty_amt";
        public const string discus_amt = "discus_amt";
        public const string disqty_percent = "disqty_percent";
        public const string discus_percent = "discus_percent";
        
        public const string vat_amt = "vat_amt";
        public const string vat_percent = "vat_percent";
        public const string tax_code = "tax_code";
        public const string surplus = "surplus";
        public const string remark = "remark";
		/// <summary>
		/// Like barcode, image has a column name here but no member in the record below.
		/// </summary>
		public const string image = "image";

		/// <summary>
		/// This is the only capitalised value. A case-sensitive lookup needs "Status" spelled
		/// exactly, while the record stores it as a bool.
		/// </summary>
		public const string Status = "Status";
		public const string user_id = "user_id";
		public const string user_name = "user_name";
		public const string station_id = "station_id";
		public const string station_name = "station_name";
 
		/// <summary>
		/// The record has no cs_id member. It has Fullname and Phone instead, which have no
		/// constant with a matching name in this class.
		/// </summary>
		public const string cs_id = "cs_id";
		public const string cs_name = "cs_name";
		public const string cs_phone = "cs_phone";

		public const string recnum = "recnum";
		public const string incus_amt = "incus_amt";
		public const string outcus_amt = "outcus_amt";
		public const string debit_amt = "debit_amt";
		public const string credit_amt = "credit_amt";
		public const string end_amt = "end_amt";
		public const string begin_amt = "begin_amt";
		public const string free = "free";
		public const string branch_id = "branch_id";
		public const string timeout = "timeout";
		public const string table_id = "table_id";
		/// <summary>
		/// These three are held as bool flags in the record.
		/// </summary>
		public const string incl_vat = "incl_vat";
		public const string incl_dis = "incl_dis";
		public const string ck_afvat = "ck_afvat";

	}

    /// <summary>
    /// Internal holder in which each private field has one public property that stores and returns
    /// the value unchanged. Because nothing is validated, null strings, negative quantities or NaN
    /// amounts are kept as given. A new instance has null strings, zero numbers and false flags
    /// until each property is assigned.
    /// </summary>
    class tblTransactionDelay
    {
        //Field Names
        private string tran_date;
        private string tran_time;
        private string trans_num;
        private string goods_id;
        private string sizes;
        private string piceunit;

        private string trans_code;
        private string voucher;
        private string invoice;
        private string exp_id;
        private string imp_id;
        private string exp_name;
        private string imp_name;

        /// <summary>
        /// Quantities are doubles, so fractional amounts such as 1.5 are allowed.
        /// </summary>
        private double kit_qty;
        private string kit_id;

        private double qty;
        private string piceunit_name;
        private double qtych;
        private double packqty;
        private double reqty;
        private string packunit;
        private string packunit_name;

        /// <summary>
        /// Prices and amounts are doubles, so decimal fractions are only approximated in binary.
        /// For example, 0.1 + 0.2 evaluates to 0.30000000000000004 unless someone rounds the
        /// result.
        /// </summary>
        private double impprice;
        private double imppricech;
        private double expprice;
        private double exppricech;

        private double amount;
        private double pay_amt;
        
        private double dis_percent;
        private double dis_amt;

        private double disqty_amt;
        private double discus_amt;
        private double disqty_percent;
        private double discus_percent;

        private double vat_amt;
        private double vat_percent;
        private string tax_code;
        private double surplus;
        private string remark;

        /// <summary>
        /// Stored as a bool, while the matching constant names a column called "Status".
        /// </summary>
        private bool status;
        /// <summary>
        /// User and station ids are ints, but the branch and table ids further down are strings.
        /// </summary>
        private int user_id;
        private string user_name;

        private int station_id;
        private string station_name;

        /// <summary>
        /// No constant in BEtblTransactionDelay carries these two names.
        /// </summary>
        private string fullname;
        private string phone;

        private string recnum;
        private double incus_amt;
        private double outcus_amt;
        private double debit_amt;
        private double credit_amt;
        private double end_amt;
        private double begin_amt;
        private double free;
        private string branch_id;
        private string timeout;
        private string table_id;
        /// <summary>
        /// Flags are declared here in a different order from the constants. Access goes by name, so
        /// the order has no effect.
        /// </summary>
        private bool incl_dis;
        private bool incl_vat;
        private bool ck_afvat;

        /// <summary>
        /// Returns the stored string as is, which is null until it has been set.
        /// </summary>
        public string Tran_date
        {
            get { return tran_date; }
            set { tran_date = value; }
        }
        public string Tran_time
        {
            get { return tran_time; }
            set { tran_time = value; }
        }
        public string Trans_num
        {
            get { return trans_num; }
            set { trans_num = value; }
        }
        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }
        public string Sizes
        {
            get { return sizes; }
            set { sizes = value; }
        }
        public string Piceunit
        {
            get { return piceunit; }
            set { piceunit = value; }
        }

        public string Trans_code
        {
            get { return trans_code; }
            set { trans_code = value; }
        }
        public string Voucher
        {
            get { return voucher; }
            set { voucher = value; }
        }
        public string Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }
        public string Exp_id
        {
            get { return exp_id; }
            set { exp_id = value; }
        }
        public string Imp_id
        {
            get { return imp_id; }
            set { imp_id = value; }
        }
        public string Exp_name
        {
            get { return exp_name; }
            set { exp_name = value; }
        }
        public string Imp_name
        {
            get { return imp_name; }
            set { imp_name = value; }
        }
        
        /// <summary>
        /// Kit_qty and Kit_id are independent values. Setting one does not check or change the
        /// other.
        /// </summary>
        public double Kit_qty
        {
            get { return kit_qty; }
            set { kit_qty = value; }
        }
        public string Kit_id
        {
            get { return kit_id; }
            set { kit_id = value; }
        }
        
        public double Qty
        {
            get { return qty; }
            set { qty = value; }
        }
        public string Piceunit_name
        {
            get { return piceunit_name; }
            set { piceunit_name = value; }
        }
        public double Qtych
        {
            get { return qtych; }
            set { qtych = value; }
        }
        public double Packqty
        {
            get { return packqty; }
            set { packqty = value; }
        }
        public double Reqty
        {
            get { return reqty; }
            set { reqty = value; }
        }
        public string Packunit
        {
            get { return packunit; }
            set { packunit = value; }
        }
        public string Packunit_name
        {
            get { return packunit_name; }
            set { packunit_name = value; }
        }
        public double Impprice
        {
            get { return impprice; }
            set { impprice = value; }
        }
        public double Imppricech
        {
            get { return imppricech; }
            set { imppricech = value; }
        }
        public double Expprice
        {
            get { return expprice; }
            set { expprice = value; }
        }
        public double Exppricech
        {
            get { return exppricech; }
            set { exppricech = value; }
        }
        /// <summary>
        /// Amount is not computed from Qty and the prices. Setting Qty or Expprice leaves Amount
        /// unchanged until it is assigned separately.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public double Pay_amt
        {
            get { return pay_amt; }
            set { pay_amt = value; }
        }
        /// <summary>
        /// The class keeps no relation between Dis_percent and Dis_amt. A percent of 10 does not
        /// produce any amount; both values must be set.
        /// </summary>
        public double Dis_percent
        {
            get { return dis_percent; }
            set { dis_percent = value; }
        }
        public double Dis_amt
        {
            get { return dis_amt; }
            set { dis_amt = value; }
        }

        /// <summary>
        /// The quantity and customer discounts are four separate stored values, and nothing sums
        /// them into Dis_amt.
        /// </summary>
        public double Disqty_amt
        {
            get { return disqty_amt; }
            set { disqty_amt = value; }
        }
        public double Discus_amt
        {
            get { return discus_amt; }
            set { discus_amt = value; }
        }
        public double Disqty_percent
        {
            get { return disqty_percent; }
            set { disqty_percent = value; }
        }
        public double Discus_percent
        {
            get { return discus_percent; }
            set { discus_percent = value; }
        }
       
        /// <summary>
        /// Vat_amt is not derived from Vat_percent or from the Incl_vat flag. Each is stored as
        /// assigned.
        /// </summary>
        public double Vat_amt
        {
            get { return vat_amt; }
            set { vat_amt = value; }
        }

        public double Vat_percent
        {
            get { return vat_percent; }
            set { vat_percent = value; }
        }

        public string Tax_code
        {
            get { return tax_code; }
            set { tax_code = value; }
        }
        public double Surplus
        {
            get { return surplus; }
            set { surplus = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Defaults to false on a new instance, so an unset status reads the same as one explicitly
        /// set to false.
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// An int defaults to 0, so an unassigned user id cannot be told apart from an assigned 0.
        /// </summary>
        public int User_id
        {
            get { return user_id; }
            set { user_id = value; }
        }
        public string User_name
        {
            get { return user_name; }
            set { user_name = value; }
        }
        public int Station_id
        {
            get { return station_id; }
            set { station_id = value; }
        }
        public string Station_name
        {
            get { return station_name; }
            set { station_name = value; }
        }
        /// <summary>
        /// Backed by the fullname field, which has no column constant of the same name.
        /// </summary>
        public string Fullname
        {
            get { return fullname; }
            set { fullname = value; }
        }
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        public string Recnum
        {
            get { return recnum; }
            set { recnum = value; }
        }
        /// <summary>
        /// The incoming and outgoing customer amounts are stored separately and never netted
        /// against each other.
        /// </summary>
        public double Incus_amt
        {
            get { return incus_amt; }
            set { incus_amt = value; }
        }
        public double Outcus_amt
        {
            get { return outcus_amt; }
            set { outcus_amt = value; }
        }
        public double Debit_amt
        {
            get { return debit_amt; }
            set { debit_amt = value; }
        }

        public double Credit_amt
        {
            get { return credit_amt; }
            set { credit_amt = value; }
        }
        /// <summary>
        /// End_amt is not computed from Begin_amt, Debit_amt and Credit_amt. For example, a begin
        /// of 100, a debit of 30 and a credit of 10 leave End_amt at whatever was last assigned, or
        /// 0.
        /// </summary>
        public double End_amt
        {
            get { return end_amt; }
            set { end_amt = value; }
        }
        public double Begin_amt
        {
            get { return begin_amt; }
            set { begin_amt = value; }
        }
        public double Free
        {
            get { return free; }
            set { free = value; }
        }
        public string Branch_id
        {
            get { return branch_id; }
            set { branch_id = value; }
        }
        /// <summary>
        /// Timeout is a string, so no duration or time comparison happens here.
        /// </summary>
        public string Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
        public string Table_id
        {
            get { return table_id; }
            set { table_id = value; }
        }
        public bool Incl_dis
        {
            get { return incl_dis; }
            set { incl_dis = value; }
        }
        public bool Incl_vat
        {
            get { return incl_vat; }
            set { incl_vat = value; }
        }
        /// <summary>
        /// The last flag, which like Incl_dis and Incl_vat is false until it is set.
        /// </summary>
        public bool Ck_afvat
        {
            get { return ck_afvat; }
            set { ck_afvat = value; }
        }
    }
}
