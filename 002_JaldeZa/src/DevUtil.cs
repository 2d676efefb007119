/*
 * Static helpers for DevExpress GridView setup, plus a report row type that is sent to SQL Server
 * in bulk. DevUtil methods keep no state and change only the view passed in. Each one adds a
 * row-colouring format condition keyed on a named column, sets fonts and row heights, or sorts by
 * one column and focuses the last row. Calling a Status method twice adds a second, duplicate
 * condition. tblAcctransReport rows are gathered in ItemsAcctrans, which builds a DataTable from
 * them, and AddItemsToDatabase passes that table to the AddAcctransReport stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa.Properties;
using DevExpress.XtraGrid;
using JaldeZa;

namespace JaldeZa
{
    class DevUtil
    {
        public static void ShowCustomization(GridView DetailView)
        {
            // Groups are expanded before the customization form opens, so every column header
            // stays reachable while the form is in use.
            DetailView.ExpandAllGroups();
            // This call comes before any CustomizationForm access, so the form already exists by
            // the time its caption and window style are changed.
            DetailView.ShowCustomization();
            DetailView.CustomizationForm.Text = "Kéo thả cột";
            DetailView.CustomizationForm.Opacity = 0.9;
            DetailView.CustomizationForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            DetailView.CustomizationForm.MaximizeBox = false;
            DetailView.CustomizationForm.ControlBox = false;
            // The form is styled and then hidden straight away, so the caller gets a prepared but
            // invisible form.
            DetailView.CustomizationForm.Hide();
        }
        public static void StatusPay(GridView DetailView)
        {
            // Rows whose qty equals 0 get red text; a row with qty 3 keeps its normal colour.
            StyleFormatCondition formatCondition2 = new StyleFormatCondition(FormatConditionEnum.Equal, DetailView.Columns["qty"], null, 0);
            formatCondition2.Appearance.ForeColor = Color.Red; ;
            DetailView.FormatConditions.Add(formatCondition2);
            // ApplyToRow is set after the condition is added to the view, and the setting still
            // takes effect because the same object is changed.
            formatCondition2.ApplyToRow = true;
        }
        public static void StatusDelete(GridView DetailView)
        {
            StyleFormatCondition formatCondition2 = new StyleFormatCondition(FormatConditionEnum.Equal, DetailView.Columns["status"], null, "false");
            formatCondition2.Appearance.ForeColor = Color.Red; ;
            // The strikeout font is built from the condition's own current appearance font, so
            // only the style changes, not the face or size.
            formatCondition2.Appearance.Font = new System.Drawing.Font(formatCondition2.Appearance.Font, FontStyle.Strikeout);
            DetailView.FormatConditions.Add(formatCondition2);
            formatCondition2.ApplyToRow = true;
        }
        public static void StatusActive(GridView DetailView)
        {
            // Rows whose active value equals MyConstant.Active.HOAN_THANH are drawn in blue.
            StyleFormatCondition formatCondition2 = new StyleFormatCondition(FormatConditionEnum.Equal, DetailView.Columns["active"], null, MyConstant.Active.HOAN_THANH);
            formatCondition2.Appearance.ForeColor = Color.Blue; ;
            DetailView.FormatConditions.Add(formatCondition2);
            formatCondition2.ApplyToRow = true;
        }

        public static void StatusAm (GridView DetailView)
        {
            // The Less comparison against 1 colours rows red when end_qty is 0 or negative; an
            // end_qty of 1 or more is left unchanged.
            StyleFormatCondition forcondi = new StyleFormatCondition(FormatConditionEnum.Less, DetailView.Columns["end_qty"], null, 1);
            forcondi.Appearance.ForeColor = Color.Red; ;
            DetailView.FormatConditions.Add(forcondi);
            forcondi.ApplyToRow = true;
        }
        public static void StatusAm(GridView DetailView, double qty)
        {
            // The same check with a caller-chosen threshold: with qty = 5, a row with end_qty 4
            // turns red and one with end_qty 5 does not.
            StyleFormatCondition forcondi = new StyleFormatCondition(FormatConditionEnum.Less, DetailView.Columns["end_qty"], null, qty);
            forcondi.Appearance.ForeColor = Color.Red; ;
            DetailView.FormatConditions.Add(forcondi);
            forcondi.ApplyToRow = true;
        }
        public static void GroupPanelText( GridView DetailView)
        {
            // The empty catch swallows any failure, so the settings applied before a failing line
            // stay in place and the rest are skipped.
            try
            {
                DetailView.GroupPanelText = "Xem dữ liệu theo nhóm: Giữ chuột trái tại vị trí cột cần nhóm và kéo vào vị trí này";
                // The bold focused-row font set here is overwritten by the last line of this
                // block, so the focused row ends up as regular Tahoma 9.
                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font(DetailView.Appearance.FocusedRow.Font, FontStyle.Bold);
                DetailView.OptionsFind.FindNullPrompt = "Tìm kiếm theo ký tự bất kỳ ...";
                DetailView.ColumnPanelRowHeight = 28;
                DetailView.GroupRowHeight = 40;
                DetailView.RowHeight = 30;
                DetailView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                DetailView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                DetailView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular);
                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular);
            }
            catch { }
        }

        /// <summary>
        /// Same as GroupPanelText but with taller header and data rows (35 and 45), and
        /// GroupRowHeight is left as it is.
        /// </summary>
        public static void GroupPanelTextCafe(GridView DetailView)
        {
            try
            {
                DetailView.GroupPanelText = "Xem dữ liệu theo nhóm: Giữ chuột trái tại vị trí cột cần nhóm và kéo vào vị trí này";
                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font(DetailView.Appearance.FocusedRow.Font, FontStyle.Bold);
                DetailView.OptionsFind.FindNullPrompt = "Tìm kiếm theo ký tự bất kỳ ...";
                DetailView.ColumnPanelRowHeight = 35;
                DetailView.RowHeight = 45;
                DetailView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                DetailView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                DetailView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular);
                // As in GroupPanelText, this replaces the bold focused-row font set a few lines
                // above.
                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular);
            }
            catch { }
        }

        public static void SortGrid(GridView DetailView)
        {
            // Unlike the sibling sort methods, this block has only an empty finally, so an error
            // such as a missing timespan column reaches the caller.
            try
            {
                DetailView.ClearSorting();
                // Sorting is cleared first so the view ends up sorted by this single column alone.
                DetailView.Columns["timespan"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font(DetailView.Appearance.FocusedRow.Font, FontStyle.Bold);
                // After an ascending sort, MoveLast focuses the row with the largest sort value.
                DetailView.MoveLast();
            }
            finally { }
        }
        /// <summary>
        /// Same steps as SortGrid but keyed on timeinput, and any exception is silently caught.
        /// </summary>
        public static void SortGridtimeinput(GridView DetailView)
        {
            try
            {
                DetailView.ClearSorting();
                DetailView.Columns["timeinput"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font(DetailView.Appearance.FocusedRow.Font, FontStyle.Bold);
                DetailView.MoveLast();
            }
            catch { }
        }
        /// <summary>
        /// Same steps as SortGrid but keyed on idx, with errors swallowed.
        /// </summary>
        public static void SortGridKK(GridView DetailView)
        {
            try
            {
                DetailView.ClearSorting();
                DetailView.Columns["idx"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                DetailView.Appearance.FocusedRow.Font = new System.Drawing.Font(DetailView.Appearance.FocusedRow.Font, FontStyle.Bold);
                DetailView.MoveLast();
            }
            catch { }
        }
        public static void StatusKiemkeThua(GridView DetailView)
        {
            // Rows where thuathieu compares greater than "0" are shown in red; StatusKiemkeThieu
            // uses the opposite comparison and blue.
            StyleFormatCondition formatCondition2 = new StyleFormatCondition(FormatConditionEnum.Greater, DetailView.Columns["thuathieu"], null, "0");
            formatCondition2.Appearance.ForeColor = Color.Red; ;
            DetailView.FormatConditions.Add(formatCondition2);
            formatCondition2.ApplyToRow = true;
        }
        public static void StatusKiemkeThieu(GridView DetailView)
        {
            StyleFormatCondition formatCondition2 = new StyleFormatCondition(FormatConditionEnum.Less, DetailView.Columns["thuathieu"], null, "0");
            formatCondition2.Appearance.ForeColor = Color.Blue; ;
            DetailView.FormatConditions.Add(formatCondition2);
            formatCondition2.ApplyToRow = true;
        }
    }

    /// <summary>
    /// One report line; a list of these in ItemsAcctrans becomes a single table-valued parameter.
    /// </summary>
    class tblAcctransReport
    {
        public string Trans_num { get; set; }
        /// <summary>
        /// The DataTable builder reads this lower-case trans_num; Trans_num is not read anywhere in
        /// the code shown.
        /// </summary>
        public string trans_num { get; set; }
        public string stk_trannum { get; set; }
        /// <summary>
        /// tran_date is held as text but sent in a DateTime column, so its text must convert to a
        /// date when the row is added.
        /// </summary>
        public string tran_date { get; set; }
        public string trans_code { get; set; }
        public string trans_name { get; set; }
        public string tran_time { get; set; }
        public bool iscredit { get; set; }
        public string voucher { get; set; }
        public string id { get; set; }
        public string store_id { get; set; }
        public string corracc_id { get; set; }
        public string corracc_name { get; set; }
        public double amount { get; set; }
        public string khoan_id { get; set; }
        public string khoan_name { get; set; }
        public string forex_id { get; set; }
        public double exchange_rate { get; set; }
        public string fullname { get; set; }
        public string cs_idnumber { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string remark { get; set; }
        public int user_id { get; set; }
        public string user_name { get; set; }
        public string branch_id { get; set; }
        public string keylic { get; set; }
        public bool status { get; set; }

        /// <summary>
        /// Opens a new connection for each call and disposes it with using. Exceptions from Open or
        /// ExecuteNonQuery reach the caller.
        /// </summary>
        public static bool AddItemsToDatabase(ItemsAcctrans items)
        {
            bool rsValue = false;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(csSQL.strSQLconn))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("AddAcctransReport", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The whole list travels in one Structured parameter, so all rows reach the
                    // procedure in a single round trip; an empty list sends an empty table.
                    cmd.Parameters.Add("@Items", System.Data.SqlDbType.Structured).Value = items.GetItemsAcctransAsDataTable();
                    conn.Open();
                    // Returns true only when a positive rows-affected count comes back; a
                    // procedure that turns off row counts returns -1, which gives false.
                    rsValue = (cmd.ExecuteNonQuery() > 0) ? true : false;
                    conn.Close();
                }
            }
            return rsValue;
        }
    }
    class ItemsAcctrans : List<tblAcctransReport>
    {
        /// <summary>
        /// Builds the table in the column order the stored procedure's table type is matched
        /// against, since table-valued parameter columns are matched by position.
        /// </summary>
        public System.Data.DataTable GetItemsAcctransAsDataTable()
        {
            var dtable = new System.Data.DataTable();
            dtable.Columns.Add("trans_num", typeof(string));
            dtable.Columns.Add("stk_trannum", typeof(string));
            dtable.Columns.Add("tran_date", typeof(DateTime));
            dtable.Columns.Add("trans_code", typeof(string));
            dtable.Columns.Add("trans_name", typeof(string));
            dtable.Columns.Add("tran_time", typeof(string));
            dtable.Columns.Add("iscredit", typeof(bool));
            dtable.Columns.Add("voucher", typeof(string));
            dtable.Columns.Add("id", typeof(string));
            dtable.Columns.Add("store_id", typeof(string));
            dtable.Columns.Add("corracc_id", typeof(string));
            dtable.Columns.Add("corracc_name", typeof(string));
            // amount and exchange_rate are doubles on the item but go into decimal columns, and
            // the DataTable converts them when each row is added.
            dtable.Columns.Add("amount", typeof(decimal));
            dtable.Columns.Add("khoan_id", typeof(string));
            dtable.Columns.Add("khoan_name", typeof(string));
            dtable.Columns.Add("forex_id", typeof(string));
            dtable.Columns.Add("exchange_rate", typeof(decimal));
            dtable.Columns.Add("fullname", typeof(string));
            dtable.Columns.Add("cs_idnumber", typeof(string));
            dtable.Columns.Add("address", typeof(string));
            dtable.Columns.Add("phone", typeof(string));
            dtable.Columns.Add("remark", typeof(string));
            dtable.Columns.Add("user_id", typeof(int));
            dtable.Columns.Add("user_name", typeof(string));
            dtable.Columns.Add("branch_id", typeof(string));
            dtable.Columns.Add("keylic", typeof(string));
            dtable.Columns.Add("status", typeof(bool));
            foreach (var Item in this)
            {
                // Rows.Add matches values to columns by position, so this argument order must
                // match the column order above exactly.
                dtable.Rows.Add(Item.trans_num, Item.stk_trannum, Item.tran_date, Item.trans_code, Item.trans_name, Item.tran_time, Item.iscredit, Item.voucher, Item.id, Item.store_id, Item.corracc_id, Item.corracc_name, Item.amount, Item.khoan_id, Item.khoan_name, Item.forex_id, Item.exchange_rate, Item.fullname, Item.cs_idnumber, Item.address, Item.phone, Item.remark, Item.user_id, Item.user_name, Item.branch_id, Item.keylic, Item.status);
            }
            return dtable;
        }
    }
}
