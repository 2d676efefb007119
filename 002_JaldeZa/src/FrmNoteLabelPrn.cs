/*
 * Prints a typed note on labels: the note and a positive count are checked, then tblLabelPrn is
 * emptied and given one row per label. Each row carries the note as name, short name and remark,
 * and pos_id runs from 1 to the count. The shared goods-label report then prints the rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// In tem ghi chú: a typed note printed on the given number of labels, through the label
    /// report of FrmGoodsLabelPrn (the note takes the place of the goods name).
    /// </summary>
    public partial class FrmNoteLabelPrn : DevExpress.XtraEditors.XtraForm
    {
        public FrmNoteLabelPrn()
        {
            InitializeComponent();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmNoteLabelPrn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F7) btn_print_Click(sender, e);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(txt_note, "Bạn chưa nhập ghi chú")) return;
            decimal _qty = MyConvert.CVDecimal(txt_qty.EditValue);
            if (_qty <= 0)
            {
                XtraMessageBox.Show("Số tem phải lớn hơn 0");
                txt_qty.Focus();
                return;
            }
            string _note = txt_note.Text.Trim();
            // Clears the table first so the report prints only these note labels.
            DataAccess.MyExecuteNonQuery("Delete from tblLabelPrn");
            // The count is a decimal and the loop runs while i ≤ count, so a count of 2.5 gives
            // rows 1 and 2.
            for (int i = 1; i <= _qty; i++)
                cSystemLib.ExecuteCommand("INSERT INTO tblLabelPrn(pos_id,supp_id,supp_name,grp_name,user_id,goods_id,full_name,shortname,piceunit,rtprice,qty,sizes,timeout,remark) "
                    + "VALUES(@pos_id,'','','',@user_id,'',@note,@note,'',0,1,'','',@note)", "Insert tblLabelPrn",
                    "@pos_id", i.ToString(), "@user_id", MyVariable.m_global_userID, "@note", _note);
            // If the report fails, the message is shown and the inserted rows stay in tblLabelPrn
            // until the next print clears them.
            try
            {
                FrmGoodsLabelPrn.ShowLabelReport();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
