/*
 * Names the stock info table and its columns as string constants, so query code can refer to them
 * without literals. Quantity columns and amount columns come in matching pairs for begin, expense,
 * sale, import and resale. Identity, size, average, invoice, date and status columns sit alongside
 * them.
 */
namespace JaldeZa
{
    class BEtblStockInfo
    {
        public const string id = "id";
        public const string id_name = "id_name";

        public const string goods_id = "goods_id";
        public const string sizes = "sizes";

        public const string timeout = "timeout";
        public const string begin_qty = "begin_qty";
        public const string exp_qty = "exp_qty";
        public const string sale_qty = "sale_qty";
        public const string imp_qty = "imp_qty";
        public const string resale_qty = "resale_qty";

        public const string begin_amt = "begin_amt";
        public const string exp_amt = "exp_amt";
        public const string sale_amt = "sale_amt";
        public const string imp_amt = "imp_amt";
        public const string resale_amt = "resale_amt";

        public const string averimppr = "averimppr";
        public const string invoice = "invoice";
        public const string last_date = "last_date";

        public const string status = "status";

        /// <summary>
        /// Spelled with a lowercase "info", the same as the tblStockinfo data class.
        /// </summary>
        public const string tbName = "tblStockinfo";
    }
}
