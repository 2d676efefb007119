using System.Collections.Generic;
using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Extra barcodes of goods (tblBarcode).
    /// </summary>
    class BOtblBarcode
    {
        /// <summary>
        /// The barcodes of one goods item, or null when it has none (as BotblSizes.GetByGoods_id).
        /// </summary>
        public static List<tblBarcode> GetByGoods_id(string _goods_id)
        {
            List<tblBarcode> ret = new List<tblBarcode>();
            DataTable dt = cSystemLib.ExecuteQuery("select barcode,goods_id from tblBarcode where goods_id = @goods_id", "@goods_id", _goods_id);
            if (dt.Rows.Count == 0)
                return null;

            foreach (DataRow dr in dt.Rows)
            {
                tblBarcode wi = new tblBarcode();
                wi.Barcode = MyConvert.CVString(dr["barcode"]);
                wi.Goods_id = MyConvert.CVString(dr["goods_id"]);
                ret.Add(wi);
            }
            return ret;
        }
    }
}
