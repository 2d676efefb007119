using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace JaldeZa
{
    /// <summary>
    /// Frame of the report screens (FrmReports, FrmReportsSale, frmThongke, frmThongKeTotal): a
    /// list of reports, the period, and the chosen report's rows in the grid, to print or export.
    /// Before a report runs, MyVariable.m_cond_report takes the period and the user's rights
    /// (BOObject.GetKyReport), which the business queries append.
    /// </summary>
    public partial class FrmReportList : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<string> fields = new List<string>();
        private readonly List<Func<DataTable>> loads = new List<Func<DataTable>>();

        /// <summary>The column captions of the reports' fields, as the program's lists head them.</summary>
        protected readonly Dictionary<string, string> captions = new Dictionary<string, string>
        {
            { "goods_id", "Mã hàng" }, { "full_name", "Tên hàng" }, { "piceunit", "Đ.Vị" }, { "piceunit_name", "Đơn vị" },
            { "qty", "S.Lượng" }, { "reqty", "Đã T.Lại" }, { "amount", "Thành tiền" }, { "reamount", "Tiền trả lại" },
            { "pay_amt", "Thanh toán" }, { "surplus", "Lãi gộp" }, { "dis_amt", "CK" }, { "tran_date", "Ngày" },
            { "station_id", "Mã quầy" }, { "station_name", "Quầy" }, { "imp_id", "Mã khách" }, { "imp_name", "Tên khách" },
            { "exp_id", "Mã NCC" }, { "exp_name", "Nhà CC" }, { "supp_id", "Mã NCC" }, { "supp_name", "Nhà CC" },
            { "grp_id", "Mã nhóm" }, { "grp_name", "Nhóm hàng" }, { "minqty", "Tồn tối thiểu" }, { "maxqty", "Tồn tối đa" },
            { "timeout", "Hạn dùng" }, { "invoice", "Số lô" }, { "end_sale_amt", "T.Tồn bán" }, { "id", "Mã số" },
            { "barcode", "Mã vạch" }, { "sizes", "Size/color" }, { "sizes1", "Size/color" }, { "rtprice", "Giá bán" },
            { "wsprice", "Giá bán sỉ" }, { "packqty", "SL quy đổi" }, { "packunit", "Đơn vị lớn" }, { "domestic", "Hàng nội" },
            { "warranty", "Bảo hành" }, { "image", "Ảnh" }, { "lastimpprice", "Giá nhập cuối" }, { "averimppr", "Giá vốn" },
            { "begin_qty", "Tồn đầu" }, { "imp_qty", "Nhập" }, { "exp_qty", "Xuất" }, { "sale_qty", "Bán" },
            { "resale_qty", "Trả lại" }, { "end_qty", "Tồn" }, { "begin_amt", "Tiền tồn đầu" }, { "imp_amt", "Tổng nhập" },
            { "exp_amt", "Tổng xuất" }, { "sale_amt", "Tiền bán" }, { "resale_amt", "Tiền trả lại" }, { "end_amt", "Tổng tồn" },
            { "dis_percent", "%CK" }, { "dis_frmdate", "Từ ngày" }, { "dis_todate", "Đến ngày" }, { "tax_code", "Mã thuế" },
            { "id_name", "Kho/Quầy" }, { "trans_num", "Số phiếu" }, { "stk_trannum", "Theo số phiếu" }, { "trans_code", "Loại GD" },
            { "trans_name", "Tên phiếu" }, { "tran_time", "Giờ" }, { "iscredit", "Ghi có" }, { "voucher", "Số CT" },
            { "store_id", "Mã kho" }, { "corracc_id", "Quỹ" }, { "corracc_name", "Tên quỹ" }, { "forex_id", "Đơn vị" },
            { "exchange_rate", "Tỷ giá" }, { "fullname", "Họ tên" }, { "cs_idnumber", "Số CMND" }, { "address", "Địa chỉ" },
            { "phone", "Đ.Thoại" }, { "remark", "Ghi chú" }, { "user_id", "Mã NV" }, { "user_name", "Người tạo" },
            { "branch_id", "Chi nhánh" }, { "status", "Trạng thái" }, { "khoan_id", "Mã khoản" }, { "khoan_name", "Khoản" },
            { "credit_amt", "Tổng thu" }, { "debit_amt", "Tổng chi" }
        };

        public FrmReportList()
        {
            InitializeComponent();
            cmb_report.SelectedIndex = 0;
        }

        /// <summary>
        /// A report of the list: _field is the column that limits a branch admin to the branch,
        /// _load gives the rows, or null when it shows a report of its own.
        /// </summary>
        protected void AddReport(string _caption, string _field, Func<DataTable> _load)
        {
            list_report.Items.Add(_caption);
            fields.Add(_field);
            loads.Add(_load);
            if (list_report.SelectedIndex < 0) list_report.SelectedIndex = 0;
        }

        /// <summary>Adds the rows of one query to a report built of several; a query without rows adds nothing.</summary>
        protected static void Append(DataTable _result, DataTable _rows)
        {
            if (_rows != null && _rows.Rows.Count > 0) _result.Merge(_rows);
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            int i = list_report.SelectedIndex;
            if (i < 0)
            {
                XtraMessageBox.Show("Bạn chưa chọn báo cáo");
                return;
            }
            MyVariable.m_cond_report = BOObject.GetKyReport(cmb_report, "", fields[i]);
            DataTable dt = loads[i]();
            if (dt == null) return;
            gridControl1.DataSource = dt;
            foreach (GridColumn c in gridView1.Columns)
                if (captions.ContainsKey(c.FieldName)) c.Caption = captions[c.FieldName];
        }

        private void list_report_DoubleClick(object sender, EventArgs e)
        {
            btn_view_Click(sender, e);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            BOPrint.CreateDocument(printableComponentLink1);
        }

        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            BOPrint.SetTitleDocument(e, Convert.ToString(list_report.SelectedItem).ToUpper() + " (" + MyConvert.CVVietDate(MyVariable.m_frdate)
                + " - " + MyConvert.CVVietDate(MyVariable.m_todate) + ")");
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            BOObject.ExportToExcel(gridControl1);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
