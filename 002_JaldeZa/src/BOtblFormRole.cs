/*
 * Seeds and applies per-user form rights kept in tblFormRole. UpdFormRole gives a user a row with
 * every right set to 1 for each active tblForm entry that has none. SetRole and the ViewRole
 * overloads fetch the active row for one form and the user in MyVariable.m_global_userID. They map
 * its adds, edits and dels flags onto the Enabled, Visible, ReadOnly and Editable settings of the
 * controls passed in. With no matching row these methods leave the controls as they were, and when
 * an exception is caught each disables the buttons it was given. All SQL is built as plain text,
 * with values passed through Esc.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;

    internal class BOtblFormRole
    {
        /// <summary>
        /// Scratch space for SQL text shared by every method here; each method assigns it before
        /// running it, so no value carries over from one call to the next.
        /// </summary>
        private static string ssql = "";

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. it's
        /// becomes it''s; Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string Esc(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Seeds full rights for u_id. For each active form, if isExists finds no tblFormRole row
        /// with that form_id and this u_id, it inserts one with adds, views, dels, edits and status
        /// all set to 1. Rows that already exist are left untouched, so a repeat call only adds
        /// rows for forms that still lack one. Any exception stops the loop and its message is
        /// shown in a box.
        /// </summary>
        public static void UpdFormRole(string u_id)
        {
            try
            {
                ssql = "select id, name from tblForm where status = 1";
                DataTable dt = DataAccess.MyExecuteDataTable(ssql);
                foreach (DataRow r in dt.Rows)
                {
                    string form_id = r["id"].ToString().Trim();
                    string name = r["name"].ToString().Trim();
                    if (!cSystemLib.isExists("tblFormRole", "form_id", form_id, " and u_id ='" + Esc(u_id) + "'"))
                    {
                        // The N prefix keeps the form name as Unicode text.
                        ssql = "insert into tblFormRole(u_id,form_id,name,adds,views,dels,edits,status)"
                                + "values('" + Esc(u_id) + "','" + Esc(form_id) + "',N'" + Esc(name) + "',1,1,1,1,1)";
                        DataAccess.MyExecuteNonQuery(ssql);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// If no active row exists for this form and user, the buttons keep whatever Enabled state
        /// they already had. If the query fails, all three buttons are disabled.
        /// </summary>
        public static void SetRole(string form_id, ButtonEdit btn_Add, ButtonEdit btn_Edit, ButtonEdit btn_Del)
        {
            try
            {
                ssql = "select views,adds,edits,dels from tblFormRole where status = 1 and form_id ='" + Esc(form_id) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                DataTable dt = DataAccess.MyExecuteDataTable(ssql);
                // Only row 0 is read, so if several active rows exist for the same form and user,
                // the first one the query returns decides.
                if (dt.Rows.Count > 0)
                {
                    btn_Add.Enabled = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_Edit.Enabled = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_Del.Enabled = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                }
            }
            catch (Exception ex)
            {
                btn_Add.Enabled = false;
                btn_Edit.Enabled = false;
                btn_Del.Enabled = false;
            }
        }

        /// <summary>
        /// Edit rights also switch the grid between read-only and editable. Delete rights show or
        /// hide the delete column named by colname and the menu item at position; a missing column
        /// or menu item is passed over. If the query fails, every button is disabled, the grid is
        /// made read-only and the column and menu item are hidden if present.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_edit, SimpleButton btn_del, GridView grvDel, string colname, DXPopupMenu _menu, int position)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    // ReadOnly and Editable are always set as a pair, each the inverse of the
                    // other, both following the edits flag.
                    grvDel.OptionsBehavior.ReadOnly = !b;
                    grvDel.OptionsBehavior.Editable = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                    // Looking the column up by name first avoids a null reference when the grid
                    // has no column called colname.
                    if (grvDel.Columns[colname] != null)
                        grvDel.Columns[colname].Visible = b;

                    // Because of the range check, a position of -1, or any index past the last
                    // item, leaves the menu alone.
                    if (position >= 0 && position < _menu.Items.Count)
                        _menu.Items[position].Visible = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = false;
                btn_edit.Enabled = false;
                btn_del.Enabled = false;
                grvDel.OptionsBehavior.ReadOnly = true;
                grvDel.OptionsBehavior.Editable = false;
                if (grvDel.Columns[colname] != null)
                    grvDel.Columns[colname].Visible = false;
                if (position >= 0 && position < _menu.Items.Count)
                    _menu.Items[position].Visible = false;
            }
        }

        /// <summary>
        /// Variant for forms with a popup menu. adds drives btn_add; edits drives btn_edit and the
        /// menu item at position; dels drives btn_del and the next item at position + 1. So
        /// position 2 maps edit to item 2 and delete to item 3. The indexes are used without a
        /// range check. If indexing throws, the catch disables the three buttons and leaves the
        /// menu items as they were.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_edit, SimpleButton btn_del, DXPopupMenu _menu, int position)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    _menu.Items[position].Visible = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                    _menu.Items[position + 1].Visible = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_edit.Enabled = btn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Like the variant above, except that the menu items at position and position1 both follow
        /// edits and no menu item follows dels. The indexes are used as given.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_edit, SimpleButton btn_del, DXPopupMenu _menu, int position, int position1)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    _menu.Items[position].Visible = b;
                    _menu.Items[position1].Visible = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_edit.Enabled = btn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Buttons-only variant: adds, edits and dels each enable their own button, and any
        /// exception disables all three.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_edit, SimpleButton btn_del)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_edit.Enabled = btn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Grid variant with no edit button. edits switches grvDel between read-only and editable.
        /// dels enables btn_del and shows or hides the column at zero-based index in
        /// grvDel.Columns. The catch disables both buttons and locks the grid, but it does not
        /// change that column's visibility.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_del, GridView grvDel, int index)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    grvDel.OptionsBehavior.ReadOnly = !b;
                    grvDel.OptionsBehavior.Editable = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                    grvDel.Columns[index].Visible = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_del.Enabled = false;
                grvDel.OptionsBehavior.ReadOnly = true;
                grvDel.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// btn_addExcel has no flag of its own and follows adds, the same as btn_add; edits and
        /// dels drive the other two buttons.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_addExcel, SimpleButton btn_edit, SimpleButton btn_del)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_addExcel.Enabled = b;

                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_addExcel.Enabled = btn_edit.Enabled = btn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Only the edits and dels flags are applied, to btn_edit and btn_del.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_edit, SimpleButton btn_del)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                }
            }
            catch (Exception ex)
            {
                btn_edit.Enabled = btn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Three-item menu variant: edits enables btn_edit and shows or hides the items at
        /// position, position1 and position2, while dels only enables btn_del. The indexes are used
        /// as given, and an exception disables the three buttons without touching the menu.
        /// </summary>
        public static void ViewRole(string _fromName, SimpleButton btn_add, SimpleButton btn_edit, SimpleButton btn_del, DXPopupMenu _menu, int position, int position1, int position2)
        {
            DataTable dt;
            bool b;
            try
            {
                ssql = "select * from tblFormRole where status = 1 and form_id ='" + Esc(_fromName) + "' and u_id ='" + Esc(MyVariable.m_global_userID) + "'";
                dt = DataAccess.MyExecuteDataTable(ssql);
                if (dt.Rows.Count > 0)
                {
                    b = MyConvert.CVBoolean(dt.Rows[0]["adds"]);
                    btn_add.Enabled = b;
                    b = MyConvert.CVBoolean(dt.Rows[0]["edits"]);
                    btn_edit.Enabled = b;
                    _menu.Items[position].Visible = b;
                    _menu.Items[position1].Visible = b;
                    _menu.Items[position2].Visible = b;

                    b = MyConvert.CVBoolean(dt.Rows[0]["dels"]);
                    btn_del.Enabled = b;
                }
            }
            catch (Exception ex)
            {
                btn_add.Enabled = btn_edit.Enabled = btn_del.Enabled = false;
            }
        }
    }
}
