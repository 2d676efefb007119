using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// The list of active units of measure. FrmUnits adds and edits a unit; delete sets the
    /// unit inactive and is refused while active goods use it.
    /// </summary>
    public class FrmListUnits : FrmListBase
    {
        public FrmListUnits()
        {
            this.Text = BEtblUnit.Text_List;
            AddColumn(BEtblUnit.id, "Mã số", 80);
            AddColumn(BEtblUnit.description, "Tên đơn vị", 300);
        }

        protected override DataTable LoadData()
        {
            return DataAccess.MyExecuteDataTable(BEtblUnit.ssql);
        }

        protected override bool AddNew()
        {
            FrmUnits frm = new FrmUnits("", false);
            frm.ShowDialog();
            return frm.isOK;
        }

        protected override bool EditRow(string _id)
        {
            FrmUnits frm = new FrmUnits(_id, true);
            frm.ShowDialog();
            return frm.isOK;
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            BOtblUnit.UpdateStatus(_id, 0, "đơn vị");
            return true;
        }
    }
}
