/*
 * String constants, each equal to its own name, that match the fields of tblKit so columns for a
 * kit row can be named without repeating literals.
 */
namespace JaldeZa
{
    class BEtblKit
    {
        public const string goodskit_id = "goodskit_id";
        public const string goods_id = "goods_id";
        public const string piceunit = "piceunit";
        public const string full_name = "full_name"; // tên đầy đủ user

        public const string tran_date = "tran_date";  // Ngày
        public const string rtprice = "rtprice";  // Giá bán
        public const string qty = "qty";
        public const string remark = "remark";
        public const string status = "status";
    }
}
