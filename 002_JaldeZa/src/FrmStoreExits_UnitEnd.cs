using System;
using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// The low-stock list of FrmStoreExitsEndBre for shops that sell in several units: the
    /// quantity on hand is also shown in packs and pieces (BOtblStockInfo.QtyChangeExists).
    /// </summary>
    public class FrmStoreExits_UnitEnd : FrmStoreExitsEndBre
    {
        public FrmStoreExits_UnitEnd(string store_id)
            : base(store_id)
        {
            DevExpress.XtraGrid.Columns.GridColumn colend_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            colend_unit.Caption = "Tồn quy đổi";
            colend_unit.FieldName = "end_unit";
            colend_unit.Name = "colend_unit";
            colend_unit.Width = 150;
            gridView1.Columns.Add(colend_unit);
            colend_unit.Visible = true;
            this.Name = "FrmStoreExits_UnitEnd";
        }

        protected override DataTable LoadRows()
        {
            DataTable tb = base.LoadRows();
            tb.Columns.Add("end_unit", typeof(string));
            foreach (DataRow dr in tb.Rows)
            {
                dr["end_unit"] = BOtblStockInfo.QtyChangeExists(MyConvert.CVDouble(dr["end_qty"]), MyConvert.CVDouble(dr["packqty"]),
                    dr["packunit"].ToString().Trim(), dr["piceunit"].ToString().Trim());
            }
            return tb;
        }
    }
}
