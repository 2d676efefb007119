namespace JaldeZa
{
    /// <summary>
    /// One row of tblUnit (unit of measure), as BOtblUnit and BOtblGoodsGrp read and write it. The
    /// column names are in BEtblUnit.
    /// </summary>
    class tblUnit
    {
        string id, description;
        bool status;
        public string Id { get { return id; } set { id = value; } }
        public string Description { get { return description; } set { description = value; } }
        public bool Status { get { return status; } set { status = value; } }
    }
}
