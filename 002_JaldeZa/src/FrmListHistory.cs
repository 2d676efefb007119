/*
 * Shows audit rows whose tran_Date falls inside the chosen range, both ends inclusive. On load,
 * both pickers are set to the working date, so at first only that day shows; View re-runs the
 * filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Audit log: the tblHis rows that BOtblHis.InsUpd writes, for a range of working dates.
    /// </summary>
    public partial class FrmListHistory : DevExpress.XtraEditors.XtraForm
    {
        public FrmListHistory()
        {
            InitializeComponent();
        }

        private void FrmListHistory_Load(object sender, EventArgs e)
        {
            txt_frmdate.Value = MyVariable.m_global_cur_date.Date;
            txt_todate.Value = MyVariable.m_global_cur_date.Date;
            LoadData();
        }

        private void LoadData()
        {
            // All rows are fetched and filtered here in memory. Clone copies the schema without
            // rows, so ImportRow can add the matching ones.
            DataTable dt = BOtblHis.GetALl("");
            DataTable result = dt.Clone();
            // Both sides are cut to .Date so the time of day is ignored; a row at 15:30 on the end
            // date still matches. If the from date is after the to date, nothing matches.
            DateTime _frm = txt_frmdate.Value.Date, _to = txt_todate.Value.Date;
            foreach (DataRow dr in dt.Rows)
            {
                DateTime _date = MyConvert.CVDateTime(dr["tran_Date"]).Date;
                if (_date >= _frm && _date <= _to) result.ImportRow(dr);
            }
            grd_his.DataSource = result;
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
