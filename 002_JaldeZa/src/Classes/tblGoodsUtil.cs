/*
 * Holds one goods record as nine string values, each a public property over a private field, with
 * no validation or conversion, so callers may set and read them in any order.
 */
namespace JaldeZa.Classes
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly; every property is
    /// null until assigned.
    /// </summary>
    class tblGoodsUtil
    {
        private string imp_id;

        public string Imp_id
        {
            get { return imp_id; }
            set { imp_id = value; }
        }
        private string imp_name;

        public string Imp_name
        {
            get { return imp_name; }
            set { imp_name = value; }
        }
        private string barcode;

        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string goods_id;

        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }
        private string qty;

        /// <summary>
        /// Qty is kept as text, so callers must parse it before doing arithmetic; nothing here
        /// checks that it is numeric.
        /// </summary>
        public string Qty
        {
            get { return qty; }
            set { qty = value; }
        }
        private string sizes;

        public string Sizes
        {
            get { return sizes; }
            set { sizes = value; }
        }
        private string timeout;

        /// <summary>
        /// Timeout and Timeinput are plain strings with no enforced format, so comparing them is
        /// textual unless callers parse them first.
        /// </summary>
        public string Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
        private string timeinput;

        public string Timeinput
        {
            get { return timeinput; }
            set { timeinput = value; }
        }
    }
}
