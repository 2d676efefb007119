/*
 * Builds the exchange-rate list on FrmListBase. LoadData supplies the rows sorted by id. Add and
 * edit open FrmExchange modally, with an empty id and false for a new rate or the row id and true
 * for an edit, and return its _isOk flag. After ConfirmDelete, delete removes the row outright.
 */
using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// The list of exchange rates (tblExchanges). FrmExchange adds and edits a rate; delete
    /// removes it.
    /// </summary>
    public class FrmListExchange : FrmListBase
    {
        public FrmListExchange()
        {
            this.Text = "Tỷ giá";
            // These field names must match the columns selected in LoadData, or the grid shows
            // them empty.
            AddColumn("id", "Mã tiền tệ", 90);
            AddColumn("description", "Tên tiền tệ", 220);
            AddColumn("exchange", "Tỷ giá", 120);
        }

        protected override DataTable LoadData()
        {
            return DataAccess.MyExecuteDataTable("select id, description, exchange from tblExchanges order by id");
        }

        protected override bool AddNew()
        {
            FrmExchange frm = new FrmExchange("", false);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool EditRow(string _id)
        {
            FrmExchange frm = new FrmExchange(_id, true);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            return cSystemLib.ExecuteCommand("DELETE FROM tblExchanges WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
