/*
 * Plain data object pairing one size value with its goods id.
 */
namespace JaldeZa
{
    class tblSizes
    {
        string sizes, goods_id;
        public string Sizes { get { return sizes; } set { sizes = value; } }
        public string Goods_id { get { return goods_id; } set { goods_id = value; } }
    }
}
