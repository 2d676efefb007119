namespace JaldeZa
{
    /// <summary>
    /// One row of tblGoodsGrp (goods group), as BOtblGoodsGrp reads and writes it. The column
    /// names are in BEtblGoodsGrp.
    /// </summary>
    class tblGoodsGrp
    {
        string id, description;
        bool status;
        public string Id { get { return id; } set { id = value; } }
        public string Description { get { return description; } set { description = value; } }
        public bool Status { get { return status; } set { status = value; } }
    }
}
