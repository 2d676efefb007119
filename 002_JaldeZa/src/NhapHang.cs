using System;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Phiếu nhập hàng (A4): the lines of the voucher MyVariable.m_trnum, with the sending and
    /// receiving sides, the total and the amount in words. XuatTraNCC and NhapHangOrder print
    /// the same layout.
    /// </summary>
    public partial class NhapHang : XtraReport
    {
        public NhapHang() : this("PHIẾU NHẬP HÀNG")
        {
        }

        protected NhapHang(string _title)
        {
            InitializeComponent();
            Lbl_Title.Text = _title;
        }

        /// <summary>The voucher's lines, one per goods row.</summary>
        protected virtual DataTable GetTrans(string _trnum)
        {
            return BOtblTransaction.GetTransInfo(_trnum, "");
        }

        private void Voucher_BeforePrint(object sender, PrintEventArgs e)
        {
            cSystemLib.Watermark(this);
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone);
            DataTable dt = GetTrans((MyVariable.m_trnum ?? "").Trim());
            // With no rows the header is printed but no line.
            if (dt == null || dt.Rows.Count == 0) return;
            dataSet1.Clear();
            dataSet1.Merge(dt);
            DateTime _date = MyConvert.CVDateTime(dt.Rows[0]["tran_date"]);
            Lbl_Date.Text = "Ngày " + _date.Day + " tháng " + _date.Month + " năm " + _date.Year;
            xr_text_amt.Text = "Bằng chữ: " + cSystemLib.ReadMoney(dt.Compute("sum(pay_amt)", "").ToString());
        }
    }
}
