/*
 * Lets the user pick a date range, prefilled from the 1st of the month of
 * MyVariable.m_global_cur_date up to that date. OK checks the order of the two dates before
 * publishing the range and closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Asks for a period. OK puts it in MyVariable.m_frdate/m_todate and sets MyVariable._isOK and
    /// ok; closing any other way leaves both false.
    /// </summary>
    public partial class FrmGetDates : DevExpress.XtraEditors.XtraForm
    {
        public bool ok = false;

        public FrmGetDates()
        {
            InitializeComponent();
        }

        private void FrmGetDates_Load(object sender, EventArgs e)
        {
            // The flags are reset on every load, so a reused instance starts unconfirmed.
            MyVariable._isOK = false;
            ok = false;
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
        }

        private void FrmGetDates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            DateTime _frdate = MyConvert.CVDateTime(Txt_FrDate.EditValue);
            DateTime _todate = MyConvert.CVDateTime(Txt_ToDate.EditValue);
            // Equal dates pass. A reversed range keeps the form open with focus on the start date,
            // and both flags stay false.
            if (_frdate > _todate)
            {
                XtraMessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày");
                Txt_FrDate.Focus();
                return;
            }
            // The dates are stored before the flags are set.
            MyVariable.m_frdate = _frdate;
            MyVariable.m_todate = _todate;
            MyVariable._isOK = true;
            ok = true;
            base.Close();
        }
    }
}
