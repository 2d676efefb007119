/*
 * Describes one goods line booked on a table. The constant class holds the column names of
 * tblTableInfo, and the second class carries one row of it in typed properties. BOtblTableInfo
 * fills a tblTableInfo from parameters or from a query row, and writes one back through
 * InsertOrUpdate. The same shape flows in both directions.
 */
namespace JaldeZa
{
    /// <summary>
    /// Each constant equals the tblTableInfo column of the same name, so a value here must change
    /// together with the SQL text in BOtblTableInfo.
    /// </summary>
    class BEtblTableInfo
    {
        public const string id = "id";
        public const string goods_id = "goods_id";
        public const string full_name = "full_name";
        public const string barcode = "barcode";
        public const string piceunit = "piceunit";
        public const string qty = "qty";
        public const string rtprice = "rtprice";
        public const string dis_percent = "dis_percent";
        public const string dis_amt = "dis_amt";
        public const string amount = "amount";
        public const string pay_amt = "pay_amt";
        public const string timeinput = "timeinput";
        public const string isok = "isok";
        /// <summary>
        /// qtytmp and qtypay appear together in the queries: qtypay is subtracted from qty to give
        /// the quantity still shown as unpaid.
        /// </summary>
        public const string qtytmp = "qtytmp";
        public const string qtypay = "qtypay";
        public const string isPay = "isPay";
        public const string pay = "pay";
        public const string cook = "cook";
        public const string have = "have";
    }
    /// <summary>
    /// Plain property bag with one backing field per property and no validation, so any value is
    /// accepted, including null strings and negative quantities.
    /// </summary>
    class tblTableInfo
    {
        /// <summary>
        /// Holds the table id, not a row id: SelectBy fills it from the query alias table_id, and
        /// InsertOrUpdate writes it to the id column.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string id;

        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }

        private string goods_id;

        public string Full_name
        {
            get { return full_name; }
            set { full_name = value; }
        }

        private string full_name;

        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        private string barcode;

        public string Piceunit
        {
            get { return piceunit; }
            set { piceunit = value; }
        }

        private string piceunit;

        /// <summary>
        /// Meaning depends on where the object came from: SelectBy stores qty minus qtypay here,
        /// while InsertOrUpdate adds this value onto the stored qty when the row already exists.
        /// </summary>
        public double Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        private double qty;

        /// <summary>
        /// SelectBy reads this from the expprice alias of the rtprice column. InsertOrUpdate
        /// overwrites the stored price with it on every update.
        /// </summary>
        public double Rtprice
        {
            get { return rtprice; }
            set { rtprice = value; }
        }

        private double rtprice;

        public double Dis_percent
        {
            get { return dis_percent; }
            set { dis_percent = value; }
        }

        private double dis_percent;

        public double Dis_amt
        {
            get { return dis_amt; }
            set { dis_amt = value; }
        }

        private double dis_amt;

        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private double amount;

        public double Pay_amt
        {
            get { return pay_amt; }
            set { pay_amt = value; }
        }

        private double pay_amt;

        /// <summary>
        /// Kept as text: the insert helpers store DateTime.Now.ToLongTimeString(), and SelectByID
        /// sorts on this column.
        /// </summary>
        public string Timeinput
        {
            get { return timeinput; }
            set { timeinput = value; }
        }

        private string timeinput;

        public bool Isok
        {
            get { return isok; }
            set { isok = value; }
        }

        private bool isok;

        public double Qtytmp
        {
            get { return qtytmp; }
            set { qtytmp = value; }
        }

        private double qtytmp;

        public double Qtypay
        {
            get { return qtypay; }
            set { qtypay = value; }
        }

        private double qtypay;

        public bool IsPay
        {
            get { return isPay; }
            set { isPay = value; }
        }

        private bool isPay;

        public bool Pay
        {
            get { return pay; }
            set { pay = value; }
        }

        private bool pay;

        public bool Cook
        {
            get { return cook; }
            set { cook = value; }
        }

        private bool cook;

        public bool Have
        {
            get { return have; }
            set { have = value; }
        }

        private bool have;
    }
}
