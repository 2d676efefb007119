/*
 * Holds one transaction record as a flat set of mutable values: identifiers, names, dates and
 * times as strings, quantities, prices, amounts and percentages as doubles, flags as bools, and
 * two ids as ints. Each public property reads or writes its same-named private field directly,
 * with no validation, conversion or derived values. Any rule that links one value to another must
 * therefore be kept by the code that fills and reads the object. Properties can be set in any
 * order and read at any time.
 */
namespace JaldeZa
{
    /// <summary>
    /// With no access modifier the class is internal to its assembly. With no constructor declared
    /// it gets the default parameterless one, so a new instance starts with every string null,
    /// every double and int at zero, and every bool false.
    /// </summary>
    class tblTransaction
    {
        /// <summary>
        /// Dates and times are kept as text and never parsed here. Their format is whatever the
        /// caller supplies, and comparing two of them compares strings, not moments in time.
        /// </summary>
        string tran_date;
        string tran_time;
        string trans_num;
        /// <summary>
        /// The leading @ lets the C# keyword ref serve as a field name; the Ref property exposes
        /// it.
        /// </summary>
        string @ref;
        string goods_id;
        string sizes;
        string piceunit;
        string trans_code;
        string voucher;
        string invoice;
        string exp_id;
        string imp_id;
        string exp_name;
        string imp_name;
        /// <summary>
        /// Quantities are doubles, so fractional values are accepted. Because no setter checks its
        /// input, negative numbers, NaN and infinity are accepted too.
        /// </summary>
        double kit_qty;
        string kit_id;
        double qty;
        string piceunit_name;
        double qtych;
        double packqty;
        double reqty;
        string packunit;
        string packunit_name;
        /// <summary>
        /// Binary doubles do not hold most decimal fractions exactly: 0.1 plus 0.2 gives
        /// 0.30000000000000004. Sums of many prices or amounts can therefore drift, and equality
        /// tests on totals may fail.
        /// </summary>
        double impprice;
        double imppricech;
        double expprice;
        double exppricech;
        double amount;
        double pay_amt;
        /// <summary>
        /// Each percentage sits beside its amount as a separate field, and nothing here derives one
        /// from the other. Setting Dis_percent to 10 on a line with Amount 200 leaves Dis_amt at
        /// whatever it held, zero on a fresh object, until the caller writes 20 or another value.
        /// </summary>
        double dis_percent;
        double dis_amt;
        double disqty_amt;
        double discus_amt;
        double disqty_percent;
        double discus_percent;
        /// <summary>
        /// The VAT percent and amount follow the same pattern as the discounts: both are stored as
        /// given and are kept consistent only by callers.
        /// </summary>
        double vat_amt;
        double vat_percent;
        string tax_code;
        double surplus;
        string remark;
        /// <summary>
        /// Flags default to false, so a flag that was never set cannot be told apart from one
        /// explicitly set to false.
        /// </summary>
        bool status;
        bool online;
        /// <summary>
        /// User and station ids are ints while the other ids are strings. An unset int id reads as
        /// 0, whereas an unset string id reads as null, so checks for a missing id differ by type.
        /// </summary>
        int user_id;
        string user_name;
        int station_id;
        string station_name;
        string fullname;
        string phone;
        string httt;
        string recnum;
        /// <summary>
        /// The in, out, debit, credit, begin and end amounts are independent fields. End_amt is
        /// never computed here from Begin_amt, Debit_amt or Credit_amt.
        /// </summary>
        double incus_amt;
        double outcus_amt;
        double debit_amt;
        double credit_amt;
        double end_amt;
        double begin_amt;
        double free;
        string branch_id;
        string timeout;
        string table_id;
        /// <summary>
        /// These four flags are only stored; whether they change how other amounts are read is
        /// decided by the code using this class.
        /// </summary>
        bool incl_dis;
        bool iskit;
        bool incl_vat;
        bool ck_afvat;
        /// <summary>
        /// Check-in and check-out are strings like the transaction date and time, so an unset value
        /// reads as null rather than as a default date.
        /// </summary>
        string check_in;
        string check_out;

        /// <summary>
        /// Each property passes values straight through to its backing field, so a read returns the
        /// last value written, including null for strings.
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
        public string Ref
        {
            get { return @ref; }
            set { @ref = value; }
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
        /// Kit_qty and Kit_id are stored apart from the Iskit flag, and setting one does not set
        /// the others.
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
        /// <summary>
        /// Impprice, Imppricech, Expprice and Exppricech are four independent doubles, and none is
        /// recalculated when another changes.
        /// </summary>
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
        /// <summary>
        /// Tax_code is plain text, and no link to Vat_percent or Vat_amt is enforced.
        /// </summary>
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
        /// Status and Online are plain bools that raise no change notification. Code holding a
        /// reference to the object sees a new value only by reading the property again.
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        public bool Online
        {
            get { return online; }
            set { online = value; }
        }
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
        public string Httt
        {
            get { return httt; }
            set { httt = value; }
        }
        public string Recnum
        {
            get { return recnum; }
            set { recnum = value; }
        }
        /// <summary>
        /// The class does no rounding, so values such as Incus_amt or Debit_amt keep whatever
        /// precision the caller computed. Rounding for display or storage must be done by callers
        /// if it is wanted.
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
        /// <summary>
        /// Free is a double like the quantities, so it accepts fractions and starts at 0.
        /// </summary>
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
        /// <summary>
        /// Setting Incl_dis or Incl_vat does not adjust Amount, Dis_amt or Vat_amt. Callers that
        /// change a flag must recompute any amounts they derive from it.
        /// </summary>
        public bool Incl_dis
        {
            get { return incl_dis; }
            set { incl_dis = value; }
        }
        public bool Iskit
        {
            get { return iskit; }
            set { iskit = value; }
        }
        public bool Incl_vat
        {
            get { return incl_vat; }
            set { incl_vat = value; }
        }
        public bool Ck_afvat
        {
            get { return ck_afvat; }
            set { ck_afvat = value; }
        }
        public string Check_in
        {
            get { return check_in; }
            set { check_in = value; }
        }
        /// <summary>
        /// No order between Check_in and Check_out is checked, so either can be set first, and a
        /// check-out earlier than the check-in is stored unchanged.
        /// </summary>
        public string Check_out
        {
            get { return check_out; }
            set { check_out = value; }
        }
    }
}
