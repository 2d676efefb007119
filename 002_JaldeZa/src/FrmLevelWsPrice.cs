using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Edits an item's five wholesale price levels for its piece, middle and pack units. The
    /// caller's DataSet (Table1: wsprice1..5, medwsprice1..5, packwsprice1..5) is copied, shown one
    /// level a line, and written back into the copy, dataSet2, on save; closing without saving
    /// leaves the copy as it came. The three flags show the piece, middle and pack columns.
    /// </summary>
    public partial class FrmLevelWsPrice : DevExpress.XtraEditors.XtraForm
    {
        public DataSet dataSet2;
        private static readonly string[] _units = { "wsprice", "medwsprice", "packwsprice" };

        public FrmLevelWsPrice(DataSet _dataSet, bool _pice, bool _med, bool _pack)
        {
            InitializeComponent();
            dataSet2 = _dataSet.Copy();
            DataTable _prices = dataSet2.Tables["Table1"];
            if (_prices.Rows.Count == 0) _prices.Rows.Add(_prices.NewRow());
            DataRow _row = _prices.Rows[0];
            for (int level = 1; level <= 5; level++)
            {
                DataRow r = dataTable1.NewRow();
                r["level"] = level;
                foreach (string u in _units) r[u] = MyConvert.CVDecimal(_row[u + level]);
                dataTable1.Rows.Add(r);
            }
            col_wsprice.Visible = _pice;
            col_medwsprice.Visible = _med;
            col_packwsprice.Visible = _pack;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            DataRow _row = dataSet2.Tables["Table1"].Rows[0];
            foreach (DataRow r in dataTable1.Rows)
            {
                foreach (string u in _units)
                {
                    if (MyConvert.CVDecimal(r[u]) < 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Giá sỉ không được âm");
                        return;
                    }
                    _row[u + r["level"]] = MyConvert.CVDecimal(r[u]);
                }
            }
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmLevelWsPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7) btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
