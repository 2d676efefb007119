using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// The work stations (tblStations: the computers the program has run on, with their number).
    /// A station registers itself when the program starts there, so the list only removes the
    /// ones no longer used (never this computer).
    /// </summary>
    public class FrmListStation : FrmListBase
    {
        public FrmListStation()
        {
            keyField = "name";
            this.Text = "Trạm làm việc";
            HideButtons(false, false, true);
            AddColumn("id", "Số trạm", 80);
            AddColumn("name", "Tên máy", 250);
        }

        protected override DataTable LoadData()
        {
            return DataAccess.MyExecuteDataTable("select id, name from tblStations order by id");
        }

        protected override bool DeleteRow(string _id)
        {
            if (_id == SystemInformation.ComputerName)
            {
                XtraMessageBox.Show("Không xóa được trạm của máy đang dùng");
                return false;
            }
            if (!ConfirmDelete(_id)) return false;
            return cSystemLib.ExecuteCommand("DELETE FROM tblStations WHERE name = @name", "Lỗi cập nhật dữ liệu", "@name", _id);
        }
    }
}

namespace JaldeZa.Orther
{
    /// <summary>FrmMain opens the work-station list under this name.</summary>
    public class FrmListStation : JaldeZa.FrmListStation
    {
    }
}
