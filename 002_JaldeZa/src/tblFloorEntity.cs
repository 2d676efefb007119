namespace JaldeZa
{
    /// <summary>
    /// One row of tblFloor (café floor or area). tblFloor.cs holds the column names (BEtblFloor)
    /// and BOtblFloor, which reads and writes this class.
    /// </summary>
    class tblFloor
    {
        string id, description;
        bool status;
        public string Id { get { return id; } set { id = value; } }
        public string Description { get { return description; } set { description = value; } }
        public bool Status { get { return status; } set { status = value; } }
    }
}
