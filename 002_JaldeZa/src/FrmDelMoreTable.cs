using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Moves or cancels the items of a café table. The caller fills dataSet_table, Lbl_table and
    /// Txt_FullName, and reloads the table from tblTableInfo afterwards.
    /// </summary>
    public partial class FrmDelMoreTable : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _tables = null;

        public FrmDelMoreTable()
        {
            InitializeComponent();
        }

        private void FrmDelMoreTable_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = dataSet_table;
            gridControl1.DataMember = "Table1";
            // Every other table, free or busy: moving to a busy one merges the two.
            DataTable all = BOtblTable.SelectAll("");
            _tables = all.Clone();
            foreach (DataRow dr in all.Rows)
            {
                if (dr["id"].ToString().Trim() == Lbl_table.Text.Trim()) continue;
                _tables.ImportRow(dr);
                cmb_table.Items.Add(dr["id"].ToString().Trim() + " - " + dr["description"].ToString().Trim());
            }
        }

        /// <summary>
        /// Moves every item of this table to the chosen one; an item the other table already has
        /// is added to its quantity, so two tables are merged.
        /// </summary>
        private void btn_ghep_Click(object sender, EventArgs e)
        {
            if (cmb_table.SelectedIndex < 0)
            {
                XtraMessageBox.Show("Bạn chưa chọn bàn chuyển đến");
                cmb_table.Focus();
                return;
            }
            string table_id = Lbl_table.Text.Trim();
            string to_table = _tables.Rows[cmb_table.SelectedIndex]["id"].ToString().Trim();
            if (cSystemLib.NewMsgBox("Bạn chắc chắn chuyển " + table_id + " sang " + to_table + " ?", 2) == -1)
                return;

            DataTable to_items = BOtblTableInfo.SelectByID(to_table, "");
            // Checks in the target table when it is free; a busy table keeps its check-in time.
            BOtblTable.UpdateTimeinBusyExit(to_table, DateTime.Parse(DateTime.Now.ToString("MM/dd/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture), 1);
            foreach (DataRow dr in dataSet_table.Tables["Table1"].Rows)
            {
                string goods_id = dr["goods_id"].ToString().Trim();
                double qty = MyConvert.CVDouble(dr["qty"]);
                if (qty > 0)
                {
                    bool has = false;
                    foreach (DataRow r in to_items.Rows)
                        if (r["goods_id"].ToString().Trim() == goods_id) has = true;
                    if (has)
                        BOtblTableInfo.UpdateQty(to_table, qty, goods_id);
                    else
                        BOFloorTable.InUpdGoodsToTableInfo(to_table, goods_id, qty, false);
                }
                BOtblTableInfo.Del(table_id, goods_id);
            }
            this.Close();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string goods_id = BOObject.GetRowCellValueString(gridView1, "goods_id").Trim();
            if (string.IsNullOrEmpty(goods_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn món cần hủy");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn chắc chắn hủy món " + goods_id + " ở " + Lbl_table.Text.Trim() + " ?", 2) == -1)
                return;
            BOtblTableInfo.Del(Lbl_table.Text.Trim(), goods_id);
            foreach (DataRow dr in dataSet_table.Tables["Table1"].Select())
                if (dr["goods_id"].ToString().Trim() == goods_id) dr.Delete();
            dataSet_table.AcceptChanges();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmDelMoreTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.F7)
                btn_ghep_Click(this, new EventArgs());
            if (e.KeyCode == Keys.F8)
                btn_Delete_Click(this, new EventArgs());
        }
    }
}
