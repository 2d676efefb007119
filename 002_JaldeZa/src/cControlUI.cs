/*
 * Static WinForms and DevExpress helpers shared by the forms. They style buttons that stand for
 * tables or goods groups, and fill combo boxes from queries as "id | name" text that
 * getcomboboxid, getcomboboxName and setcomboboxid later parse back. They also build a two-level
 * menu TreeList whose check states live in each node's Tag, which SetCheckedNode,
 * SetCheckedChildNodes, SetCheckedParentNodes and GetCheckState all read and write. Other methods
 * generate zero-padded next ids from a column's MAX, convert images to and from bytes and store
 * them in the database, and compute line amounts. Many methods swallow exceptions, so a failure
 * can leave a control partly updated with no error shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;


namespace JaldeZa
{
    static class cControlUI
    {
        public static string FLAG;

        /// <summary>
        /// Sets the form caption and stores tab in the form's Tag. It then blanks the text of
        /// TextEdit controls that are direct children of the form, through ClearTextValue.
        /// </summary>
        public static void LoadInit(XtraForm _fr, string text, string tab)
        {
            _fr.Text = text;
            _fr.Tag = tab;
            cControlUI.ClearTextValue(_fr);
        }

        /// <summary>
        /// Gives a single highlighted button within a panel. Any button painted in the focus color
        /// is reset to the normal color and regular Arial 10, then the given button gets the focus
        /// color. Only direct children of the panel are checked.
        /// </summary>
        public static void SimpleButtonFocus(Panel panel_goodsgrp, SimpleButton _button, Color backcolor, Color backcolor_focus)
        {
            foreach (Control ctrls in panel_goodsgrp.Controls)
            {
                if (ctrls is SimpleButton)
                {
                    if (((SimpleButton)ctrls).Appearance.BackColor == backcolor_focus)
                    {
                        ((SimpleButton)ctrls).Appearance.Font = new Font("Arial", 10, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        ((SimpleButton)ctrls).Appearance.BackColor = backcolor;

                    }
                }
            }
            // The chosen button keeps a regular font here, unlike SimpleButtonTableFocus, which
            // makes it bold.
            _button.Appearance.Font = new Font("Arial", 10, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _button.Appearance.BackColor = backcolor_focus;
        }

        /// <summary>
        /// Same idea as SimpleButtonFocus, but for table buttons, where orange marks a busy table
        /// (see SimpleButtonTableStatus). Orange buttons are never reset or highlighted, so
        /// selecting a busy table keeps its busy look.
        /// </summary>
        public static void SimpleButtonTableFocus(Panel panel_goodsgrp, SimpleButton _button, Color backcolor, Color backcolor_focus)
        {
            foreach (Control ctrls in panel_goodsgrp.Controls)
            {
                if (ctrls is SimpleButton)
                {
                    // The orange test matters when backcolor_focus is itself orange. Then no
                    // button passes both tests and none is reset, so busy buttons keep their
                    // state.
                    if (((SimpleButton)ctrls).Appearance.BackColor == backcolor_focus && ((SimpleButton)ctrls).Appearance.BackColor != Color.Orange)
                    {
                        ((SimpleButton)ctrls).Appearance.Font = new Font("Arial", 10, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        ((SimpleButton)ctrls).Appearance.BackColor = backcolor;

                    }
                }
            }

            // A busy (orange) clicked button is left alone. Any other becomes bold Arial 10 in the
            // focus color.
            if (_button.Appearance.BackColor != Color.Orange)
            {
                _button.Appearance.Font = new Font("Arial", 10, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                _button.Appearance.BackColor = backcolor_focus;
            }

        }



        /// <summary>
        /// Applies text, name, image index, tab order, position, size, a Tahoma font of emSize
        /// points, border and back color to a button the caller already created. It does not add
        /// the button to any container. UseFont is switched on so the Appearance font is used.
        /// </summary>
        public static void CreateSimpleButton(SimpleButton _button, string text, string name, int imgIndex, int tabindex, int x_table, int y_table, int b_width, int b_hight, float emSize, System.Drawing.FontStyle fontstyle, BorderStyles borderstyles, Color backcolor)
        {
            _button.Text = text;
            _button.Name = name;
            _button.ImageIndex = imgIndex;
            _button.TabIndex = tabindex;
            _button.ImageLocation = ImageLocation.MiddleCenter;
            _button.Appearance.Options.UseFont = true;
            _button.Location = new System.Drawing.Point(x_table, y_table);
            _button.Size = new System.Drawing.Size(b_width, b_hight);
            _button.Appearance.Font = new System.Drawing.Font("Tahoma", emSize, fontstyle, System.Drawing.GraphicsUnit.Point, 0);
            _button.BorderStyle = borderstyles;
            _button.Appearance.BackColor = backcolor;

        }

        /// <summary>
        /// Derives a table's busy state from whether the given grid has rows. Zero rows gives a
        /// regular light-steel-blue button and UpdateBuzy(table_id, 0); any rows give a bold orange
        /// button and UpdateBuzy(table_id, 1). The button is restyled before the update call, so a
        /// failing update keeps the new look and the error is swallowed.
        /// </summary>
        public static void SimpleButtonTableStatus(GridView _grv, SimpleButton _button, string table_id)
        {
            try
            {
                if (_grv.RowCount == 0)
                {
                    _button.Appearance.Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    _button.BorderStyle = BorderStyles.Simple;
                    _button.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    BOtblTable.UpdateBuzy(table_id, 0);
                }
                else
                {
                    _button.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    _button.BorderStyle = BorderStyles.Simple;
                    _button.Appearance.BackColor = Color.Orange;
                    BOtblTable.UpdateBuzy(table_id, 1);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gives the same bold orange Tahoma 12 busy look as SimpleButtonTableStatus, without
        /// touching the border or the database.
        /// </summary>
        public static void SimpleButtonTableBuzy(SimpleButton _button)
        {
            _button.Appearance.Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _button.Appearance.BackColor = Color.Orange;
        }

        /// <summary>
        /// Free look, but sky blue rather than the light steel blue SimpleButtonTableStatus uses
        /// for free tables. SimpleButtonTableOrder produces the identical look.
        /// </summary>
        public static void SimpleButtonTableNoBuzy(SimpleButton _button)
        {
            _button.Appearance.Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _button.BorderStyle = BorderStyles.Simple;
            _button.Appearance.BackColor = Color.SkyBlue;
        }

        public static void SimpleButtonTableOrder(SimpleButton _button)
        {
            _button.Appearance.Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _button.BorderStyle = BorderStyles.Simple;
            _button.Appearance.BackColor = Color.SkyBlue;
        }

        /// <summary>
        /// Sets the focused-state appearance of editors by calling Focused on each top-level
        /// control. When a control is not itself an editor, it also calls Focused on the direct
        /// children of a GroupControl, GroupBox, PanelControl or NavBarControl, and on the controls
        /// of each XtraTabControl page. Only one level of nesting is visited, so an editor in a
        /// panel inside a group is not styled.
        /// </summary>
        public static void FocusedControl(XtraForm frm)
        {
            Control.ControlCollection cc = frm.Controls;
            foreach (Control ctrl in cc)
            {
                // A control that Focused styled is treated as an editor, and its children are not
                // examined.
                if (Focused(ctrl))
                {
                }
                else
                {
                    if (ctrl is GroupControl)
                    {
                        foreach (Control cx in ctrl.Controls)
                        {
                            if (Focused(cx))
                            {
                            }
                            else
                            {

                            }
                        }
                    }

                    if (ctrl is GroupBox)
                    {
                        foreach (Control cx in ctrl.Controls)
                        {
                            if (Focused(cx))
                            {
                            }
                            else
                            {

                            }
                        }
                    }

                    if (ctrl is PanelControl)
                    {
                        foreach (Control cx in ctrl.Controls)
                        {
                            if (Focused(cx))
                            {
                            }
                            else
                            {

                            }
                        }
                    }

                    if (ctrl is DevExpress.XtraNavBar.NavBarControl)
                    {
                        foreach (Control cx in ctrl.Controls)
                        {
                            if (Focused(cx))
                            {
                            }
                            else
                            {

                            }
                        }
                    }

                    if (ctrl is DevExpress.XtraTab.XtraTabControl)
                    {

                        // A tab control keeps its editors on its pages, not as direct children, so
                        // each page's controls are walked.
                        foreach (DevExpress.XtraTab.XtraTabPage ctxTabp in ((DevExpress.XtraTab.XtraTabControl)ctrl).TabPages)
                        {
                            foreach (Control cx in ctxTabp.Controls)
                            {
                                if (Focused(cx))
                                {
                                }
                                else
                                {

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets AppearanceFocused on a supported DevExpress editor and returns true, or returns
        /// false for any other control. In DevExpress, ComboBoxEdit, SpinEdit, MemoEdit and
        /// DateEdit derive from TextEdit. They therefore match the first test and get green-yellow;
        /// of the later types, only CheckEdit and RadioGroup reach their own yellow branches.
        /// </summary>
        private static bool Focused(Control ctrls)
        {
            try
            {
                // Each type test sits in its own try, so an error while styling one type still
                // lets the later tests run. The bold font is built from the control's current
                // font.
                if (ctrls is TextEdit)
                {
                    ((TextEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((TextEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.GreenYellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((ComboBoxEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is SpinEdit)
                {
                    ((SpinEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((SpinEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is SpinEdit)
                {
                    ((SpinEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((SpinEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is CheckEdit)
                {
                    ((CheckEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((CheckEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is RadioGroup)
                {
                    ((RadioGroup)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((RadioGroup)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is MemoEdit)
                {
                    ((MemoEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((MemoEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }

            try
            {
                if (ctrls is DateEdit)
                {
                    ((DateEdit)ctrls).Properties.AppearanceFocused.Font = new Font(ctrls.Font, FontStyle.Bold);
                    ((DateEdit)ctrls).Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Blanks the Text of TextEdit controls that are direct children of the form. Combo, spin,
        /// memo and date editors are TextEdit subclasses, so they are cleared too; editors inside
        /// containers are untouched. An exception ends the loop and leaves the remaining controls
        /// as they were.
        /// </summary>
        public static void ClearTextValue(XtraForm frm)
        {
            Control.ControlCollection cc = frm.Controls;
            try
            {
                foreach (Control ctrl in cc)
                {
                    if (ctrl is TextEdit)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills a combo with one column by building "SELECT field FROM table cond". Here _cond is
        /// raw SQL text such as a full WHERE clause, or empty. The method then selects index
        /// _select. Errors propagate to the caller.
        /// </summary>
        public static void GetListToCombo(string _tbl, string _field, string _cond, ComboBoxEdit cbo, int _select, SqlConnection _conn)
        {
            cbo.Properties.Items.Clear();

            using (SqlDataAdapter da = new SqlDataAdapter("SELECT " + _field + " FROM  " + _tbl + " " + _cond + "", _conn))
            {
                using (DataSet ds = new DataSet())
                {
                    da.Fill(ds, _tbl);
                    // _conn is closed after Fill, even if the caller had opened it beforehand.
                    _conn.Close();
                    // Items are the plain field values with no " | ", so getcomboboxid returns ""
                    // for them unless a value itself contains '|'.
                    for (int i = 0; i <= ds.Tables[_tbl].Rows.Count - 1; i++)
                        cbo.Properties.Items.Add(ds.Tables[_tbl].Rows[i][_field].ToString());
                }

            }
            cbo.SelectedIndex = _select;
        }

        /// <summary>
        /// Loads two columns through DataAccess.MyExecuteDataset and adds each row as "field1 |
        /// field2", both trimmed. This is the format getcomboboxid, getcomboboxName and
        /// setcomboboxid parse. Any error, including a null DataSet, is swallowed and can leave the
        /// combo empty or partly filled.
        /// </summary>
        public static void ComboAddItem(string _tbl, string _field1, string _field2, string _cond, ComboBoxEdit cbo, int _select)
        {
            try
            {
                cbo.Properties.Items.Clear();
                DataSet ds = DataAccess.MyExecuteDataset("SELECT " + _field1 + ", " + _field2 + " FROM  " + _tbl + " " + _cond + "", _tbl);
                for (int i = 0; i <= ds.Tables[_tbl].Rows.Count - 1; i++)
                    cbo.Properties.Items.Add(ds.Tables[_tbl].Rows[i][0].ToString().Trim() + " | " + ds.Tables[_tbl].Rows[i][1].ToString().Trim());
                // A selection is applied only when the index exists. With 3 items, _select 2
                // passes (3 >= 3) and _select 3 is skipped. A _select of -1 passes the count test
                // even on an empty list, then the inner check skips it, so no selection is set.
                if (cbo.Properties.Items.Count >= _select + 1)
                {
                    if (_select != -1)
                        cbo.SelectedIndex = _select;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the exchanges whose description equals the trimmed TypePrice and that are linked
        /// to LotNoiD through tblExchLotNo, as "id | exchange" items. Both values are bound as
        /// parameters, and a null lot id is sent as an empty string. The connection is closed after
        /// Fill. Errors, including a null TypePrice or an unusable _select, are swallowed.
        /// </summary>
        public static void ComboAddItemJoinExch(ComboBoxEdit cbo, string TypePrice, string LotNoiD, int _select, SqlConnection _conn)
        {
            try
            {
                cbo.Properties.Items.Clear();
                string _sql = @"SELECT  dbo.tblExchanges.id ,dbo.tblExchanges.exchange FROM dbo.tblExchanges INNER JOIN dbo.tblExchLotNo ON dbo.tblExchanges.id = dbo.tblExchLotNo.ExchID where tblExchanges.description = @description and " +
                            @" tblExchLotNo.LotNoID = @LotNoID";

                using (SqlDataAdapter da = new SqlDataAdapter(_sql, _conn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@description", TypePrice.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@LotNoID", LotNoiD ?? string.Empty);
                    using (DataSet ds = new DataSet())
                    {
                        da.Fill(ds);
                        _conn.Close();
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                            cbo.Properties.Items.Add(ds.Tables[0].Rows[i][0].ToString().Trim() + " | " + ds.Tables[0].Rows[i][1].ToString().Trim());
                    }
                }

                cbo.SelectedIndex = _select;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Extension that returns the combo text before the first '|', trimmed, or "" when there is
        /// no '|'. For "0012 | Gold" it returns "0012"; for "Gold" it returns "".
        /// </summary>
        public static string getcomboboxid(this ComboBoxEdit _cmb)
        {
            if (_cmb.Text.Contains("|") == false)
            {
                return "";
            }
            else
            {
                string acc_id = "";
                try
                {
                    if (string.IsNullOrEmpty(_cmb.Text)) return "";
                    string strValue = null;
                    string[] pieces = null;

                    strValue = _cmb.Text.Trim();
                    char[] separator = { '|' };
                    pieces = strValue.Split(separator);

                    acc_id = pieces[0].Trim();
                }
                catch (Exception)
                {

                }
                return acc_id;
            }
        }

        /// <summary>
        /// Applies the same parsing to a bar editor item's EditValue. A null EditValue throws on
        /// ToString, which is caught, giving "".
        /// </summary>
        public static string getcomboboxid(BarEditItem _cmb)
        {
            string acc_id = "";
            try
            {
                string val = _cmb.EditValue.ToString();
                if (val.Contains("|") == false)
                {
                    return "";
                }
                if (string.IsNullOrEmpty(val)) return "";
                string strValue = null;
                string[] pieces = null;

                strValue = val;
                char[] separator = { '|' };
                pieces = strValue.Split(separator);

                acc_id = pieces[0].Trim();
            }
            catch (Exception)
            {
            }
            return acc_id;
        }

        /// <summary>
        /// Reverse lookup that returns the first item whose part before '|', trimmed, equals
        /// _value. "12" matches "12 | Cash", but " 12" does not, because _value itself is not
        /// trimmed. It returns "" when nothing matches, and it only returns text: the combo's
        /// selection is unchanged. A non-string item makes the foreach cast throw, which is
        /// swallowed.
        /// </summary>
        public static string setcomboboxid(ComboBoxEdit cbo, string _value)
        {
            string txt_result = string.Empty;
            try
            {
                foreach (string _txt in cbo.Properties.Items)
                {
                    string[] _outValue = _txt.Split('|');
                    if (_outValue[0].Trim() == _value)
                    {
                        txt_result = _txt;
                        break;
                    }
                }
            }
            catch
            {
            }
            return txt_result;
        }

        /// <summary>
        /// Returns the trimmed second piece. For "0012 | Gold | 18K" that is "Gold", and anything
        /// after a second '|' is dropped.
        /// </summary>
        public static string getcomboboxName(this ComboBoxEdit _cmb)
        {
            if (_cmb.Text.Contains("|") == false)
            {
                return "";
            }
            else
            {
                string acc_id = "";
                try
                {
                    if (string.IsNullOrEmpty(_cmb.Text)) return "";
                    string strValue = null;
                    string[] pieces = null;

                    strValue = _cmb.Text.Trim();
                    char[] separator = { '|' };
                    pieces = strValue.Split(separator);

                    acc_id = pieces[1].Trim();
                }
                catch (Exception)
                {

                }
                return acc_id;
            }
        }

        /// <summary>
        /// Builds a two-level menu tree and adds three columns (Menu, ID, MenuKey). Each row whose
        /// subitem code length equals level becomes a root, and AddNode_Treelist1 attaches the
        /// children of each root. The three columns are added on every call, so a second call on
        /// the same TreeList adds further columns. A blank node is appended first; the node
        /// argument is replaced by it, and the caller never sees that node.
        /// </summary>
        public static void AddNode_Treelist(TreeList TreeList, TreeListNode node, int level)
        {
            node = TreeList.AppendNode(null, 0);

            TreeList.Columns.Add();
            TreeList.Columns[0].Caption = "Menu";
            TreeList.Columns[0].Visible = true;

            TreeList.Columns.Add();
            TreeList.Columns[1].Caption = "ID";
            TreeList.Columns[1].Visible = true;

            TreeList.Columns.Add();
            TreeList.Columns[2].Caption = "MenuKey";
            TreeList.Columns[2].Visible = true;

            TreeListNode parent = null;
            string subitem = null;
            string id = null;
            DataSet _ods = new DataSet();

            // The existMenu result picks the table: false reads tblMenusTab, true reads tblMenu,
            // both limited to status = 1. Both results are named Table1, which the loops index by
            // name.
            if (!AlterTableDB.existMenu())
            {
                _ods = DataAccess.MyExecuteDataset("Select * from tblMenusTab  where status = 1", "Table1");
            }
            else
            {
                _ods = DataAccess.MyExecuteDataset("Select * from tblMenu where status = 1 ", "Table1");
            }
            // A null DataSet leaves the tree with only the columns and the blank first node.
            if (_ods == null) return;
            foreach (DataRow Rowroot in _ods.Tables["Table1"].Rows)
            {
                subitem = Rowroot["subitem"].ToString();
                // Roots are rows whose code length equals level. With level 1, code "A" is a root
                // and "A1" is not.
                if (Rowroot["subitem"].ToString().Length == level)
                {
                    // The array fills the columns by position, so prompt goes into both Menu and
                    // ID. ID is then overwritten with the row id, and MenuKey is set from the row.
                    parent = TreeList.AppendNode(new object[] { Rowroot["prompt"], Rowroot["prompt"], null, null }, 0);
                    parent.SetValue(1, Rowroot["id"].ToString());
                    parent.SetValue(2, Rowroot["MenuKey"].ToString());
                    id = parent.GetValue(1).ToString();
                    // Child depth is fixed at 2, and the root's whole code is passed as the
                    // prefix. A child matches only if its first character equals that code, so
                    // children attach only when level is 1: root "A" gets "A1" and "AB".
                    AddNode_Treelist1(_ods, TreeList, parent, 2, subitem);
                }
            }
        }

        /// <summary>
        /// Toggles the check state stored in a node's Tag. Unchecked or indeterminate becomes
        /// checked, and checked becomes unchecked. The new state is pushed to all descendants, then
        /// recomputed up the parent chain. BeginUpdate and EndUpdate wrap the changes so the tree
        /// repaints once.
        /// </summary>
        public static void SetCheckedNode(TreeListNode node,TreeList TreeList)
        {
            // A null Tag counts as unchecked, so a node never touched before becomes checked on
            // the first call.
            CheckState check = GetCheckState(node.Tag);
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
            {
                check = CheckState.Checked;
            }
            else
            {
                check = CheckState.Unchecked;
            }
            TreeList.BeginUpdate();
            node.Tag = check;
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            TreeList.EndUpdate();
        }

        /// <summary>
        /// Depth-first recursion. Every descendant gets the same state, whatever it had before.
        /// </summary>
        public static void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {               
                    node.Nodes[i].Tag = check;
                    SetCheckedChildNodes(node.Nodes[i], check);               
            }
        }

        /// <summary>
        /// Walks up from node. A parent becomes check when all its children's Tags equal check
        /// (null counts as unchecked); otherwise it becomes indeterminate. The same test then
        /// repeats one level higher with the original check value. For example, checking one of two
        /// unchecked siblings makes the parent indeterminate; the grandparent then sees that
        /// indeterminate child and also becomes indeterminate.
        /// </summary>
        public static void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state = CheckState.Unchecked;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {

                    if (node.ParentNode.Nodes[i].Tag == null)
                    {
                        state = CheckState.Unchecked;
                    }
                    else
                    {
                        state = (CheckState)node.ParentNode.Nodes[i].Tag;
                    }
                    // The first sibling whose state differs ends the scan. b flips only once, so
                    // it just records that a mismatch was found.
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                if (b)
                {
                    node.ParentNode.Tag = CheckState.Indeterminate;
                }
                else
                {
                    node.ParentNode.Tag = check;
                }
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// Appends under node every row whose subitem has length level and whose first character
        /// equals above. Only this one level is built, so grandchildren are not added. The whole
        /// table is re-scanned for each root.
        /// </summary>
        private static void AddNode_Treelist1(DataSet _ods, TreeList TreeList, TreeListNode node, int level, string above)
        {
            TreeListNode parent1 = null;
            if (_ods == null) return;
            string subitem = null;
            foreach (DataRow Rowroot in _ods.Tables["Table1"].Rows)
            {
                if (Rowroot["subitem"].ToString().Length == level & Rowroot["subitem"].ToString().Substring(0, 1) == above)
                {
                    // Only the Menu value is given in the array; ID and MenuKey are set right
                    // after. The column is read as "menukey", which depends on DataTable column
                    // lookup by name falling back to a case-insensitive match.
                    parent1 = TreeList.AppendNode(new object[] { Rowroot["prompt"] }, node);
                    parent1.SetValue(1, Rowroot["id"].ToString());
                    parent1.SetValue(2, Rowroot["menukey"].ToString());
                    subitem = parent1.GetValue(1).ToString();
                }
            }
        }

        /// <summary>
        /// Casts a node's Tag back to CheckState. A null Tag gives Unchecked, and a Tag holding any
        /// other type throws InvalidCastException.
        /// </summary>
        public static CheckState GetCheckState(object obj)
        {
            if (obj != null)
            {
                return (CheckState)obj;
            }
            else return CheckState.Unchecked;
        }

        /// <summary>
        /// Returns the index of the first TextEdit whose text is null or empty, or 100 when all
        /// have text or the list is empty. For texts "a", "", "b" the result is 1. Whitespace-only
        /// text counts as filled. Because 100 means none missing, index 100 in a longer list cannot
        /// be told apart from that.
        /// </summary>
        public static int CheckNull(List<TextEdit> _listTextEdit)
        {
            int _pos = 100;
            for (int i = 0; i < _listTextEdit.Count; i++)
            {
                if (string.IsNullOrEmpty(_listTextEdit[i].Text))
                {
                    _pos = i;
                    break;
                }
                else
                {
                    _pos = 100;
                }
            }
            return _pos;
        }

        /// <summary>
        /// Same contract as CheckNull, but for combos: it returns the first index whose
        /// SelectedIndex is -1, otherwise 100.
        /// </summary>
        public static int CheckNullCbb(List<ComboBoxEdit> _listcbb)
        {
            int _pos = 100;
            for (int i = 0; i < _listcbb.Count; i++)
            {
                if (_listcbb[i].SelectedIndex == -1)
                {
                    _pos = i;
                    break;
                }
                else
                {
                    _pos = 100;
                }

            }
            return _pos;
        }

        /// <summary>
        /// Makes Childfrm an MDI child of Parentfrm and shows it. Parentfrm must be an MDI
        /// container, or setting MdiParent throws.
        /// </summary>
        public static void LoadChidForm(Form Childfrm, Form Parentfrm)
        {
            Childfrm.MdiParent = Parentfrm;
            Childfrm.Show();
        }

        /// <summary>
        /// Returns the next 8-digit id for a column: MAX(field) through DataAccess, plus one,
        /// zero-padded. A max of "00000041" parses to 41 and gives "00000042". An empty table
        /// yields DBNull, whose text is "". The method returns "" when the data layer returns null,
        /// and a max that is not an integer string throws from Convert.ToInt32.
        /// </summary>
        public static string MaxID(string nameTable, string field)
        {
            string out_put = string.Empty;
            string sql = " select max(" + field + ") FROM " + nameTable + "";

            DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
            if (ds == null) return "";
            // The max is compared as text, so only the exact string "0" or an empty max takes this branch.
            if (ds.Tables[0].Rows[0][0].ToString().Trim() == "0" || ds.Tables[0].Rows[0][0].ToString().Trim() == "")
            {
                out_put = "00000001";
            }
            else
            {
                // Past 99999999 the result simply grows to nine digits, because the format pads
                // but never truncates.
                int _out = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                out_put = string.Format("{0:00000000}", _out + 1);
            }
            return out_put;
        }

        /// <summary>
        /// Six-digit variant. Only "0" is tested before parsing, so an empty table's DBNull max
        /// reaches Convert.ToInt32(""), which throws, and the catch returns "000001". Any other
        /// parse or query failure also falls back to "000001".
        /// </summary>
        public static string MaxID6ch(string nameTable, string field)
        {
            string out_put = string.Empty;
            try
            {
                string sql = " select max(" + field + ") FROM " + nameTable + "";

                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                if (ds == null) return "";
                if (ds.Tables[0].Rows[0][0].ToString().Trim() == "0")
                {
                    out_put = "000001";
                }
                else
                {
                    int _out = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    {
                        out_put = string.Format("{0:000000}", _out + 1);
                    }
                }
            }
            catch
            {
                out_put = "000001";
            }
            return out_put;
        }

        /// <summary>
        /// Handles ids made of "H" plus seven digits. The first character of the max is dropped and
        /// the rest parsed, so "H0000123" gives "H0000124". MAX on text compares as strings, which
        /// orders numerically only while all ids share this fixed width.
        /// </summary>
        public static string MaxIDReTurn(string nameTable, string field)
        {
            string out_put = string.Empty;
            string sql = " select max(" + field + ") FROM " + nameTable + "";

            DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
            if (ds == null) return "";
            if (ds.Tables[0].Rows[0][0].ToString().Trim() == "0" || ds.Tables[0].Rows[0][0].ToString().Trim() == "")
            {
                out_put = "H0000001";
            }
            else
            {
                string val = ds.Tables[0].Rows[0][0].ToString();
                int _out = Convert.ToInt32(val.Substring(1));
                out_put = "H" + string.Format("{0:0000000}", _out + 1);
            }
            return out_put;
        }

        /// <summary>
        /// Six-digit variant with MaxID's empty and "0" handling. Unlike MaxID6ch, it lets parse
        /// errors propagate.
        /// </summary>
        public static string MaxIDCustomer(string nameTable, string field)
        {
            string out_put = string.Empty;
            string sql = " select max(" + field + ") FROM " + nameTable + "";

            DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
            if (ds == null) return "";
            if (ds.Tables[0].Rows[0][0].ToString().Trim() == "0" || ds.Tables[0].Rows[0][0].ToString().Trim() == "")
            {
                out_put = "000001";
            }
            else
            {
                int _out = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                out_put = string.Format("{0:000000}", _out + 1);
            }
            return out_put;
        }

        /// <summary>
        /// Decodes image bytes to an Image, or returns null when the bytes are not a readable
        /// image. A null array throws before the try is reached.
        /// </summary>
        public static Image ByteArrayToImage(byte[] myByteArray)
        {
            using (MemoryStream stream = new MemoryStream(myByteArray, 0, myByteArray.Length))
            {
                stream.Write(myByteArray, 0, myByteArray.Length);
                // Position is reset to 0 after the write, so decoding starts at the first byte.
                stream.Position = 0;
                try
                {
                    return Image.FromStream(stream, true);
                }
                catch (Exception)
                {
                    return null;
                }
                
            }

        }

        /// <summary>
        /// Copies the blob into a new MemoryStream and builds a Bitmap from it. Any failure,
        /// including a null blob, returns null.
        /// </summary>
        public static Bitmap ByteToImage(byte[] blob)
        {
            try
            {
                MemoryStream mStream = new MemoryStream();
                byte[] pData = blob;
                mStream.Write(pData, 0, Convert.ToInt32(pData.Length));
                mStream.Position = 0;
                Bitmap bm = new Bitmap(mStream, false);
                mStream.Dispose();
                return bm;
            }
            catch
            {
                return null;               
            }
        }

        /// <summary>
        /// Overload that decodes straight into a PictureBox. Bytes that cannot be decoded leave the
        /// current image in place. A null array throws from the MemoryStream constructor, outside
        /// the try.
        /// </summary>
        public static void ByteArrayToImage(PictureBox _pic, byte[] myByteArray)
        {
            using (MemoryStream stream = new MemoryStream(myByteArray))
            {
                try
                {
                    _pic.Image = Image.FromStream(stream);
                }
                catch (Exception)
                { }

            }
        }

        /// <summary>
        /// Next row number for an in-memory DataTable: MAX over its idx column plus one, so idx
        /// values 1, 2, 5 give 6. On an empty table Compute returns DBNull, Convert.ToInt32 throws
        /// and the catch returns 1. A missing idx column also gives 1.
        /// </summary>
        public static int idx(DataTable _table)
        {
            try
            {
                return Convert.ToInt32(_table.Compute("MAX(idx)", ""))+1;
            }
            catch 
            {
                return 1;
            }
        }

        /// <summary>
        /// JPEG-encodes the picture at full size and returns the bytes, or null when there is no
        /// image. The stream is rewound before reading, so the copy starts at byte 0.
        /// </summary>
        public static byte[] ImageToByteArray(PictureEdit Pic)
        {
            byte[] imageBytes = null;
            if (Pic.Image != null)
            {
                MemoryStream _mstm = new MemoryStream();

                Pic.Image.Save(_mstm, System.Drawing.Imaging.ImageFormat.Jpeg);
                imageBytes = new byte[_mstm.Length];
                _mstm.Position = 0;
                _mstm.Read(imageBytes, 0, imageBytes.Length);
            }
            return imageBytes;
        }

        /// <summary>
        /// Saves the picture as a JPEG thumbnail into column _imgCol of the row where goods_id =
        /// _id. MyVariable.m_globle_offline chooses the SQL Server Compact command, run through
        /// MyExcuteCommand_Ce, or the SQL Server command, run through MyExcuteCommand. A null image
        /// throws inside the try, and nothing is written.
        /// </summary>
        public static void UPDATEPICS(PictureEdit Pic, string _tbl, string _imgCol, string _id)
        {
            if (Pic == null) return;
            string _sql = string.Empty;
            _sql += "UPDATE " + _tbl + " SET " + _imgCol + " = (@PicData) WHERE goods_id = @goods_id";

            MemoryStream _mstm = new MemoryStream();
            try
            {
                // GetThumbnailImage scales to the control's exact width and height, so large
                // pictures lose detail and are stretched when the aspect ratios differ.
                Image _img = Pic.Image.GetThumbnailImage(Pic.Width, Pic.Height, null, IntPtr.Zero);

                _img.Save(_mstm, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] imageBytes = new byte[_mstm.Length];
                _mstm.Position = 0;
                _mstm.Read(imageBytes, 0, imageBytes.Length);


                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand cmd = new SqlCeCommand(_sql);
                    SqlCeParameter param = new SqlCeParameter("@PicData", imageBytes);
                    cmd.Parameters.Add(param);
                    cmd.Parameters.AddWithValue("@goods_id", _id ?? string.Empty);
                    DataAccess.MyExcuteCommand_Ce(cmd, "UPDATEPICS");
                }
                else
                {
                 
                    SqlCommand cmd = new SqlCommand(_sql);
                    SqlParameter param = new SqlParameter("@PicData", DbType.Byte) { Value = imageBytes };
                    cmd.Parameters.Add(param);
                    cmd.Parameters.AddWithValue("@goods_id", _id ?? string.Empty);
                    DataAccess.MyExcuteCommand(cmd, "UPDATEPICS");
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// General overload: _id is the key column name and _idValue its value, and both column
        /// names are bracket-quoted in the SQL. A missing image stores DBNull and clears the
        /// column, whereas the first overload writes nothing in that case.
        /// </summary>
        public static void UPDATEPICS(PictureEdit Pic, string _tbl, string _imgCol, string _id, string _idValue)
        {
            if (Pic == null) return;
            string _sql = string.Empty;
            _sql = @" update " + _tbl + " set [" + _imgCol + "] = @photo WHERE [" + _id + "] = @id";

            MemoryStream _mstm = new MemoryStream();
            try
            {
                byte[] imageBytes = null;
                if (Pic.Image != null)
                {
                    Image _img = Pic.Image.GetThumbnailImage(Pic.Width, Pic.Height, null, IntPtr.Zero);
                    imageBytes = ImageToByte(_img, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                if (MyVariable.m_globle_offline == true)
                {
                    SqlCeCommand _cmd = new SqlCeCommand(_sql);
                    _cmd.Parameters.Add("@photo", DbType.Binary).Value = (object)imageBytes ?? DBNull.Value;
                    _cmd.Parameters.Add("@id", DbType.String).Value = _idValue;
                    DataAccess.MyExcuteCommand_Ce(_cmd, "UPDATEPICS");
                }
                else
                {
                    SqlCommand _cmd = new SqlCommand(_sql);
                    _cmd.Parameters.Add("@photo", SqlDbType.VarBinary).Value = (object)imageBytes ?? DBNull.Value;
                    _cmd.Parameters.AddWithValue("@id", _idValue);
                    DataAccess.MyExcuteCommand(_cmd, "UPDATEPICS");
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns thumbnail bytes in the given format. An empty PictureEdit yields a one-byte zero
        /// array, not null. Null is returned only when creating or encoding the thumbnail fails.
        /// </summary>
        public static byte[] ImageToByte(this PictureEdit Pic, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (Pic.Image == null)
                    {
                        return new byte[1];
                    }

                    Image _img = Pic.Image.GetThumbnailImage(Pic.Width, Pic.Height, null, IntPtr.Zero);
                    _img.Save(ms, format);
                    return ms.ToArray();
                }
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Encodes the full image in the given format, and errors propagate. When called from the
        /// second UPDATEPICS, an error here skips the database write.
        /// </summary>
        public static byte[] ImageToByte(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Like the first UPDATEPICS, but keyed on both goods_id and weight. It stores the
        /// full-size JPEG rather than a thumbnail, and opens its own connection from
        /// cSystemLib.strSQLconn instead of going through DataAccess. The offline flag is not
        /// consulted, so it always targets SQL Server, and exceptions are swallowed.
        /// </summary>
        public static void UPDATEPICSRETURN(PictureEdit Pic, string _tbl, string _imgCol, string _id, double _weight)
        {
            if (Pic == null) return;
            SqlConnection conn = new SqlConnection(cSystemLib.strSQLconn);

            string _sql = string.Empty;
            _sql += "UPDATE " + _tbl + " SET " + _imgCol + " = (@PicData) WHERE goods_id = @goods_id and weight = @weight";

            SqlCommand cmd = new SqlCommand(_sql, conn);
            MemoryStream _mstm = new MemoryStream();
            try
            {
                Pic.Image.Save(_mstm, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] imageBytes = new byte[_mstm.Length];
                _mstm.Position = 0;
                // The length goes through MyConvert.CVInt32 on its string form to get the int
                // count that Read needs.
                _mstm.Read(imageBytes, 0, MyConvert.CVInt32(_mstm.Length.ToString()));

                SqlParameter param = new SqlParameter("@PicData", DbType.Byte) { Value = imageBytes };
                cmd.Parameters.Add(param);
                cmd.Parameters.AddWithValue("@goods_id", _id ?? string.Empty);
                cmd.Parameters.AddWithValue("@weight", _weight);
                conn.Open();
                int result = cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets display-only formatting, where FormatString takes .NET numeric format strings such
        /// as "n2". A column name that does not exist makes this throw.
        /// </summary>
        public static void FormatGridNumber(GridView ViewStatus, string NameColumn, string format)
        {
            ViewStatus.Columns[NameColumn].DisplayFormat.FormatType = FormatType.Numeric;
            ViewStatus.Columns[NameColumn].DisplayFormat.FormatString = format;
        }

        public static void FormatGridDate(GridView ViewStatus, string NameColumn, string format)
        {
            ViewStatus.Columns[NameColumn].DisplayFormat.FormatType = FormatType.DateTime;
            ViewStatus.Columns[NameColumn].DisplayFormat.FormatString = format;
        }

        public static void FormatGridSize(GridView ViewStatus, string NameColumn, int size)
        {
            ViewStatus.Columns[NameColumn].Width = size;
        }

        public static void FormatGridVisible(GridView ViewStatus, string NameColumn, bool value)
        {
            ViewStatus.Columns[NameColumn].Visible = value;
        }

        /// <summary>
        /// Sets the column's footer summary. It appears only when the view's footer is shown
        /// (OptionsView.ShowFooter).
        /// </summary>
        public static void FormatSummary(GridView ViewStatus, string NameColumn, string format, SummaryItemType typeFooter)
        {
            ViewStatus.Columns[NameColumn].SummaryItem.FieldName = NameColumn;
            ViewStatus.Columns[NameColumn].SummaryItem.SummaryType = typeFooter;
            ViewStatus.Columns[NameColumn].SummaryItem.DisplayFormat = format;
        }

        #region Report
        /// <summary>
        /// Binds the cell's Text to end_qty with n2 formatting and attaches a summary using the
        /// given running mode and format. The field name is fixed, so any cell passed in summarises
        /// end_qty.
        /// </summary>
        public static void GroupReport(XRTableCell _col_sum, XtraReportBase DataSource, SummaryRunning _tyle, string _format)
        {
            XRSummary _xsummary = new XRSummary();
            _col_sum.DataBindings.Add("Text", DataSource, "end_qty", "{0:n2}");
            _xsummary.Running = _tyle;
            _xsummary.FormatString = _format;
            _col_sum.Summary = _xsummary;
        }
        #endregion

        /// <summary>
        /// Line amount: qty × price when weight is empty or one of the listed zero spellings,
        /// otherwise qty × price × weight. Qty 2, price 15, weight "0.5" gives 15, and weight
        /// "0.00" gives 30. Other spellings such as "0.0000" are not in the list and take the
        /// weight branch.
        /// </summary>
        public static double Amount(string _qty, string _weight, string price)
        {
            double _retail = 0;
            if (_weight == "0" || _weight == "" || _weight == "0.000" || _weight == "0.0" || _weight == "0.00")
            {
                _retail = MyConvert.CVDouble(_qty) * MyConvert.CVDouble(price);
            }
            else
            {
                _retail = MyConvert.CVDouble(_qty) * MyConvert.CVDouble(price) * MyConvert.CVDouble(_weight);
            }

            return _retail;
        }

        /// <summary>
        /// Unit price scaled by weight, using Amount's zero test. impPrice 100 with weight "2.5"
        /// gives 250, and an empty or listed zero weight returns impPrice unchanged.
        /// </summary>
        public static double Price(string _weight, string impPrice)
        {
            double _retail = 0;
            if (_weight == "0" || _weight == "" || _weight == "0.000" || _weight == "0.0" || _weight == "0.00")
            {
                _retail = MyConvert.CVDouble(impPrice);
            }
            else
            {
                _retail = MyConvert.CVDouble(impPrice) * MyConvert.CVDouble(_weight);
            }
            return _retail;
        }

    }
}
