using System;

namespace JaldeZa
{
    /// <summary>
    /// Opening debt of a customer or supplier, as BOtbltblAccHis writes it into tblStore. The
    /// column names are in BEtblAccHis.
    /// </summary>
    class tblAccHis
    {
        string id, type, fullname, address, phone, branch_id, branch_name;
        DateTime tran_date;
        double begin_amt, credit_amt, debit_amt;
        public string ID { get { return id; } set { id = value; } }
        public string Type { get { return type; } set { type = value; } }
        public string Fullname { get { return fullname; } set { fullname = value; } }
        public string Address { get { return address; } set { address = value; } }
        public string Phone { get { return phone; } set { phone = value; } }
        public DateTime Tran_date { get { return tran_date; } set { tran_date = value; } }
        public string Branch_id { get { return branch_id; } set { branch_id = value; } }
        public string Branch_name { get { return branch_name; } set { branch_name = value; } }
        public double Begin_amt { get { return begin_amt; } set { begin_amt = value; } }
        public double Credit_amt { get { return credit_amt; } set { credit_amt = value; } }
        public double Debit_amt { get { return debit_amt; } set { debit_amt = value; } }
    }
}
