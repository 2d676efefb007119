/*
 * Plain data object for one kit row. Each private field is reached through a get/set property with
 * no checks, and the field names match the BEtblKit column constants.
 */
namespace JaldeZa
{
    class tblKit
    {  string goodskit_id;
    string goods_id;
    string full_name;
    /// <summary>
    /// The date is kept as a string, so parsing or formatting it is left to whoever fills or reads
    /// it.
    /// </summary>
    string tran_date;
    /// <summary>
    /// Price and quantity are doubles, so decimal amounts carry binary rounding.
    /// </summary>
    double rtprice;
    double qty;
    string remark;
    bool status;

    public string Goodskit_id
    {
        get { return goodskit_id; }
        set { goodskit_id = value; }
    }
    public string Goods_id
    {
        get { return goods_id; }
        set { goods_id = value; }
    }
    public string Full_name
    {
        get { return full_name; }
        set { full_name = value; }
    }
    public string Tran_date
    {
        get { return tran_date; }
        set { tran_date = value; }
    }
    public double Rtprice
    {
        get { return rtprice; }
        set { rtprice = value; }
    }
    public double Qty
    {
        get { return qty; }
        set { qty = value; }
    }
    public string Remark
    {
        get { return remark; }
        set { remark = value; }
    }
    public bool Status
    {
        get { return status; }
        set { status = value; }
    }
    }
}
