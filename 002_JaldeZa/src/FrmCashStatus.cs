/*
 * Shows the cash funds with their receipt, payment and closing totals on the left and, for the
 * selected fund, its transactions over a period on the right. FindDataCash fills dataSet2 from
 * active tblBranch rows plus two tblAcctrans sums grouped by corracc_id, and runs on every
 * Activated and after most dialogs. Clicking or focusing a fund row writes its id into txt_impid,
 * and LoadGrid reads that id together with cmb_report, the date boxes and rdio_view to fill
 * dataSet1 and dataSet3. The code lists built in Load are passed to the data and report classes,
 * and the _id, _trnum, _trcode and _trdate fields keep the last clicked row for the buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
namespace JaldeZa
{
    public partial class FrmCashStatus : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LoadGrid stores its period-summary query here; FindDataCash declares a local sSql that
        /// hides this field.
        /// </summary>
        string sSql = null;
        /// <summary>
        /// While false, TransView_CustomRowFilter hides every row whose Status is false.
        /// </summary>
        bool _isStatus = false;
        /// <summary>
        /// begin_report, imp_report and exp_report are filled in Load and stay empty until then.
        /// </summary>
        private string begin_report = "";
        private string imp_report = "";
        private string exp_report = "";
        public FrmCashStatus()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The period defaults to the range from the first day of the month of m_global_cur_date up
        /// to that date.
        /// </summary>
        private void FrmStrList_Load(object sender, EventArgs e)
        {
            this.Text = "TRẠNG THÁI QUỸ";
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            DevUtil.GroupPanelText(TransView);
            DevUtil.StatusDelete(TransView);
            DevUtil.ShowCustomization(TransView);
            DevUtil.GroupPanelText(gridView1);
            DevUtil.ShowCustomization(gridView1);
            // Each list is a run of codes joined by "','" with no outer quotes, so it reads as an
            // SQL IN list only once it is wrapped in single quotes.
            begin_report= "71','21','81','10', '73','23','83','11','85','75','01','61";//bao cao ky 
            exp_report = "71','21','81','10','61";//truong hop chi tien
            imp_report = "73','23','83','11','85','75','01";//nhap tien
            // When m_ncc_stock is set, extra codes are appended; each addition starts with "','"
            // so that it continues the existing list.
            if (MyVariable.m_ncc_stock)
            {
                begin_report += "','63','61";//mua hang tien mat
                imp_report += "','63";
                exp_report += "','61";
            }
        }
      
        /// <summary>
        /// Clears dataSet2 and merges in the funds from BOtblBranch.getFundCash, limited by the
        /// permission condition. Unlike FindDataCash it computes no totals. Any exception is
        /// swallowed, which leaves the fund grid empty. It is called by F10 and after the Add
        /// dialog closes.
        /// </summary>
        private void LoadGridStatus()
        {
            #region LoadGridStatus
            try
            {
                using (DevExpress.Utils.WaitDialogForm waitDialog = new DevExpress.Utils.WaitDialogForm())
                {
                    // Merge matches rows on the primary key id, so without clearing first, funds
                    // that are no longer returned would stay in the grid.
                    dataSet2.Tables["Table1"].Clear();
                    waitDialog.Caption = MyVariable.m_waitdlg;
                    string strWhere = BOPermit._cond_permit_Cash("");//bao gia danh mục tồn tiền ; chỉ xem trong những của hàng được cấp quyền
                    // lấy danh sách tất các các quỹ
                    DataTable dt = BOtblBranch.getFundCash(strWhere);
                    dataSet2.Merge(dt);
                    waitDialog.Close();
                }
            }
            catch (Exception) { }
            #endregion
        }
        
        /// <summary>
        /// Loads the transactions of the fund in txt_impid for the chosen period and status. Two
        /// queries are merged into dataSet1 by trans_num, and then per-date code totals are built
        /// in dataSet3. Any error closes the wait dialog and shows its message.
        /// </summary>
        private void LoadGrid()
        {
            #region LoadGrid
            DevExpress.Utils.WaitDialogForm waitDialog = new DevExpress.Utils.WaitDialogForm();
            waitDialog.Caption = MyVariable.m_waitdlg;
            try
            {
                // The wait dialog is closed before the message box is shown, so the box does not
                // sit behind it.
                if (string.IsNullOrEmpty(txt_impid.Text))
                {
                    waitDialog.Close();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn tài khoản cần hiển thị danh sách");
                    return;
                }
                DateTime _fromdate = MyConvert.CVDateTime(Txt_FrDate.EditValue);
                DateTime _todate = MyConvert.CVDateTime(Txt_ToDate.EditValue);
                dataSet1.Tables["Table1"].Clear();
                // The quote-doubled fund id is followed by rdio_view's value, which is " and
                // A.status =1" or " and A.status =0", depending on which designer item is
                // selected.
                string _cond = " and corracc_id ='" + txt_impid.Text.Trim().Replace("'", "''") + "'" + rdio_view.EditValue.ToString();
                // GetKyReport receives the combo, the condition, the wait dialog and both date
                // boxes, and its result replaces _cond before the transaction query runs.
                _cond = BOObject.GetKyReport(cmb_report, _cond, waitDialog, "corracc_id", Txt_FrDate, Txt_ToDate);// Thiết lập kỳ b/c
                DataTable dtStatus = BOtblAccTrans.GetTransAccById(imp_report, exp_report, _cond); //Giao dich là tiền
                // _fromdate and _todate were read before GetKyReport ran, so this query and the
                // period query below use the date boxes as they stood at that moment.
                DataTable dtBegin = BOtblAccTrans.GetTransAccByIdMore(txt_impid.Text.Trim(), _fromdate, _todate, "10", "10", "and A.status = 1");//Giao dich là tiền
                //Merge nguồn dữ liệu lên lưới
                dataSet1.Merge(dtStatus); //Nạp dữ liệu
                // Transfers out (code 10, payments) are always loaded with status = 1, whichever view
                // rdio_view selects. They are merged on trans_num, so a row already loaded by the
                // first query is updated, not duplicated.
                dataSet1.Merge(dtBegin); //Nạp dữ liệu
                #region lay ton ky
                // A failure here shows its own message but does not abort the transaction list,
                // which has already been merged.
                try
                {
                    dataSet3.Tables["Table1"].Clear();
                    // One row per tran_date, with each listed trans_code summed into its own
                    // column. Only status 1 rows in the date range are counted. Dates use the ISO
                    // form yyyy-MM-ddTHH:mm:ss with the invariant culture, so SQL Server reads
                    // them the same way whatever the language settings.
                    sSql = @"select A.tran_date,
 SUM(case when A.trans_code = '73' then A.amount else 0 end) AS amt_salews,
 SUM(case when A.trans_code = '71' then A.amount else 0  end) AS amt_re_salews,
 SUM(case when A.trans_code = '83' then A.amount else 0 end) AS amt_sale,
 SUM(case when A.trans_code = '81' then A.amount else 0 end) AS amt_re_sale,
 SUM(case when A.trans_code = '23' then A.amount else 0 end) AS amt_in, 
 SUM(case when A.trans_code ='21' then  A.amount else 0 end) AS amt_out,

  SUM(case when A.trans_code ='80' then A.amount else 0 end) AS amt ,
 SUM(case when A.trans_code = '70' then A.amount else 0 end) AS amtws

  from tblAccTrans as A 
where A.corracc_id ='" + txt_impid.Text.Trim().Replace("'", "''") + @"'
and  A.status = 1 and A.tran_date between '" + _fromdate.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + _todate.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + @"'
and trans_code in('80','70','73','83','23','21','81','71')
 GROUP BY  A.tran_date";// Giao dich là tiền";
                    // dataTable3 has no primary key, so Merge appends rows; columns the query does
                    // not return keep their default of 0.
                    dataSet3.Merge(DataAccess.MyExecuteDataset(sSql, "Table1").Tables["Table1"]);
                    foreach (DataRow r in dataSet3.Tables["Table1"].Rows)
                    {
                        // Derived columns: for example, amt 500,000 and amt_sale 200,000 give
                        // amt_sale_no 300,000, and amtws minus amt_salews gives amt_salews_no in
                        // the same way.
                        r["amt_sale_no"] = MyConvert.CVDouble(r["amt"]) - MyConvert.CVDouble(r["amt_sale"]);
                        r["amt_salews_no"] = MyConvert.CVDouble(r["amtws"]) - MyConvert.CVDouble(r["amt_salews"]);
                    }
                }
                catch (Exception ex)
                {
                    waitDialog.Close();
                    MessageBox.Show(ex.Message);
                }
                #endregion lay ton ky
                waitDialog.Close();
            }
            catch (Exception ex)
            {
                waitDialog.Close();
                MessageBox.Show(ex.Message);
            }
            #endregion
        }
        /// <summary>
        /// Rebuilds the fund grid. It loads active tblBranch ids and names, then sums receipt codes
        /// and payment codes per corracc_id and writes the sums into the matching fund rows. If any
        /// query fails, it shows a message and returns, leaving names without amounts.
        /// </summary>
        private void FindDataCash()
        {
            #region FindDataCash
            dataSet2.Tables["Table1"].Clear();
            string sSql = "";
            DataTable dtData = null;
            try
            {
                string sql = " SELECT [id],[fullname] FROM tblBranch where status =1 ";//lấy danh sách kho
                dtData = DataAccess.MyExecuteDataTable(sql); //gan gia tri tra ve
                // With no active tblBranch rows the grid stays empty and no sums are queried.
                if (dtData.Rows.Count == 0) return;
                dataSet2.Merge(dtData);   //add du lieu vao
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            //
            DataTable dtThu = null;
            try
            {
                // The receipt sum skips rows with an empty corracc_id; the payment query below has
                // no such filter.
                sSql = @"select Sum(amount) as amount, corracc_id from tblAcctrans
where [trans_code] in (01,11,13,23,73,83,63) 
 and status = 1 and corracc_id !=''
 group by  corracc_id";
                dtThu = DataAccess.MyExecuteDataTable(sSql); //gan gia tri tra ve
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            //
            DataTable dtChi = null;
            try
            {
                sSql = @"select Sum(amount) as amount, corracc_id from tblAcctrans
where [trans_code] in (10,21,61,71,81) 
 and status = 1  group by corracc_id";
                dtChi = DataAccess.MyExecuteDataTable(sSql); //gan gia tri tra ve
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            double _amount = 0;
            string _id = "";
            // Ton Xuat (Trả lai nhap tồn)
            if (dtThu.Rows.Count > 0)
            {
                // GROUP BY gives one row per account, so each fund gets at most one AddThu call.
                // This loop must run before the payment loop, because AddThu resets debit_amt to
                // 0.
                foreach (DataRow r in dtThu.Rows)
                {
                    _amount = MyConvert.CVDouble(r["amount"]);
                    _id = r["corracc_id"].ToString().Trim();
                    AddThu(_id, _amount);// Thêm một bản ghi
                }
            }
            // Ton Nhap (Tra lại xuất tồn)
            if (dtChi.Rows.Count > 0)
            {
                // Sets debit_amt for each account that has payments; funds without payments keep
                // the 0 that AddThu or the column default left.
                foreach (DataRow r in dtChi.Rows)
                {
                    _amount = MyConvert.CVDouble(r["amount"]);
                    _id = r["corracc_id"].ToString().Trim();
                    AddChi(_id, _amount);// Thêm một bản ghi
                }
            }
            // Tính đầu vào các bằng tiên tương ứng 
            foreach (DataRow r in dataSet2.Tables["Table1"].Rows)
            {
                // end_amt is recomputed from both sums; for example, credit 1,000,000 and debit
                // 350,000 give 650,000. This value replaces whatever AddChi wrote.
                r["end_amt"] = MyConvert.CVDouble(r["credit_amt"]) - MyConvert.CVDouble(r["debit_amt"]);
            }
            #endregion
        }
        /// <summary>
        /// Thụ
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="amount"></param>
        private void AddThu(string _id, double amount)
        {
            // COng nap tồn vào dataset
            try
            {
                // Only the first row returned for _id is updated; a corracc_id with no matching
                // fund row changes nothing.
                DataRow[] drF = BOObject.AddGridCheckID(dataSet2.Tables["Table1"], _id);//Mark b/c
                if (drF != null && drF.Length > 0)
                {
                    drF[0]["debit_amt"] = 0;
                    // The amount replaces credit_amt instead of adding to it, so it relies on the
                    // single grouped row per account.
                    drF[0]["credit_amt"] = amount;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " AddTonNhap");
            }

        }

        /// <summary>
        /// Chi
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_amount"></param>
        private void AddChi(string _id, double _amount)
        {
            // COng nap tồn vào dataset
            try
            {
                // Same lookup as AddThu; an account absent from the fund grid is ignored.
                DataRow[] drF = BOObject.AddGridCheckID(dataSet2.Tables["Table1"], _id);//Mark b/c
                if (drF != null && drF.Length > 0)
                {
                    drF[0]["debit_amt"] = _amount;
                    drF[0]["end_amt"] = MyConvert.CVDouble(drF[0]["debit_amt"]) - _amount;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " AddTonXuat");
            }
        }
        

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form even while a grid or editor has focus.
        /// F10 reloads through LoadGridStatus, not FindDataCash.
        /// </summary>
        private void FrmStrList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F10)//Nạp lại
            {
                LoadGridStatus();
            }
            if (e.KeyCode == Keys.F1)
            {
                FrmHelpView frmHelp = new FrmHelpView(this.Name);
                frmHelp.Show();
            }

        }
        /// <summary>
        /// Prints the transaction grid through printableComponentLink5, whose header shows the date
        /// range.
        /// </summary>
        private void btn_printAll_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink5);
        }
        /// <summary>
        /// Called directly by gridView1_FocusedRowChanged each time the focused fund changes.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            LoadGrid();// Danh sách trạng thái tiền
        }
        /// <summary>
        /// txt_impid is read-only, so this runs when code sets the fund id; the label shows that
        /// fund's Description from active tblBranch rows.
        /// </summary>
        private void txt_impid_EditValueChanged(object sender, EventArgs e)
        {
            #region txt_impid_EditValueChanged
            if (txt_impid.Text == string.Empty)
            {
                lbl_impidtext.Text = "";
            }
            else
                lbl_impidtext.Text = cSystemLib.GetInfofromId("Description", "tblBranch", "Id", txt_impid.Text,
                                    " and status =1");
            #endregion
        }

        /// <summary>
        /// Each move to another fund row reloads its transactions. Exceptions, such as a null id
        /// cell, are swallowed and leave the previous list in place.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            #region gridView1_FocusedRowChanged
            try
            {
                txt_impid.Text = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "id").ToString().Trim();
                btn_OK_Click(this, new EventArgs());
            }
            catch (Exception) { }
            #endregion
        }
        private void printableComponentLink4_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            BOPrint.SetTitleDocument(e, "DANH SÁCH TRẠNG THÁI QUỸ");
        }
        private void printableComponentLink5_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // The header includes the text of the two date boxes, so it reflects whatever they
            // show when printing.
            BOPrint.SetTitleDocument(e, "DANH SÁCH GIAO DỊCH QUỸ", Txt_FrDate.Text, Txt_ToDate.Text);
        }

        private void btn_refesh_Click(object sender, EventArgs e)
        {
            FindDataCash();
        }

        private void cmbBrank_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindDataCash();
        }

        private void chk_isDelete_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void TransView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (_isStatus == false)
            {
                GridView view = sender as GridView;
                DataView dv = view.DataSource as DataView;
                if (!Convert.ToBoolean(dv[e.ListSourceRow]["Status"]))
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Row handles start at 0, so the indicator shows handle + 1; negative handles, such as the
        /// auto-filter row, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch { }
        }

        private void TransView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch { }
        }
        private void btn_print_tal_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink4);
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // An empty id with false opens FrmCash for a new fund; the list is reloaded through
            // LoadGridStatus once the dialog closes.
            FrmCash frm = new FrmCash(string.Empty, false);
            frm.ShowDialog();
            LoadGridStatus();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_impid.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn quỹ để sửa");
            }
            else
            {
                FrmCash frm = new FrmCash(txt_impid.Text.Trim(), true);
                frm.ShowDialog();
                FindDataCash();
            }
        }

        private string _id = string.Empty;
        /// <summary>
        /// Records the clicked fund and puts its id into txt_impid. Both buttons are re-enabled
        /// first, so a disable from a previous iscash row does not stick; rows with iscash true
        /// cannot be edited or deleted from here.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            try
            {
                _id = BOObject.GetRowCellValueString(gridView1, "id");
                txt_impid.Text = BOObject.GetRowCellValueString(gridView1, "id");
                bool isCash= BOObject.GetRowCellValueBool(gridView1, "iscash");
                btn_Edit.Enabled = true;
                btn_Del.Enabled = true;
                if (isCash)
                {
                    btn_Edit.Enabled = false;
                    btn_Del.Enabled = false;
                }
            }
            catch (Exception) { }

        }
        private string _trnum = string.Empty;
        private string _trcode = string.Empty;
        private DateTime _trdate;
        /// <summary>
        /// Remembers the clicked transaction for printing and cancelling. Code "11", the code
        /// btn_start passes to FrmInStartCash, disables printing and shows the cancel button; every
        /// other code does the reverse.
        /// </summary>
        private void GrdTransList_Click(object sender, EventArgs e)
        {
            try
            {
                _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
                _trcode = BOObject.GetRowCellValueString(TransView, "trans_code");
                _trdate = BOObject.GetRowCellValueDatetime(TransView, "tran_date");
                btn_printTrans.Enabled = true;
                btn_delSodu.Visible = false;
                if (_trcode == "11")
                {
                    btn_printTrans.Enabled = false;
                    btn_delSodu.Visible = true;
                }
            }
            catch (Exception) { }
        }
        private void btn_printTrans_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_trnum))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn giao dịch cần in");
            }
            else
            {
                // PhieuThuChi is built from the remembered trans_num and trans_code and opened in
                // a preview dialog.
                PhieuThuChi rp = new PhieuThuChi(_trnum, _trcode);
                rp.ShowPreviewDialog();
            }
        }
        // Trạng thái tiền
        private void btn_printSatus_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink4);
        }
        private void btn_start_Click(object sender, EventArgs e)
        {
            string _impid = txt_impid.Text.Trim();
            if (string.IsNullOrEmpty(_impid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn quỹ", "Chọn sổ quỹ danh sách lưới phía dưới");
            }
            else
            {
                // Opens FrmInStartCash for the selected fund with code "11", then recomputes the
                // fund totals.
                FrmInStartCash frm = new FrmInStartCash(txt_impid.Text.Trim(), "11", "Số dư đầu kỳ");
                frm.ShowDialog();
                FindDataCash();
            }
        }

        private void rdio_view_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Activated fires each time the form regains focus, including after its own dialogs close,
        /// so the fund totals are rebuilt often.
        /// </summary>
        private void FrmCashStatus_Activated(object sender, EventArgs e)
        {
                FindDataCash();
        }

        private void btn_detailRp_Click(object sender, EventArgs e)
        {
            FrmGetDates frm = new FrmGetDates();
            frm.ShowDialog();
            // The report opens only if FrmGetDates reports ok; it receives the fund id and the
            // three code lists built in Load.
            if (!frm.ok) return;
            ChiTietQuy rp = new ChiTietQuy(txt_impid.Text.Trim(), begin_report, imp_report, exp_report);
            rp.ShowPreviewDialog();
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation comes before the row is read, so with no fund selected the user
                // confirms and only then gets the "click a fund" message.
                if (cSystemLib.NewMsgBox("Bạn chắc chắn xóa không ?", 2) != 1) return;
                _id = BOObject.GetRowCellValueString(gridView1, "id");
                bool isCash = BOObject.GetRowCellValueBool(gridView1, "iscash");
                if (string.IsNullOrEmpty(_id))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Click vào quỹ cần xóa");
                    return;
                }
                // A fund with any status 1 transaction is kept; otherwise its tblBranch row is
                // deleted and the totals are rebuilt.
                if (cSystemLib.isExists("tblAcctrans", "corracc_id", _id, " and status =1"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Quỹ đã có giao dịch không thể xóa");
                    return;
                }
                string _sSql = "delete from tblBranch" + @"  where id ='" + _id.Replace("'", "''") + "' ";
                DataAccess.MyExecuteNonQuery(_sSql);
                FindDataCash();
            }
            catch (Exception e1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message);
            }

        }

        private void btn_reset1_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmb_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            // IsEditorActive is true only while the user works the combo, so a value set from code
            // does not reload the list.
            if (cmb_report.IsEditorActive) LoadGrid();
        }
        //Xóa số dư đâu
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Cancels the remembered transaction. It asks for confirmation, allows only vouchers
            // that pass IsCkDateEdit, asks for a reason, reloads the voucher by trans_num, rolls
            // back the fund for code "11", sets the voucher's status to 0 and writes a history
            // entry.
            if (string.IsNullOrEmpty(_trnum))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Click vào giao dịch cần xóa rùi click vào nút hủy");
            }
            else
            {
                if (cSystemLib.NewMsgBox("Bạn chắc chắn xóa giao dịch *  " + _trnum + "  * không ?", 2) != 1) return;
                // Only a voucher dated on the current working day can be cancelled.
                if (!BOObject.IsCkDateEdit(_trdate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Giao dịch qua ngày ,không thể  xóa được");
                    return;
                }
                string remark = BOObject.LyDo();
                DataTable _dtTrans = null;
                // If the voucher cannot be found again, the method returns without changing
                // anything.
                _dtTrans = BOtblAccTrans.GetTransAccById(" and A.trans_num ='" + _trnum.Replace("'", "''") + "'"); // Có thể là chuyển giao dịch hoặc thường
                if (_dtTrans == null || _dtTrans.Rows.Count == 0) return;
                DataRow _drV = _dtTrans.Rows[0];
                double _amount = MyConvert.CVDouble(_drV["amount"]);
                string trans_code= _drV["trans_code"].ToString().Trim();
                string stk_trannum= _drV["stk_trannum"].ToString().Trim();
                string id= _drV["id"].ToString().Trim();
                string _corracc_id = _drV["corracc_id"].ToString().Trim();
                // Roll back ton tiền
                if (trans_code == "11")
                {
                    // Only code "11" triggers the fund rollback; other codes just have their
                    // status changed.
                    cAccount.RollBack_Credit_FundCash(_corracc_id, _amount);//Cộng tiền vào quỹ
                }
                //Xóa
                BOTransaction.ChangeStkTransStatus("tblAccTrans", _trnum, 0); //update
                // The history text joins the voucher number and the reason given by LyDo.
                BOtblHis.InsUpd("04", "Hủy tồn đầu trang thái quỹ", "Số phiếu" + _trnum + "Lý do" + remark); //Ghi lịch sử  
                // Both grids are rebuilt so that the fund totals and the transaction list no
                // longer include the cancelled voucher.
                FindDataCash();
                LoadGrid();
            }
        }

    }
}
