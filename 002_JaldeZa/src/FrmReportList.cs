using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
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
            if (dt != null) gridControl1.DataSource = dt;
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
