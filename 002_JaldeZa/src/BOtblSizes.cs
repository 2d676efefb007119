/*
 * Reads the sizes stored for a goods id in tblSizes and either loads them into DevExpress combo
 * box editors or returns them as tblSizes objects. Every combo loader first clears the items and
 * text and turns tab stop off. It then stops early when MyVariable.m_lorvevik_size is false or no
 * rows come back, which leaves the editor empty. The goods id is placed inside a quoted SQL
 * literal after SqlText doubles its quotes. Loader errors are shown in a message box instead of
 * being thrown, and GetByGoods_id has no such handler.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using System.Data;


using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Repository;


namespace JaldeZa
{
    class BotblSizes
    {
        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted literal, so a'b becomes
        /// a''b. Null becomes an empty string instead of failing on Replace.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? "" : _value.Replace("'", "''");
        }

        /// <summary>
        /// Sizes are upper-cased before they are added, so a _selectedValue only matches an item
        /// when it is given in upper case. Selection order is: a given value first, then the first
        /// item.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo,string _id,string _goods_id, string _selectedValue)
        {

            try
            {
                cbo.Properties.Items.Clear();
                cbo.Text = "";
                cbo.TabStop = false;

                // With the size feature off, the editor stays cleared and cannot be tabbed into.
                if (!MyVariable.m_lorvevik_size) return;

                string sSQL = "";

                sSQL = "select sizes from tblSizes where  goods_id ='" + SqlText(_goods_id) + "'";

                DataTable dt = DataAccess.MyExecuteDataTable(sSQL);
                if (dt.Rows.Count == 0) return;

                RepositoryItemComboBox s = cbo.Properties;

                foreach (DataRow _row in dt.Rows)
                {
                    s.Items.Add(_row["sizes"].ToString().ToUpper());
                }

                // A given value wins and leaves tab stop off, even when several sizes are listed.
                if (!String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = _selectedValue;
                    return;
                }


                // A single size is preselected, and tab stop stays off because there is nothing to
                // choose.
                if (cbo.Properties.Items.Count == 1)
                {

                    cbo.SelectedIndex = 0;
                    return;

                }

                // With two or more sizes, the first is preselected and tab stop is turned on so
                // the user can change it.
                if (cbo.Properties.Items.Count > 1)
                {
                    cbo.SelectedIndex = 0;
                    cbo.TabStop = true;
                    return;
                }
                
            }
            catch (Exception x) { XtraMessageBox.Show(x.Message, "Add combobox tblSizes "); }
        }
        /// <summary>
        /// Works like the overload above, but it adds the raw sizes values without upper-casing
        /// them.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo,  string _goods_id, string _selectedValue)
        {

            try
            {
                cbo.Properties.Items.Clear();
                cbo.Text = "";
                cbo.TabStop = false;

                if (!MyVariable.m_lorvevik_size) return;

                string sSQL = "select sizes from tblSizes where goods_id ='" + SqlText(_goods_id) + "'";

                DataTable dt = DataAccess.MyExecuteDataTable(sSQL);
                if (dt.Rows.Count == 0) return;

                RepositoryItemComboBox s = cbo.Properties;

                foreach (DataRow _row in dt.Rows)
                {
                    s.Items.Add(_row["sizes"]);
                }

                if (!String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem =  _selectedValue ;
                    return;
                }


                if (cbo.Properties.Items.Count == 1)
                {

                    cbo.SelectedIndex = 0;
                    return;

                }

                if (cbo.Properties.Items.Count > 1)
                {
                    cbo.SelectedIndex = 0;
                    cbo.TabStop = true;
                    return;
                }

            }
            catch (Exception x) { XtraMessageBox.Show(x.Message, "Add combobox tblSizes "); }
        }

        /// <summary>
        /// Also manages Enabled. The editor is enabled up front and disabled only when the goods
        /// has no sizes. If the feature flag is off, it stays enabled but empty.
        /// </summary>
        public static void AddComboBoxByGoodsEdit(ComboBoxEdit cbo, string _goods_id)
        {

            try
            {
                cbo.Properties.Items.Clear();
                cbo.Text = "";
                cbo.TabStop = false;
                cbo.Enabled = true ;
                if (!MyVariable.m_lorvevik_size) return;

                DataTable dt = DataAccess.MyExecuteDataTable("select sizes FROM tblSizes where goods_id ='" + SqlText(_goods_id) + "'");
                if (dt.Rows.Count == 0)
                {
                    cbo.Enabled = false ;
                    return;

                }

                RepositoryItemComboBox s = cbo.Properties;

                foreach (DataRow _row in dt.Rows)
                {
                    s.Items.Add(_row["sizes"]);
                }
                // The Count > 0 test is already implied by Count == 1. A single size is selected
                // with no tab stop.
                if (cbo.Properties.Items.Count > 0 &&  cbo.Properties.Items.Count == 1)
                {

                    cbo.SelectedIndex = 0;
                    cbo.TabStop = false ;
                    return;
                }
                if (cbo.Properties.Items.Count > 1)
                {
                    cbo.SelectedIndex = 0;
                    cbo.TabStop = true ;
                    return;
                }
            }
            catch (Exception x) { XtraMessageBox.Show(x.Message, "Add combobox tblSizes "); }
        }


        /// <summary>
        /// Fills the list and selects the given value only when one is passed. With no value,
        /// nothing is selected and tab stop stays off whatever the count.
        /// </summary>
        public static void AddComboBoxByGoodsEdit(ComboBoxEdit cbo, string _goods_id,string selected)
        {

            try
            {
                cbo.Properties.Items.Clear();
                cbo.Text = "";
                cbo.TabStop = false;
                if (!MyVariable.m_lorvevik_size) return;

                DataTable dt = DataAccess.MyExecuteDataTable("select sizes FROM tblSizes where goods_id ='" + SqlText(_goods_id) + "'");
                if (dt.Rows.Count == 0)
                    return;

                RepositoryItemComboBox s = cbo.Properties;

                foreach (DataRow _row in dt.Rows)
                {
                    s.Items.Add(_row["sizes"]);
                }
                if(!string.IsNullOrEmpty(selected)) cbo.SelectedItem = selected;
   
            }
            catch (Exception x) { XtraMessageBox.Show(x.Message, "Add combobox tblSizes "); }
        }



        //getby Goods_id

        public static List<tblSizes> GetByGoods_id(string _goods_id)
        {
            // Returns null rather than an empty list when nothing matches, so callers must test
            // for null before iterating.
            List<tblSizes> ret = new List<tblSizes>();
            string sSql = "select sizes,goods_id from tblSizes where goods_id ='" + SqlText(_goods_id) + "'";

            DataTable dt = DataAccess.MyExecuteDataTable(sSql);
            if (dt.Rows.Count == 0)
                return null;

            foreach (DataRow dr in dt.Rows)
            {
                tblSizes wi = new tblSizes();
                wi.Sizes = MyConvert.CVString(dr["sizes"]);
                wi.Goods_id = MyConvert.CVString(dr["goods_id"]);

                ret.Add(wi);
            }
            return ret;
        }



    }
}
