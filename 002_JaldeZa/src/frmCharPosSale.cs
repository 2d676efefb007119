using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Tổng quan: the retail and wholesale sales of the period, day by day, drawn as
    /// bars of the amount paid, with the totals of amount and gross profit.
    /// </summary>
    public partial class frmCharPosSale : DevExpress.XtraEditors.XtraForm
    {
        private DataTable days;

        public frmCharPosSale()
        {
            InitializeComponent();
            cmb_report.SelectedIndex = 4;
        }

        private void frmCharPosSale_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Sales per day of the chosen period, and their totals.</summary>
        private void LoadData()
        {
            MyVariable.m_cond_report = BOObject.GetKyReport(cmb_report, "", "exp_id");
            MyVariable.m_cond_report_sale = "'00','12'";
            MyVariable.m_cond_report_resale = "'01','14'";
            DataSet ds = BOtblTransaction.SumTotalGoodsBy("A.tran_date", " and A.trans_code in ('00','12')");
            days = ds == null ? null : ds.Tables["Table1"];
            double _amount = 0, _surplus = 0;
            if (days != null)
                foreach (DataRow r in days.Rows)
                {
                    _amount += MyConvert.CVDouble(r["pay_amt"]);
                    _surplus += MyConvert.CVDouble(r["surplus"]);
                }
            lbl_amount.Text = "Doanh thu: " + string.Format("{0:n0}", _amount);
            lbl_surplus.Text = "Lãi gộp: " + string.Format("{0:n0}", _surplus);
            panel_chart.Invalidate();
        }

        /// <summary>One bar per day, scaled to the largest amount, the date under it.</summary>
        private void panel_chart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            if (days == null || days.Rows.Count == 0)
            {
                g.DrawString("Không có số liệu", Font, Brushes.Gray, 10, 10);
                return;
            }
            DataRow[] rows = days.Select("", "tran_date");
            double max = 0;
            foreach (DataRow r in rows) max = Math.Max(max, MyConvert.CVDouble(r["pay_amt"]));
            if (max <= 0) max = 1;
            Rectangle area = new Rectangle(50, 20, panel_chart.ClientSize.Width - 70, panel_chart.ClientSize.Height - 60);
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            float slot = (float)area.Width / rows.Length;
            using (Font small = new Font("Tahoma", 7F))
                for (int i = 0; i < rows.Length; i++)
                {
                    double _amt = MyConvert.CVDouble(rows[i]["pay_amt"]);
                    float h = (float)(area.Height * _amt / max);
                    RectangleF bar = new RectangleF(area.Left + i * slot + slot * 0.15F, area.Bottom - h, slot * 0.7F, h);
                    g.FillRectangle(Brushes.SteelBlue, bar);
                    g.DrawString(string.Format("{0:n0}", _amt), small, Brushes.Black, bar.Left, bar.Top - 12);
                    g.DrawString(MyConvert.CVDateTime(rows[i]["tran_date"]).ToString("dd/MM"), small, Brushes.Black, bar.Left, area.Bottom + 4);
                }
        }

        private void panel_chart_Resize(object sender, EventArgs e)
        {
            panel_chart.Invalidate();
        }
    }
}
