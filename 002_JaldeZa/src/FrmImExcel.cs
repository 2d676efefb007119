using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExcelDataReader;

namespace JaldeZa
{
    /// <summary>
    /// Reads the goods lines of a spreadsheet (.xls, .xlsx) for a purchase voucher. Its first sheet
    /// holds one goods a row under a header row: column A the goods id, B the quantity, C the
    /// import price. Each known goods becomes a row of dataSet1's Table1, which the voucher merges
    /// when the user agrees; goods ids not in tblGoods are named in a message and left out.
    /// </summary>
    public partial class FrmImExcel : DevExpress.XtraEditors.XtraForm
    {
        public DataSet dataSet1 = new DataSet();
        private DataTable readRows;

        public FrmImExcel()
        {
            InitializeComponent();
            dataSet1.Tables.Add(NewGoodsTable());
            readRows = NewGoodsTable();
            GrdTran.DataSource = readRows;
        }

        /// <summary>
        /// Table1 with the columns of the purchase voucher's grid, typed as that grid types them,
        /// so that DataSet.Merge into it succeeds.
        /// </summary>
        internal static DataTable NewGoodsTable()
        {
            DataTable tb = new DataTable("Table1");
            foreach (string c in new string[] { "goods_id", "full_name", "piceunit", "piceunit_name", "barcode", "packunit", "medunit", "sizes", "timeout", "timespan" })
                tb.Columns.Add(c, typeof(string));
            foreach (string c in new string[] { "qty", "impprice", "expprice", "rtprice", "wsprice", "packqty", "medqty", "amount", "pay_amt", "dis_percent", "dis_amt", "vat_percent", "vat_amt", "End_qty", "avg" })
                tb.Columns.Add(c, typeof(decimal)).DefaultValue = 0m;
            return tb;
        }

        /// <summary>
        /// Adds a row for the goods id with its name, units and prices from tblGoods; false when
        /// the goods does not exist.
        /// </summary>
        internal static bool AddGoodsRow(DataTable _tb, string _goods_id, decimal _qty, decimal _impprice)
        {
            tblGoods gs = BOtblGoods.SelectByID(_goods_id);
            if (gs == null) return false;
            DataRow r = _tb.NewRow();
            r["goods_id"] = gs.Goods_id.Trim();
            r["full_name"] = gs.Full_name;
            r["piceunit"] = gs.Piceunit;
            r["piceunit_name"] = gs.Piceunit_name;
            r["barcode"] = gs.Barcode;
            r["packunit"] = gs.Packunit;
            r["medunit"] = gs.Medunit;
            r["sizes"] = "";
            r["timeout"] = "";
            r["packqty"] = (decimal)gs.Packqty;
            r["medqty"] = (decimal)gs.Medqty;
            r["rtprice"] = (decimal)gs.Rtprice;
            r["wsprice"] = (decimal)gs.Wsprice;
            SetStock(r);
            r["qty"] = _qty;
            r["impprice"] = _impprice;
            r["amount"] = _qty * _impprice;
            r["pay_amt"] = _qty * _impprice;
            _tb.Rows.Add(r);
            return true;
        }

        /// <summary>
        /// The stock on hand, average cost and time that the voucher's own goods entry gives a line,
        /// for the shop the voucher starts on.
        /// </summary>
        internal static void SetStock(DataRow _r)
        {
            string goods_id = MyConvert.CVString(_r["goods_id"]);
            _r["End_qty"] = (decimal)cSystemLib.GetExistsByTran(MyVariable.m_global_branchID, goods_id);
            _r["avg"] = (decimal)BOtblStockInfo.averimppr(MyVariable.m_global_branchID, goods_id);
            _r["timespan"] = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Reads the file into the grid's rows and returns the goods ids that were not found.
        /// Rows with an empty goods id are skipped; an empty or unreadable number counts as 0.
        /// </summary>
        internal List<string> ReadFile(string _path)
        {
            List<string> missing = new List<string>();
            readRows.Clear();
            using (FileStream stream = File.Open(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                bool header = true;
                while (reader.Read())
                {
                    if (header) { header = false; continue; }
                    string goods_id = reader.FieldCount > 0 ? Convert.ToString(reader.GetValue(0)).Trim() : "";
                    if (goods_id.Length == 0) continue;
                    decimal qty = reader.FieldCount > 1 ? (decimal)MyConvert.CVDouble(reader.GetValue(1)) : 0m;
                    decimal price = reader.FieldCount > 2 ? (decimal)MyConvert.CVDouble(reader.GetValue(2)) : 0m;
                    if (!AddGoodsRow(readRows, goods_id, qty, price))
                        missing.Add(goods_id);
                }
            }
            return missing;
        }

        private void FrmImExcel_Load(object sender, EventArgs e)
        {
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                txt_file.Text = dlg.FileName;
            }
            try
            {
                List<string> missing = ReadFile(txt_file.Text);
                if (missing.Count > 0)
                    XtraMessageBox.Show("Mã hàng không tồn tại: " + string.Join(", ", missing.ToArray()));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không đọc được file " + ex.Message);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (readRows.Rows.Count == 0)
            {
                XtraMessageBox.Show("Bạn chưa chọn file có hàng để nhập");
                return;
            }
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table1"].Merge(readRows);
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmImExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
