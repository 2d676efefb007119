namespace JaldeZa
{
    /// <summary>
    /// One extra barcode of a goods item (tblBarcode), as BOtblBarcode.GetByGoods_id returns it.
    /// </summary>
    class tblBarcode
    {
        string barcode, goods_id;
        public string Barcode { get { return barcode; } set { barcode = value; } }
        public string Goods_id { get { return goods_id; } set { goods_id = value; } }
    }
}
