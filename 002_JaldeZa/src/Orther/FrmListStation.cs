using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa.Orther
{
    /// <summary>
    /// Workstations (tblStations): the computers that sell, each with the numeric id their vouchers
    /// carry as station_id.
    /// </summary>
    public partial class FrmListStation : DevExpress.XtraEditors.XtraForm
    {
        public FrmListStation()
        {
            InitializeComponent();
        }

        private void FrmListStation_Load(object sender, EventArgs e)
        {
            txt_name.Text = SystemInformation.ComputerName;
            LoadData();
        }

        private void LoadData()
        {
            grd_list.DataSource = DataAccess.MyExecuteDataTable("select id, name from tblStations order by id");
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            string _name = txt_name.Text.Trim();
            if (string.IsNullOrEmpty(_name))
            {
                XtraMessageBox.Show("Nhập tên máy trạm");
                txt_name.Focus();
                return;
            }
            if (ParamSql.Table("select id from tblStations where name = @name", "@name", _name).Rows.Count > 0)
            {
                XtraMessageBox.Show("Máy trạm đã có trong danh sách");
                return;
            }
            int _id = MyConvert.CVInt32(DataAccess.MyExecuteScalar("select max(id) from tblStations")) + 1;
            if (!BOListData.Exec("INSERT INTO tblStations(id, name) VALUES(@id, @name)", "@id", _id, "@name", _name))
                XtraMessageBox.Show("Thêm máy trạm không thành công");
            LoadData();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (grd_listView.FocusedRowHandle < 0) return;
            string _name = MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "name")).Trim();
            if (_name == SystemInformation.ComputerName)
            {
                XtraMessageBox.Show("Không xóa được máy đang sử dụng");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa máy trạm " + _name + " ?", 2) != 1) return;
            BOListData.Exec("delete from tblStations where name = @name", "@name", _name);
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
