/*
 * Defines a mutable record for one transaction-order line, carrying dates, goods and unit details,
 * quantities, import and export prices, discounts, VAT, customer, user, station and account
 * balances. Each private field is reached only through a matching public property; the getter
 * returns the field and the setter stores the value unchanged. Nothing in the class computes,
 * validates or links values, so every total, percentage and balance is exactly what the caller
 * last assigned. Fields that are never assigned keep the CLR defaults: null for strings, zero for
 * numbers and false for flags.
 */
namespace JaldeZa
{
    /// <summary>
    /// The class has no constructor, so new tblTransactionOrder() gives an instance whose fields
    /// all hold their defaults until the setters run. Because it carries no access modifier, it is
    /// internal and visible only inside its own assembly.
    /// </summary>
    class tblTransactionOrder
    {
        /// <summary>
        /// Dates and times are kept as text, so no parsing, format check or time-zone handling
        /// happens here. Whatever string is assigned is returned as is, and comparing two values
        /// compares characters, not moments.
        /// </summary>
        private string tran_date;

      
        private string tran_time;

       
        /// <summary>
        /// Because this is a string, leading zeros survive and ordering is by characters, not
        /// numbers: "10" sorts before "9".
        /// </summary>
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
        /// Kit quantity and the Iskit flag are independent fields; setting one never changes the
        /// other.
        /// </summary>
        private double kit_qty;

      
        private string kit_id;
       
        /// <summary>
        /// Quantities are double, so fractional amounts are allowed, and nothing rejects zero or
        /// negative values.
        /// </summary>
        private double qty;

        
        private string piceunit_name;

       
        /// <summary>
        /// Nothing here relates Qty, Qtych, Packqty and Reqty to one another; each keeps only what
        /// was last assigned to it.
        /// </summary>
        private double qtych;

      
        private double packqty;

       
        private double reqty;

       
        private string packunit;

       
        private string packunit_name;

        
        /// <summary>
        /// Prices and amounts use binary floating point, so decimal sums can drift: 0.1 plus 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        private double impprice;

       
        private double imppricech;

        
        private double expprice;

       
        private double exppricech;

       
        /// <summary>
        /// Amount is not derived from Qty and a price. If Qty is 3 and Expprice is 10, Amount stays
        /// 0 until the caller sets it to 30.
        /// </summary>
        private double amount;

     
        private double pay_amt;

        
        /// <summary>
        /// Each discount is stored both as a percent and as an amount, with nothing tying the two
        /// together. A 10 percent discount on 200 leaves Dis_amt at whatever was assigned rather
        /// than 20.
        /// </summary>
        private double dis_percent;

        
        private double dis_amt;

        
        private double disqty_amt;

     
        private double discus_amt;

       
        private double disqty_percent;

       
        private double discus_percent;

       
        /// <summary>
        /// VAT works the same way: Vat_amt and Vat_percent are separate values, and the Incl_vat
        /// and Ck_afvat flags do not alter either one.
        /// </summary>
        private double vat_amt;

    
        private double vat_percent;

    
        private string tax_code;

       
        private double surplus;

      
        private string remark;

       
        /// <summary>
        /// Status defaults to false, and Active is a separate string field rather than a second
        /// flag.
        /// </summary>
        private bool status;

     
        /// <summary>
        /// User and station ids are ints that default to 0, while their names are separate strings;
        /// setting an id never fills in the name.
        /// </summary>
        private int user_id;

      
        private string user_name;

       
        private int station_id;

    
        private string station_name;

      
        private string fullname;

       
        private string phone;

   
        /// <summary>
        /// Httt, Active and Recnum are strings with no set of allowed values checked here; any
        /// text, including empty text, is stored.
        /// </summary>
        private string httt;

       
        private string active;

     
        private string recnum;

       
        private double incus_amt;

       
        private double outcus_amt;

       
        private double debit_amt;

       
        private double credit_amt;

       
        /// <summary>
        /// End_amt is stored, not computed. With Begin_amt at 100, Debit_amt at 500 and Credit_amt
        /// at 200, End_amt stays 0 until it is assigned. The account-history query derives end_amt
        /// as debit minus credit, and this class does not repeat that calculation.
        /// </summary>
        private double end_amt;

        
        private double begin_amt;

       
        private double free;

       
        /// <summary>
        /// Branch_id is the only branch field here; no branch name is held, unlike the
        /// account-history parameters.
        /// </summary>
        private string branch_id;

       
        private string timeout;

      
        private string table_id;

        
        /// <summary>
        /// All four flags start false on a new instance and change only through their setters.
        /// </summary>
        private bool incl_dis;


        
        private bool iskit;

        
        private bool incl_vat;

       
        private bool ck_afvat;

      
        /// <summary>
        /// The property is a plain pass-through: the setter accepts null or empty text and the
        /// getter returns it unchanged, so callers reading Tran_date must handle null on an unset
        /// instance.
        /// </summary>
        public string Tran_date
        {
            get
            {
                return tran_date;
            }
            set
            {
                tran_date = value;
            }
        }

       
        public string Tran_time
        {
            get
            {
                return tran_time;
            }
            set
            {
                tran_time = value;
            }
        }

       
        /// <summary>
        /// The same pattern repeats for every property below, with no side effects and no change
        /// notification. A UI bound to this object will therefore not refresh when a value changes
        /// in code.
        /// </summary>
        public string Trans_num
        {
            get
            {
                return trans_num;
            }
            set
            {
                trans_num = value;
            }
        }

       
        public string Goods_id
        {
            get
            {
                return goods_id;
            }
            set
            {
                goods_id = value;
            }
        }


        public string Sizes
        {
            get
            {
                return sizes;
            }
            set
            {
                sizes = value;
            }
        }

       
        public string Piceunit
        {
            get
            {
                return piceunit;
            }
            set
            {
                piceunit = value;
            }
        }

      
        public string Trans_code
        {
            get
            {
                return trans_code;
            }
            set
            {
                trans_code = value;
            }
        }

      
        public string Voucher
        {
            get
            {
                return voucher;
            }
            set
            {
                voucher = value;
            }
        }

       
        public string Invoice
        {
            get
            {
                return invoice;
            }
            set
            {
                invoice = value;
            }
        }

      
        public string Exp_id
        {
            get
            {
                return exp_id;
            }
            set
            {
                exp_id = value;
            }
        }

       
        public string Imp_id
        {
            get
            {
                return imp_id;
            }
            set
            {
                imp_id = value;
            }
        }

       
        public string Exp_name
        {
            get
            {
                return exp_name;
            }
            set
            {
                exp_name = value;
            }
        }

        
        public string Imp_name
        {
            get
            {
                return imp_name;
            }
            set
            {
                imp_name = value;
            }
        }

        
        /// <summary>
        /// Reading Kit_qty on an instance where no kit was set returns 0, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        public double Kit_qty
        {
            get
            {
                return kit_qty;
            }
            set
            {
                kit_qty = value;
            }
        }

        
        public string Kit_id
        {
            get
            {
                return kit_id;
            }
            set
            {
                kit_id = value;
            }
        }

       
        /// <summary>
        /// Qty accepts any double, including NaN and infinity, and stores it without checks.
        /// </summary>
        public double Qty
        {
            get
            {
                return qty;
            }
            set
            {
                qty = value;
            }
        }

        
        public string Piceunit_name
        {
            get
            {
                return piceunit_name;
            }
            set
            {
                piceunit_name = value;
            }
        }

       
        public double Qtych
        {
            get
            {
                return qtych;
            }
            set
            {
                qtych = value;
            }
        }

       
        public double Packqty
        {
            get
            {
                return packqty;
            }
            set
            {
                packqty = value;
            }
        }

       
        public double Reqty
        {
            get
            {
                return reqty;
            }
            set
            {
                reqty = value;
            }
        }

       
        public string Packunit
        {
            get
            {
                return packunit;
            }
            set
            {
                packunit = value;
            }
        }

       
        public string Packunit_name
        {
            get
            {
                return packunit_name;
            }
            set
            {
                packunit_name = value;
            }
        }

        
        public double Impprice
        {
            get
            {
                return impprice;
            }
            set
            {
                impprice = value;
            }
        }

        
        public double Imppricech
        {
            get
            {
                return imppricech;
            }
            set
            {
                imppricech = value;
            }
        }

       
        public double Expprice
        {
            get
            {
                return expprice;
            }
            set
            {
                expprice = value;
            }
        }

       
        public double Exppricech
        {
            get
            {
                return exppricech;
            }
            set
            {
                exppricech = value;
            }
        }

       
        /// <summary>
        /// Setting Amount does not update Pay_amt or Surplus; each of the three keeps its own
        /// assigned value.
        /// </summary>
        public double Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }

      
        public double Pay_amt
        {
            get
            {
                return pay_amt;
            }
            set
            {
                pay_amt = value;
            }
        }

       
        /// <summary>
        /// Percent values have no defined scale here. 10 and 0.1 are stored the same way, and
        /// nothing converts between them.
        /// </summary>
        public double Dis_percent
        {
            get
            {
                return dis_percent;
            }
            set
            {
                dis_percent = value;
            }
        }

      
        public double Dis_amt
        {
            get
            {
                return dis_amt;
            }
            set
            {
                dis_amt = value;
            }
        }

      
        public double Disqty_amt
        {
            get
            {
                return disqty_amt;
            }
            set
            {
                disqty_amt = value;
            }
        }

      
        public double Discus_amt
        {
            get
            {
                return discus_amt;
            }
            set
            {
                discus_amt = value;
            }
        }

        
        public double Disqty_percent
        {
            get
            {
                return disqty_percent;
            }
            set
            {
                disqty_percent = value;
            }
        }

       
        public double Discus_percent
        {
            get
            {
                return discus_percent;
            }
            set
            {
                discus_percent = value;
            }
        }

      
        /// <summary>
        /// Vat_amt is returned exactly as set; it is not recomputed when Vat_percent or Amount
        /// later changes.
        /// </summary>
        public double Vat_amt
        {
            get
            {
                return vat_amt;
            }
            set
            {
                vat_amt = value;
            }
        }

      
        public double Vat_percent
        {
            get
            {
                return vat_percent;
            }
            set
            {
                vat_percent = value;
            }
        }

       
        public string Tax_code
        {
            get
            {
                return tax_code;
            }
            set
            {
                tax_code = value;
            }
        }

       
        public double Surplus
        {
            get
            {
                return surplus;
            }
            set
            {
                surplus = value;
            }
        }

      
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

       
        /// <summary>
        /// Status is a bool, so unlike the string-typed Active it cannot hold a null or unset
        /// state.
        /// </summary>
        public bool Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public bool Incl_dis
        {
            get
            {
                return incl_dis;
            }
            set
            {
                incl_dis = value;
            }
        }

     
        public bool Iskit
        {
            get
            {
                return iskit;
            }
            set
            {
                iskit = value;
            }
        }

   
        /// <summary>
        /// Incl_vat and Ck_afvat are independent, and any combination of the two is accepted.
        /// </summary>
        public bool Incl_vat
        {
            get
            {
                return incl_vat;
            }
            set
            {
                incl_vat = value;
            }
        }

        public bool Ck_afvat
        {
            get
            {
                return ck_afvat;
            }
            set
            {
                ck_afvat = value;
            }
        }

      
        /// <summary>
        /// User_id is an int, so an unset instance reports user 0 rather than null.
        /// </summary>
        public int User_id
        {
            get
            {
                return user_id;
            }
            set
            {
                user_id = value;
            }
        }

       
        public string User_name
        {
            get
            {
                return user_name;
            }
            set
            {
                user_name = value;
            }
        }

      
        public int Station_id
        {
            get
            {
                return station_id;
            }
            set
            {
                station_id = value;
            }
        }

       
        public string Station_name
        {
            get
            {
                return station_name;
            }
            set
            {
                station_name = value;
            }
        }

      
        /// <summary>
        /// No length limit is enforced here; any database column limits apply only when a caller
        /// writes the value out.
        /// </summary>
        public string Fullname
        {
            get
            {
                return fullname;
            }
            set
            {
                fullname = value;
            }
        }

      
        public string Phone
        {
            get
            {
                return phone;
            }
            set
            {
                phone = value;
            }
        }

      
        public string Httt
        {
            get
            {
                return httt;
            }
            set
            {
                httt = value;
            }
        }

       
        public string Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }

        public string Recnum
        {
            get
            {
                return recnum;
            }
            set
            {
                recnum = value;
            }
        }

        public double Incus_amt
        {
            get
            {
                return incus_amt;
            }
            set
            {
                incus_amt = value;
            }
        }

       
        public double Outcus_amt
        {
            get
            {
                return outcus_amt;
            }
            set
            {
                outcus_amt = value;
            }
        }

       
        /// <summary>
        /// Debit_amt and Credit_amt are independent; setting one does not touch End_amt or the
        /// other.
        /// </summary>
        public double Debit_amt
        {
            get
            {
                return debit_amt;
            }
            set
            {
                debit_amt = value;
            }
        }

       
        public double Credit_amt
        {
            get
            {
                return credit_amt;
            }
            set
            {
                credit_amt = value;
            }
        }

       
        public double End_amt
        {
            get
            {
                return end_amt;
            }
            set
            {
                end_amt = value;
            }
        }

       
        /// <summary>
        /// Begin_amt is a plain stored value; it is not carried over from any other instance's
        /// End_amt.
        /// </summary>
        public double Begin_amt
        {
            get
            {
                return begin_amt;
            }
            set
            {
                begin_amt = value;
            }
        }

      
        /// <summary>
        /// Free accepts any double, and nothing limits it relative to Qty.
        /// </summary>
        public double Free
        {
            get
            {
                return free;
            }
            set
            {
                free = value;
            }
        }

       
        public string Branch_id
        {
            get
            {
                return branch_id;
            }
            set
            {
                branch_id = value;
            }
        }

        /// <summary>
        /// Timeout is text, not a TimeSpan or a number, so no arithmetic or range check is possible
        /// without parsing it first.
        /// </summary>
        public string Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

      
        /// <summary>
        /// Table_id is the last property and, like every other string property, returns null until
        /// a caller sets it.
        /// </summary>
        public string Table_id
        {
            get
            {
                return table_id;
            }
            set
            {
                table_id = value;
            }
        }
    }
}
