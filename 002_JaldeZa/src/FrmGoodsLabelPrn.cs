using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// In tem mã vạch: the goods in dataSet1.Tables["Table1"] (filled by the voucher and stock
    /// screens, or added here by code or barcode), each with its number of labels in qty. Printing
    /// writes one tblLabelPrn row per label and shows the label report (MyBranch.m_tem_Print,
    /// Tem4 when none is set), which prints every row of that table.
    /// </summary>
    public partial class FrmGoodsLabelPrn : DevExpress.XtraEditors.XtraForm
    {
        public FrmGoodsLabelPrn()
        {
            InitializeComponent();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmGoodsLabelPrn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F7) btn_print_Click(sender, e);
        }

        private void txt_goods_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btn_add_Click(sender, e);
        }

        /// <summary>Adds the goods of the typed code or barcode, or raises its label count.</summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(txt_goods_id, "Bạn chưa nhập mã hàng")) return;
            string _size = "", _timeout = "";
            DataRow goods = BOtblGoods.GoodsInfo(txt_goods_id.Text, ref _size, ref _timeout);
            if (goods == null)
            {
                XtraMessageBox.Show("Không tìm thấy mặt hàng " + txt_goods_id.Text.Trim());
                txt_goods_id.SelectAll();
                return;
            }
            decimal _qty = MyConvert.CVDecimal(txt_qty.EditValue);
            if (_qty <= 0) _qty = 1;
            DataTable table = dataSet1.Tables["Table1"];
            string _goods_id = goods["goods_id"].ToString().Trim();
            DataRow[] found = table.Select("goods_id = '" + _goods_id.Replace("'", "''") + "'");
            if (found.Length > 0)
                found[0]["qty"] = MyConvert.CVDecimal(found[0]["qty"]) + _qty;
            else
            {
                DataRow row = table.NewRow();
                row["goods_id"] = _goods_id;
                row["full_name"] = goods["full_name"].ToString().Trim();
                row["barcode"] = goods["barcode"].ToString().Trim();
                row["rtprice"] = MyConvert.CVDecimal(goods["rtprice"]);
                row["qty"] = _qty;
                row["piceunit"] = goods["piceunit"];
                row["sizes"] = _size;
                row["timeout"] = _timeout;
                row["grp_name"] = goods["grp_name"];
                row["supp_name"] = goods["supp_name"];
                table.Rows.Add(row);
            }
            txt_goods_id.Text = "";
            txt_goods_id.Focus();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            string _goods_id = BOObject.GetRowCellValueString(gridView1, "goods_id");
            if (string.IsNullOrEmpty(_goods_id)) return;
            foreach (DataRow row in dataSet1.Tables["Table1"].Select("goods_id = '" + _goods_id.Replace("'", "''") + "'"))
                row.Delete();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            int _count = FillLabels();
            if (_count == 0)
            {
                XtraMessageBox.Show("Nhập số tem vào cột [Số tem] của mặt hàng cần in");
                return;
            }
            try
            {
                ShowLabelReport();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the label report over tblLabelPrn: the branch's label report (Report\*.repx when
        /// its design flag is set), Tem4 when the branch names none.
        /// </summary>
        internal static void ShowLabelReport()
        {
            string _report = string.IsNullOrEmpty(MyBranch.m_tem_Print) ? "Tem4" : MyBranch.m_tem_Print;
            XtraReport rpt;
            try
            {
                rpt = MyBranch.m_tem_design
                    ? XtraReport.FromFile(Application.StartupPath + @"\Report\" + _report + ".repx", true)
                    : cSystemLib.GetXtraReportByName(_report);
            }
            catch (Exception)
            {
                rpt = cSystemLib.GetXtraReportByName(_report);
            }
            if (!string.IsNullOrEmpty(MyBranch.m_tem_print_name))
                rpt.PrinterName = MyBranch.m_tem_print_name;
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Empties tblLabelPrn and writes one row (qty 1) per label; a fractional count rounds up.
        /// Returns the number of labels written.
        /// </summary>
        private int FillLabels()
        {
            DataAccess.MyExecuteNonQuery("Delete from tblLabelPrn");
            int index = 0;
            foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                decimal _qty = MyConvert.CVDecimal(row["qty"]);
                for (int i = 0; i < _qty; i++)
                {
                    index++;
                    cSystemLib.ExecuteCommand("INSERT INTO tblLabelPrn(pos_id,supp_id,supp_name,grp_name,user_id,goods_id,full_name,shortname,piceunit,rtprice,qty,sizes,timeout) "
                        + "VALUES(@pos_id,'',@supp_name,@grp_name,@user_id,@goods_id,@full_name,@full_name,@piceunit,@rtprice,1,@sizes,@timeout)", "Insert tblLabelPrn",
                        "@pos_id", index.ToString(), "@supp_name", MyConvert.CVString(row["supp_name"]), "@grp_name", MyConvert.CVString(row["grp_name"]),
                        "@user_id", MyVariable.m_global_userID, "@goods_id", MyConvert.CVString(row["goods_id"]).Trim(),
                        "@full_name", MyConvert.CVString(row["full_name"]).Trim(), "@piceunit", MyConvert.CVString(row["piceunit"]),
                        "@rtprice", MyConvert.CVDecimal(row["rtprice"]), "@sizes", MyConvert.CVString(row["sizes"]),
                        "@timeout", MyConvert.CVString(row["timeout"]));
                }
            }
            return index;
        }
    }
}
