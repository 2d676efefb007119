/*
 * Holds one stock info row, with one property for each column named in BEtblStockInfo. Quantities
 * and amounts are stored as doubles. The timeout and last date are kept as strings rather than
 * DateTime, so callers do the formatting and parsing. Nothing here derives one value from another.
 */
using System;






namespace JaldeZa
{
    class tblStockinfo
    {
        string id, id_name, goods_id, sizes;
        string timeout;
        /// <summary>
        /// Quantities are doubles, so fractional counts are possible. Each quantity field has a
        /// matching amount field on the next line.
        /// </summary>
        Double begin_qty, exp_qty, sale_qty, imp_qty, resale_qty;
        Double begin_amt, exp_amt, sale_amt, imp_amt, resale_amt;
        /// <summary>
        /// Stored on its own; nothing in this class computes it from the quantity and amount
        /// totals.
        /// </summary>
        Double averimppr;

        
        string last_date;

        bool status;
        /// <summary>
        /// The properties only get and set their fields, with no validation. Unset strings stay
        /// null and unset numbers stay 0.
        /// </summary>
        public string Id { get { return id; } set { id = value; } }
        public string Id_name { get { return id_name; } set { id_name = value; } }
        public string Goods_id { get { return goods_id; } set { goods_id = value; } }
        public string Sizes { get { return sizes; } set { sizes = value; } }
        public string Timeout { get { return timeout; } set { timeout = value; } }

        public Double Begin_qty { get { return begin_qty; } set { begin_qty = value; } }
        public Double Exp_qty { get { return exp_qty; } set { exp_qty = value; } }
        public Double Sale_qty { get { return sale_qty; } set { sale_qty = value; } }
        public Double Imp_qty { get { return imp_qty; } set { imp_qty = value; } }
        public Double Resale_qty { get { return resale_qty; } set { resale_qty = value; } }
        public Double Begin_amt { get { return begin_amt; } set { begin_amt = value; } }
        public Double Exp_amt { get { return exp_amt; } set { exp_amt = value; } }
        public Double Sale_amt { get { return sale_amt; } set { sale_amt = value; } }
        public Double Imp_amt { get { return imp_amt; } set { imp_amt = value; } }
        public Double Resale_amt { get { return resale_amt; } set { resale_amt = value; } }
        public Double Averimppr { get { return averimppr; } set { averimppr = value; } }
       
        public string Last_date { get { return last_date; } set { last_date = value; } }
        public bool Status { get { return status; } set { status = value; } }
    }
}
