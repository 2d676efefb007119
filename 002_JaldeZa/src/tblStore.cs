/*
 * Holds one record as a mutable set of string, bool and double properties, each a plain get and
 * set over its own private field. No constructor, validation or logic is present, so a new
 * instance starts with every string null, every bool false and every double 0, and callers fill
 * and read the values directly.
 */
namespace JaldeZa
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can create
    /// or read it.
    /// </summary>
    class tblStore
    {
        string id;
        /// <summary>
        /// ID is kept as text, and nothing checks its format or uniqueness, so null, an empty
        /// string or a duplicate are all stored as given.
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        string cha;
        /// <summary>
        /// Cha, like Types and Grp below, accepts any string, and no list of allowed values is
        /// enforced.
        /// </summary>
        public string Cha
        {
            get { return cha; }
            set { cha = value; }
        }

        string types;
        public string Types
        {
            get { return types; }
            set { types = value; }
        }

        string grp;
        public string Grp
        {
            get { return grp; }
            set { grp = value; }
        }

        string fullname;
        public string Fullname
        {
            get { return fullname; }
            set { fullname = value; }
        }

        string address;
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        string phone;
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        string fax;
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        string accnum;
        public string Accnum
        {
            get { return accnum; }
            set { accnum = value; }
        }

        string vatnum;
        public string Vatnum
        {
            get { return vatnum; }
            set { vatnum = value; }
        }

        string contactps;
        public string Contactps
        {
            get { return contactps; }
            set { contactps = value; }
        }

        /// <summary>
        /// Open_date is a string, not a DateTime, so nothing parses it and a malformed date is kept
        /// as is. A caller needing a real date must parse it and handle failure.
        /// </summary>
        string open_date;
        public string Open_date
        {
            get { return open_date; }
            set { open_date = value; }
        }

        /// <summary>
        /// Status reads false on a new instance until something sets it, so an unset record cannot
        /// be told apart from one set to false.
        /// </summary>
        bool status;
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Branch_id and Branch_name are stored separately, and changing one does not update or
        /// check the other.
        /// </summary>
        string branch_id;
        public string Branch_id
        {
            get { return branch_id; }
            set { branch_id = value; }
        }
        string branch_name;
        public string Branch_name
        {
            get { return branch_name; }
            set { branch_name = value; }
        }

        string supplierid;
        public string Supplierid
        {
            get { return supplierid; }
            set { supplierid = value; }
        }

        string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Sex is a bool, so only two values can be held, and an unset instance reads false.
        /// </summary>
        bool sex;
        public bool Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// Birthday and DateOfIssue below are free text like Open_date, with no parsing or range
        /// check.
        /// </summary>
        string birthday;
        public string Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }

        string identity_card;
        public string Identity_card
        {
            get { return identity_card; }
            set { identity_card = value; }
        }

        string dateOfIssue;
        public string DateOfIssue
        {
            get { return dateOfIssue; }
            set { dateOfIssue = value; }
        }

        string placeOfIssue;
        public string PlaceOfIssue
        {
            get { return placeOfIssue; }
            set { placeOfIssue = value; }
        }

        string bank_id;
        public string Bank_id
        {
            get { return bank_id; }
            set { bank_id = value; }
        }

        /// <summary>
        /// Bank_name is not looked up from Bank_id, so the two can disagree.
        /// </summary>
        string bank_name;
        public string Bank_name
        {
            get { return bank_name; }
            set { bank_name = value; }
        }

        string bank_place;
        public string Bank_place
        {
            get { return bank_place; }
            set { bank_place = value; }
        }

        string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        string vip;
        public string Vip
        {
            get { return vip; }
            set { vip = value; }
        }

        /// <summary>
        /// Point starts at 0 and may be set negative or fractional, since no range is enforced.
        /// </summary>
        double point;
        public double Point
        {
            get { return point; }
            set { point = value; }
        }

        /// <summary>
        /// Amounts are binary doubles, so sums can drift: 0.1 + 0.2 gives 0.30000000000000004, and
        /// nothing here rounds.
        /// </summary>
        double amt;
        public double Amt
        {
            get { return amt; }
            set { amt = value; }
        }
        /// <summary>
        /// Begin_amt, Credit_amt and Debit_amt are independent fields, and Amt is never recomputed
        /// from them when they change.
        /// </summary>
        double begin_amt;
        public double Begin_amt
        {
            get { return begin_amt; }
            set { begin_amt = value; }
        }

        double credit_amt;
        public double Credit_amt
        {
            get { return credit_amt; }
            set { credit_amt = value; }
        }

        double debit_amt;
        public double Debit_amt
        {
            get { return debit_amt; }
            set { debit_amt = value; }
        }

        /// <summary>
        /// Card_id and Card_name are set separately, and nothing keeps them consistent.
        /// </summary>
        string card_id;
        public string Card_id
        {
            get { return card_id; }
            set { card_id = value; }
        }

        string card_name;
        public string Card_name
        {
            get { return card_name; }
            set { card_name = value; }
        }
    }
}
