using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// The list of active partners of one kind in tblStore: retail customers (types 09) here,
    /// wholesale customers (08) in FrmListCustomerWs and suppliers (05) in FrmListFrmSupply.
    /// Each kind opens its own editor; delete sets the partner inactive, so the vouchers that
    /// name it keep their data.
    /// </summary>
    public class FrmListCustomer : FrmListBase
    {
        private string _types;

        public FrmListCustomer() : this("09", "Danh sách khách hàng")
        {
        }

        protected FrmListCustomer(string types, string _title)
        {
            _types = types;
            this.Text = _title;
            AddColumn("id", "Mã số", 80);
            AddColumn("fullname", "Tên", 220);
            AddColumn("phone", "Điện thoại", 110);
            AddColumn("address", "Địa chỉ", 250);
            AddColumn("email", "Email", 150);
            AddColumn("remark", "Ghi chú", 150);
        }

        protected override DataTable LoadData()
        {
            return BOtblStore.SelectAll(" where status = 1 and types = '" + _types + "' order by id");
        }

        protected override bool AddNew()
        {
            return OpenEditor("", false);
        }

        protected override bool EditRow(string _id)
        {
            return OpenEditor(_id, true);
        }

        private bool OpenEditor(string _id, bool _isEdit)
        {
            switch (_types)
            {
                case "05":
                    FrmSupply frmSupply = new FrmSupply(_id, _isEdit);
                    frmSupply.ShowDialog();
                    return frmSupply.isOK;
                case "08":
                    FrmCustomerWs frmWs = new FrmCustomerWs(_id, _isEdit, _types);
                    frmWs.ShowDialog();
                    return frmWs.isOK;
                default:
                    FrmCustomer frm = new FrmCustomer(_id, _isEdit, _types);
                    frm.ShowDialog();
                    return frm.isOK;
            }
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            return cSystemLib.ExecuteCommand("UPDATE tblStore SET status = 0 WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
