/*
 * Static helpers shared by the DevExpress WinForms screens of a stock and sales program.
 * ConfigSoftware loads feature settings from tblSoftware into MyVariable, and most other helpers
 * read those flags to show, hide, enable or number-format grid columns, editors and report cells,
 * so their effect depends on ConfigSoftware having run first. Other helpers find rows in an entry
 * grid's DataTable through DataTable.Select filters, and validate inputs by showing a message and
 * moving focus. Others build SQL date-range and user-scope conditions from a period combo, export
 * grids to .xls, fill report labels from tblStore or MyBranch, and keep a remembered login in
 * small XML files. The quantity-update methods chain several of these: they read a short number
 * typed into the goods box, locate the grid row, check stock, write the quantity and call
 * BOtblTransaction.GetHaveBonus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
namespace JaldeZa
{
    /// <summary>
    /// Has no instance state. Every method works on its arguments plus the static fields of
    /// MyVariable and MyBranch, so a setting changed in those classes takes effect on the next call
    /// to any helper here.
    /// </summary>
    static class BOObject
    {
        /// <summary>
        /// Splits _str at ch and writes the trimmed first two pieces into the ref outputs. For
        /// example, "A01 | Shirt" with '|' gives "A01" and "Shirt". Any pieces after the second are
        /// dropped. When ch is absent, or _str is null and the exception is swallowed, both outputs
        /// keep the values the caller passed in, so callers should preset them.
        /// </summary>
        public static void Split(string _str, char ch, ref string _value1, ref string _value2)
        {
            try
            {
                if (_str.Contains(ch))
                {
                    // When Contains succeeded there are always at least two pieces, so st[1]
                    // cannot go out of range here.
                    string[] st = _str.Split(ch);
                    _value1 = st[0].ToString().Trim();
                    _value2 = st[1].ToString().Trim();
                }
            }
            catch
            {
            }
        }
   
        /// <summary>
        /// Handles startup date checks. On the first run, while MyVariable.m_start is false, it
        /// shows FrmChoiseTmp, stamps today into tblDate.org_date, sets the working date to now and
        /// records m_start as "1" through cSystemLib.UpdSysVar, so later runs skip that block. It
        /// then warns when the stored working date is behind the machine date. Any exception in
        /// either step is swallowed and startup goes on.
        /// </summary>
        public static void IntApp()
        {
            try
            {
                if (!MyVariable.m_start)
                {
                    // ShowDialog blocks, so the tblDate update and the m_start flag are written
                    // only after the chosen template form has been closed.
                    FrmChoiseTmp f1 = new FrmChoiseTmp();
                    f1.ShowDialog();
                    // The date goes through MyConvert.CVDateString before it is placed between
                    // quotes, so the column receives the text format that helper produces.
                    DataAccess.MyExecuteNonQuery("update tblDate set org_date = '" + MyConvert.CVDateString(DateTime.Now.ToShortDateString()) + "'");
                    MyVariable.m_global_cur_date = MyConvert.CVDateTime(DateTime.Now);
                    cSystemLib.UpdSysVar("m_start", "1");
                }
                // The right side comes from ToShortDateString, which drops the time, so it is
                // today at midnight. The warning fires only when the working date is earlier than
                // that. A working date equal to or later than the machine date shows nothing.
                if (DateTime.Parse(MyVariable.m_global_cur_date.ToString())< DateTime.Parse(DateTime.Now.ToShortDateString()))
                {
                   // The box is informational: only an OK button is offered and nothing is changed
                   // whatever the user does.
                   DevExpress.XtraEditors.XtraMessageBox.Show("Ngày phần mềm khác với ngày máy tính,Bạn kiểm tra khóa sổ chưa", "Lệch ngày máy tính", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            { }


        }
      
        //<summary>
        /// kho xuat neu la No thi enabel textbox qty =false
        ///neu la YES thi enable =true
        /// </summary>
        /// <param name="rdio_input"></param>
        public static void  InputType(DevExpress.XtraEditors.RadioGroup rdio_input,DevExpress.XtraEditors.SpinEdit _txt_qty,DevExpress.XtraEditors.TextEdit txt_price,DevExpress.XtraEditors.LabelControl lbl_price,DevExpress.XtraEditors.TextEdit _unit)
        {
            // Only index 1 counts as input mode. Index 0, any other index, and -1 when nothing is
            // selected all disable the price box, its label, the quantity and the unit editor
            // together.
            bool is_input = (rdio_input.SelectedIndex == 1) ? true : false;
            txt_price.Enabled = is_input;
            lbl_price.Enabled = is_input;
            _txt_qty.Enabled = is_input;
            _unit.Enabled = is_input;
        }
        /// <summary>
        /// Same rule as the overload above, but the size and expiry combos are switched along with
        /// quantity and unit, and no price editor is touched.
        /// </summary>
        public static void InputType(DevExpress.XtraEditors.RadioGroup rdio_input, DevExpress.XtraEditors.SpinEdit _txt_qty, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes,DevExpress.XtraEditors.ComboBoxEdit cmb_timeout, DevExpress.XtraEditors.TextEdit _unit)
        {
            bool is_input = (rdio_input.SelectedIndex == 1) ? true : false;
            _txt_qty.Enabled = is_input;
            _unit.Enabled = is_input;
            cmb_sizes.Enabled = is_input;
            cmb_timeout.Enabled = is_input;
        }
        /// <summary>
        /// Same rule again for screens without an expiry combo: quantity, unit and size follow the
        /// radio group's index 1.
        /// </summary>
        public static void InputType(DevExpress.XtraEditors.RadioGroup rdio_input, DevExpress.XtraEditors.SpinEdit _txt_qty, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes,  DevExpress.XtraEditors.TextEdit _unit)
        {
            bool is_input = (rdio_input.SelectedIndex == 1) ? true : false;
            _txt_qty.Enabled = is_input;
            _unit.Enabled = is_input;
            cmb_sizes.Enabled = is_input;
        }
        /// <summary>
        /// Runs only when size tracking is on; otherwise the combo's Enabled state is left as it
        /// was. The combo is disabled when a size value already exists or there are fewer than two
        /// items to choose from, and enabled otherwise. For example, an empty value with three
        /// items enables it, while the value "M", or a single item, disables it. NextSizes then
        /// reads this Enabled state.
        /// </summary>
        public static void NextSizesGoodsKeyDown(DevExpress.XtraEditors.ComboBoxEdit cmb, string value)
        {
            {
                if (MyVariable.m_lorvevik_size)
                {
                    if (!string.IsNullOrEmpty(value) || cmb.Properties.Items.Count < 2)
                    {
                        cmb.Enabled = false;
                    }
                    else
                    {
                        cmb.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same rule as NextSizesGoodsKeyDown for the expiry combo, gated by the timeout flag:
        /// disabled when a value is present or under two items exist.
        /// </summary>
        public static void NextTimeoutGoodsKeyDown(DevExpress.XtraEditors.ComboBoxEdit cmb, string value)
        {
            if (MyVariable.m_lorvevik_timeout)
            {
                if (!string.IsNullOrEmpty(value) || cmb.Properties.Items.Count < 2)
                {
                    cmb.Enabled = false;
                }
                else
                {
                    cmb.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Moves focus to the size combo and selects its text only when size tracking is on and the
        /// combo is enabled, returning true in that case. In every other case it returns false and
        /// focus stays where it was. Its result therefore depends on the Enabled state set by
        /// NextSizesGoodsKeyDown.
        /// </summary>
        public static bool NextSizes(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            if (MyVariable.m_lorvevik_size)
            {
                if (cmb.Enabled)
                {
                    cmb.Focus();
                    cmb.SelectAll();
                    return true;
                }
                else
                    return false;

            }
            else
                return false;
        }
        /// <summary>
        /// Timeout counterpart of NextSizes: true, with focus and select-all, only when the timeout
        /// flag is on and the combo is enabled.
        /// </summary>
        public static bool NextTimeout(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            if (MyVariable.m_lorvevik_timeout)
            {
                if (cmb.Enabled)
                {
                    cmb.Focus();
                    cmb.SelectAll();
                    return true;
                }
                else
                    return false;

            }
            else
                return false;
        }
        /// <summary>
        /// Converts a quantity entered in a medium or pack unit into the base count, using the
        /// factors stored in tblGoods. For example, packqty 24 with _unit equal to packunit and
        /// _qty 2 gives 48, and medqty 6 with the medium unit and _qty 3 gives 18. A unit matching
        /// neither name, a factor of zero or less, multi-unit mode being off, or any query failure
        /// all return _qty unchanged.
        /// </summary>
        public static double QtyChange(string _goods_id, string _unit, double _qty)
        {
            double result = _qty;
            // Returns before any database work, so single-unit setups never hit tblGoods.
            if (!MyVariable.m_lorvevik_mutilUnit) return _qty;
            try
            {
     
             
                // Apostrophes in the id are doubled so the value still forms a single SQL string
                // literal.
                string sql = "select packunit,medunit,piceunit,medqty,packqty from tblGoods where goods_id ='" + _goods_id.Replace("'", "''") + "'";
                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                // When no goods row exists, Rows[0] throws. The empty catch then returns result,
                // which already holds _qty.
                DataRow rowds = ds.Tables["Table1"].Rows[0];
                double packqty = MyConvert.CVDouble(rowds["packqty"]);
                double medqty = MyConvert.CVDouble(rowds["medqty"]);
                string packunit = rowds["packunit"].ToString().Trim();
                string medunit = rowds["medunit"].ToString().Trim();
                result = _qty;
                if (_unit == medunit && medqty > 0)
                {
                    result = medqty * _qty;

                }
                // The pack test runs after the medium test. If packunit and medunit hold the same
                // text and both factors are positive, the pack factor wins.
                if (_unit == packunit && packqty > 0)
                {
                    result = packqty * _qty;
                }
            }
            catch { }
            
            return result;
          
        }
        /// <summary>
        /// Same conversion as the goods-id overload, but it reads the factors from a row the caller
        /// already has, so no query runs. The row must carry packqty, medqty, packunit and medunit
        /// columns. If a column is missing or _rows is null, the exception comes after result was
        /// set to _qty, so the input quantity is returned.
        /// </summary>
        public static double QtyChange(DataRow _rows, string _unit, double _qty)
        {
            double result = 0;
            try
            {
                result = _qty;
                if (!MyVariable.m_lorvevik_mutilUnit) return result;
                double packqty = MyConvert.CVDouble(_rows["packqty"]);
                double medqty = MyConvert.CVDouble(_rows["medqty"]);
                string packunit = _rows["packunit"].ToString().Trim();
                string medunit = _rows["medunit"].ToString().Trim();
                if (_unit == medunit && medqty > 0)
                {
                    result = medqty * _qty;

                }
                if (_unit == packunit && packqty > 0)
                {
                    result = packqty * _qty;
                }
            }
            catch { }

            return result;
        }

        #region GridEx
        /// <summary>
        /// Each bool chooses whether that column is touched at all. When it is, the column's
        /// visibility follows the size or timeout flag. Both steps share one try, so a missing
        /// "sizes" column also skips the timeout step.
        /// </summary>
        public static void Visible_columnSizeTimeout(GridView _gridview, bool _isSize, bool _isTimeput)
        {
            try
            {
                if (_isSize) _gridview.Columns["sizes"].Visible = MyVariable.m_lorvevik_size;
                if (_isTimeput) _gridview.Columns["timeout"].Visible = MyVariable.m_lorvevik_timeout;
            }
            catch { }
        }

        /// <summary>
        /// Acts only when the grid has at least one row. On an empty grid the column keeps its
        /// current visibility, so callers usually run this after data is bound. An unknown column
        /// name makes the indexer return null, and the resulting exception is swallowed.
        /// </summary>
        public static void Visible_column(GridView _gridview,string colName ,bool visible )
        {
            if (_gridview.RowCount > 0)
            {
                try
                {

                    _gridview.Columns[colName].Visible = visible;

                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// The "unit" column shows only in multi-unit mode, and only once the view has rows.
        /// </summary>
        public static void Visible_columnUnit(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {

                    _gridview.Columns["unit"].Visible = MyVariable.m_lorvevik_mutilUnit;
                    
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// The "invoice" column is driven by the timeout flag, not by a separate setting, and is
        /// left alone while the grid is empty.
        /// </summary>
        public static void Visible_columnLonum(GridView _gridview)
        {


            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["invoice"].Visible = MyVariable.m_lorvevik_timeout;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Hides the import price, export price and payment amount columns when m_global_isHide is
        /// false. When the flag is true it does nothing, so it never re-shows columns an earlier
        /// call hid. A missing column stops the remaining hides.
        /// </summary>
        public static void Visible_columnPrice(GridView _gridview)
        {
            try
            {
                //hien thi gia
                if (!MyVariable.m_global_isHide)
                {
                    _gridview.Columns["impprice"].Visible = false;
                    _gridview.Columns["expprice"].Visible = false;
                    _gridview.Columns["pay_amt"].Visible = false;
                }
                 
            }
            catch
            {
            }
        }
            /// <summary>
            /// Each of the three editors and labels becomes visible exactly when m_global_isHide is
            /// true, which is the same sense in which Visible_columnPrice keeps the price columns.
            /// </summary>
            public static void Visible_TxtPrice(DevExpress.XtraEditors.TextEdit _txt1,
            DevExpress.XtraEditors.TextEdit _txt2, DevExpress.XtraEditors.TextEdit _txt3,
            DevExpress.XtraEditors.LabelControl lbl1, DevExpress.XtraEditors.LabelControl lbl2,DevExpress.XtraEditors.LabelControl lbl3)
        {
            try
            {
                //hien thi gia
                _txt1.Visible = MyVariable.m_global_isHide;
                _txt2.Visible = MyVariable.m_global_isHide;
                _txt3.Visible = MyVariable.m_global_isHide;
                lbl1.Visible = MyVariable.m_global_isHide;
                lbl2.Visible = MyVariable.m_global_isHide;
                lbl3.Visible = MyVariable.m_global_isHide;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Two-editor version of the method above, with the same rule: visible only when
        /// m_global_isHide is true.
        /// </summary>
        public static void Visible_TxtPrice(DevExpress.XtraEditors.TextEdit _txt1,
        DevExpress.XtraEditors.TextEdit _txt2, 
        DevExpress.XtraEditors.LabelControl lbl1, DevExpress.XtraEditors.LabelControl lbl2)
        {
            try
            {
                //hien thi gia
                _txt1.Visible = MyVariable.m_global_isHide;
                _txt2.Visible = MyVariable.m_global_isHide;
                lbl1.Visible = MyVariable.m_global_isHide;
                lbl2.Visible = MyVariable.m_global_isHide;

            }
            catch
            {
            }
        }
        /// <summary>
        /// The average import price, end amount and import amount columns follow m_global_isHide,
        /// but only when the view already has rows. A missing column stops the columns after it.
        /// </summary>
        public static void Visible_columnAvg(GridView _gridview)
        {


            if (_gridview.RowCount > 0)
            {
                try
                {

                    _gridview.Columns["averimppr"].Visible = MyVariable.m_global_isHide;
                    _gridview.Columns["end_amt"].Visible = MyVariable.m_global_isHide;
                    _gridview.Columns["imp_amt"].Visible = MyVariable.m_global_isHide;
                 
                    _gridview.Columns["averimppr"].Visible = MyVariable.m_global_isHide;
     
                
                }
                catch
                {
                }
            }
        }
        #region lorvevik


    
        /// <summary>
        /// The wholesale price columns follow m_posws_stock. There is no try block here, so asking
        /// for a column the view lacks throws to the caller.
        /// </summary>
        public static void Visible_columnWs(GridView _gridview, bool _isws, bool _isWsPack)
        {
            if(_isws)_gridview.Columns["wsprice"].Visible = MyVariable.m_posws_stock;
            if (_isWsPack) _gridview.Columns["packwsprice"].Visible = MyVariable.m_posws_stock;
   
        }

        /// <summary>
        /// Shows the pack-unit columns only in multi-unit mode, once rows exist. It has no try
        /// block, so a view without one of these columns throws. packwsprice is only ever switched
        /// on here, and only when both multi-unit and wholesale are on; otherwise it keeps whatever
        /// Visible_columnWs set.
        /// </summary>
        public static void Visible_columnMultiUnit(GridView _gridview)
        {         
            if (_gridview.RowCount > 0)
            {
                 _gridview.Columns["packunit"].Visible = MyVariable.m_lorvevik_mutilUnit;         
                 _gridview.Columns["packqty"].Visible = MyVariable.m_lorvevik_mutilUnit;
                 _gridview.Columns["packrtprice"].Visible = MyVariable.m_lorvevik_mutilUnit;
                 _gridview.Columns["packlastimpprice"].Visible = MyVariable.m_lorvevik_mutilUnit;

                if (MyVariable.m_lorvevik_mutilUnit&& MyVariable.m_posws_stock) _gridview.Columns["packwsprice"].Visible = true;

            }
        }
        
        #endregion
        /// <summary>
        /// Gives one column numeric display and a Sum summary, both using m_lorvevik_FormatNum
        /// decimals. For example, a setting of "2" builds "n2" and "{0:n2}", so 1234.5 shows with
        /// two decimals and group separators from the current culture. Nothing happens while the
        /// view is empty, and an unknown column is ignored.
        /// </summary>
        public static void FormatGridNum(GridView _gridview,String _column)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns[_column].DisplayFormat.FormatType = FormatType.Numeric;
                    // FormatNum is the text of tblSoftware.deci, loaded by ConfigSoftware, and is
                    // concatenated directly into the .NET "n" format, so a value of "0" shows
                    // whole numbers.
                    _gridview.Columns[_column].DisplayFormat.FormatString = "n"+ MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns[_column].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns[_column].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch
                {
                }
            }

        }
        /// <summary>
        /// Like FormatGridNum, but fixed to the "qty" column and using m_lorvevik_FormatOk, a
        /// decimals setting separate from FormatNum.
        /// </summary>
        public static void FormatGridQty(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatOk;
                    _gridview.Columns["qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatOk + "}";
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Fixed to the "qtych" column, with FormatNum decimals and a Sum footer, applied only
        /// while the view has rows.
        /// </summary>
        public static void FormatGridQtyCh(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["qtych"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["qtych"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["qtych"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["qtych"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Fixed to the "reqty" column. This is the same pattern as FormatGridQtyCh.
        /// </summary>
        public static void FormatGridReQty(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["reqty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["reqty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["reqty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["reqty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch
                {
                }
            }

        }

    
        /// <summary>
        /// Applies the FormatNum numeric format and a Sum summary to each opening, movement and
        /// closing quantity column. Every column has its own try, so a view lacking some of them
        /// still gets the rest formatted.
        /// </summary>
        public static void FormatGridExistsThoigian(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["begin_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["begin_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["begin_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["begin_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["imp_ncc_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["imp_ncc_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["imp_ncc_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["imp_ncc_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["exp_ncc_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["exp_ncc_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["exp_ncc_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["exp_ncc_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["imp_nb_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["imp_nb_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["imp_nb_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["imp_nb_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["exp_nb_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["exp_nb_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["exp_nb_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["exp_nb_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["exp_cd_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["exp_cd_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["exp_cd_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["exp_cd_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }

                try
                {
                    _gridview.Columns["imp_cd_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["imp_cd_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["imp_cd_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["imp_cd_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["exp_sale_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["exp_sale_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["exp_sale_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["exp_sale_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["imp_resale_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["imp_resale_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["imp_resale_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["imp_resale_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["end_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["end_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["end_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["end_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
            }
        }
        /// <summary>
        /// Same per-column pattern as FormatGridExistsThoigian, for the shorter column set:
        /// opening, import, export, sale, resale and closing quantities.
        /// </summary>
        public static void FormatGridExists(GridView _gridview)
        {
            if (_gridview.RowCount > 0)
            {
                try
                {
                    _gridview.Columns["begin_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["begin_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["begin_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["begin_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["imp_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["imp_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["imp_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["imp_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["exp_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["exp_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["exp_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["exp_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["sale_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["sale_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["sale_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["sale_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["resale_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["resale_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["resale_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["resale_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
                try
                {
                    _gridview.Columns["end_qty"].DisplayFormat.FormatType = FormatType.Numeric;
                    _gridview.Columns["end_qty"].DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                    _gridview.Columns["end_qty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    _gridview.Columns["end_qty"].SummaryItem.DisplayFormat = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
                }
                catch { }
            }

        }
        /// <summary>
        /// Labels and editors are paired: the size label and combo follow the size flag, and the
        /// expiry label and text box follow the timeout flag, each pair independently.
        /// </summary>
        public static void Visible_Control_SizeTimeout(DevExpress.XtraEditors.LabelControl lbl_size,
           DevExpress.XtraEditors.ComboBoxEdit cmb_sizes,DevExpress.XtraEditors.LabelControl lbl_timeout,
            DevExpress.XtraEditors.TextEdit txt_timeout)
        {
            try
            {
                lbl_size.Visible = MyVariable.m_lorvevik_size;
                cmb_sizes.Visible = MyVariable.m_lorvevik_size;
                lbl_timeout.Visible = MyVariable.m_lorvevik_timeout;
                txt_timeout.Visible = MyVariable.m_lorvevik_timeout;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only the size combo is switched, for screens with no size label.
        /// </summary>
        public static void Visible_Control_Size(DevExpress.XtraEditors.ComboBoxEdit cmb_sizes)
        {
            try
            {
                cmb_sizes.Visible = MyVariable.m_lorvevik_size;
            }
            catch
            {
            }
        }
        /// <summary>
        /// The size label and combo follow the size flag together.
        /// </summary>
        public static void Visible_Control_Size(DevExpress.XtraEditors.LabelControl lbl_size,
        DevExpress.XtraEditors.ComboBoxEdit cmb_sizes)
        {
            try
            {
                lbl_size.Visible = MyVariable.m_lorvevik_size;
                cmb_sizes.Visible = MyVariable.m_lorvevik_size;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same flags as the four-control version, for screens without labels: the size combo and
        /// expiry text box.
        /// </summary>
        public static void Visible_Control_SizeTimeout(DevExpress.XtraEditors.ComboBoxEdit cmb_sizes,DevExpress.XtraEditors.TextEdit txt_timeout)
        {
            try
            {
                cmb_sizes.Visible = MyVariable.m_lorvevik_size;
           
                txt_timeout.Visible = MyVariable.m_lorvevik_timeout;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Variant whose expiry editor is a combo box, with the same flag mapping as the other
        /// Visible_Control_SizeTimeout overloads.
        /// </summary>
        public static void Visible_Control_SizeTimeout(DevExpress.XtraEditors.LabelControl lbl_size,
         DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.LabelControl lbl_timeout,
         DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            try
            {
                lbl_size.Visible = MyVariable.m_lorvevik_size;
                cmb_sizes.Visible = MyVariable.m_lorvevik_size;
                lbl_timeout.Visible = MyVariable.m_lorvevik_timeout;
                cmb.Visible = MyVariable.m_lorvevik_timeout;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns every row of _tb whose goods_id, piceunit and sizes equal the given values. The
        /// array is empty when nothing matches. The unit is compared against the piceunit column.
        /// String comparison follows the table's CaseSensitive setting. UpdateQtyGridExp and
        /// UpdateQtyGridAuto use the first element of this result.
        /// </summary>
        public static DataRow[] AddGridCheckParam(DataTable _tb, string _goodsid, string _unit, string _sizes)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid + "' and piceunit ='" + _unit + "' and sizes= '" + _sizes + "'");
        }

        /// <summary>
        /// Builds the same three-part filter as AddGridCheckParam (goods_id, piceunit and sizes)
        /// and returns all matches.
        /// </summary>
        public static DataRow[] AddGridCheck(DataTable _tb, string _goodsid, string _unit, string _sizes, string _timeout)
        {
            
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid + "' and piceunit ='"+_unit+ "' and sizes= '"+_sizes+"'");
        }

        /// <summary>
        /// Matches rows by goods id and an exact numeric qty. For example, goods "A1" with 2 builds
        /// goods_id = 'A1' and qty = 2.
        /// </summary>
        public static DataRow[] AddGridCheckqty(DataTable _tb, string _goodsid, double _qty )
        {

            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid + "' and qty = "+ _qty + "");
        }
        /// <summary>
        /// Matches on id, goods_id and sizes together, so the same goods and size under another id
        /// is a different row.
        /// </summary>
        public static DataRow[] AddGridCheckExists(DataTable _tb, string _id,string _goodsid, string _sizes,string _timeout)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("id ='"+_id+"' and  goods_id = '" + _goodsid + "' and sizes= '" + _sizes + "'");
        }
        /// <summary>
        /// Matches on id and goods_id only, ignoring size and unit.
        /// </summary>
        public static DataRow[] AddGridCheckExists(DataTable _tb, string _id, string _goodsid)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("id ='" + _id + "' and  goods_id = '" + _goodsid +"'");
        }
        /// <summary>
        /// Filters on goods_id and sizes.
        /// </summary>
        public static DataRow[] AddGridCheck(DataTable _tb, string _goodsid, string _sizes,  string _timeout)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid +  "' and sizes= '" + _sizes + "'");
        }

        /// <summary>
        /// Selects the same rows as AddGridCheckParam; only the order of the filter terms differs.
        /// </summary>
        public static DataRow[] AddGridCheckExists(DataTable _tb, string _goodsid, string _unit, string _sizes)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid+"' and sizes= '"+_sizes+ "' and piceunit ='" + _unit + "'");
        }
     
        /// <summary>
        /// Matches goods_id and sizes only, so rows with the same goods and size but different
        /// units all come back.
        /// </summary>
        public static DataRow[] AddGridCheck(DataTable _tb, string _goodsid, string _sizes )
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '" + _goodsid + "' and sizes= '" + _sizes + "'");
        }
        /// <summary>
        /// Matches on goods_id alone. The sale-side quantity updaters take element 0, so with
        /// several rows for one goods code only the first one in table order is changed.
        /// </summary>
        public static DataRow[] AddGridCheck(DataTable _tb, string _goodsid)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("goods_id = '"+_goodsid+"'");
        }

        /// <summary>
        /// Matches the id column only. The id is quoted, so the comparison is against the column's
        /// text form.
        /// </summary>
        public static DataRow[] AddGridCheckID(DataTable _tb, string _id)
        {
            // kiem tra phan tu trong bang data table 
            return _tb.Select("id = '" + _id +"'");
        }

        /// <summary>
        /// Binds the report cell's Text to the sizes column when size tracking is on, then to
        /// timeoutlo when expiry tracking is on. Exceptions are swallowed, which keeps any binding
        /// already added before the failure.
        /// </summary>
        public static void Visible_XrTable(DevExpress.XtraReports.UI.XRTableCell xr,DataTable _tb)
        {
            try
            {
                 if(MyVariable.m_lorvevik_size) xr.DataBindings.Add("Text", _tb, "sizes");
                if (MyVariable.m_lorvevik_timeout)
                {
                    xr.DataBindings.Add("Text", _tb, "timeoutlo");
                }
            }
            catch
            {
            }
        }
        #endregion
        #region c

        #endregion
        /// <summary>
        /// Sets the display format, edit format and numeric mask of a SpinEdit from FormatNum.
        /// Shown and typed values then use the same number of decimals; for example "n2" limits
        /// input to two decimals.
        /// </summary>
        public static void FormatControlQty(DevExpress.XtraEditors.SpinEdit txt)
        {
            try
            {
                txt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                txt.Properties.DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.Properties.EditFormat.FormatType = FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.EditMask = "n" + MyVariable.m_lorvevik_FormatNum;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same settings for a repository editor, so every in-place grid cell that uses this item
        /// gets the format at once.
        /// </summary>
        public static void FormatControlQty(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt)
        {
            try
            {
                txt.DisplayFormat.FormatType = FormatType.Numeric;
                txt.DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.EditFormat.FormatType = FormatType.Numeric;
                txt.EditFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Mask.EditMask = "n" + MyVariable.m_lorvevik_FormatNum;
            }
            catch
            {
            }
        }

        /// <summary>
        /// TextEdit version. The mask is set through Properties.Mask.EditMask rather than the
        /// shortcut property used for the SpinEdit.
        /// </summary>
        public static void FormatControlQty(DevExpress.XtraEditors.TextEdit txt)
        {
            try
            {
                txt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                txt.Properties.DisplayFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.Properties.EditFormat.FormatType = FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "n" + MyVariable.m_lorvevik_FormatNum;
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.Mask.EditMask = "n" + MyVariable.m_lorvevik_FormatNum;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Changes the format of the cell's existing Text binding and has no try block, so the cell
        /// must already be bound to Text, for example by Visible_XrTable or the designer.
        /// </summary>
        public static void FormatControlQty(DevExpress.XtraReports.UI.XRTableCell txt)
        {
                    txt.DataBindings["Text"].FormatString = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
        }
        /// <summary>
        /// Sets the format of the cell's summary total to FormatNum decimals. Together with
        /// FormatControlQty this keeps detail and total cells at the same precision.
        /// </summary>
        public static void FormatSumControlQty(DevExpress.XtraReports.UI.XRTableCell txt)
        {
            txt.Summary.FormatString = "{0:n" + MyVariable.m_lorvevik_FormatNum + "}";
        }

        #region MyRegion


        /// <summary>
        /// Loads the active tblSoftware row into the MyVariable feature flags and returns the
        /// application title in upper case. Most helpers in this class read those flags, so this
        /// must run before any screen is formatted. On any exception it shows the error and returns
        /// an empty title, leaving the flags as they were.
        /// </summary>
        public static string ConfigSoftware()
        {
            try{
            // Only rows with status = 1 and active = 1 qualify. When several do, just the first
            // row returned is used, and the query sets no order.
            string sql = "SELECT [isTraSua],[id],[isdl],[isunit] ,[fullname],[software] ,[isWs],[isWstem] ,[isSize] ,[deci] ,[unit] ,[isTimeout],[isTimeout_impexp] ,[isService] ,[isSeri] ,isCafe ,[active],[status] FROM [tblSoftware]  where status = 1 and active = 1"  ;
            DataTable tbl = DataAccess.MyExecuteDataTable(sql);
            // With no row it shows a message and calls cSystemLib.ApplicationExit. If that call
            // returns, Rows[0] below throws and the catch returns "".
            if (tbl.Rows.Count == 0)
            {
                XtraMessageBox.Show("Không load được cấu hình tblSoftware");
                cSystemLib.ApplicationExit();//Thoat chuong tr
            }
            DataRow row_tblStore1 = tbl.Rows[0];
            MyVariable.m_lorvevik_DL = MyConvert.CVBoolean(row_tblStore1["isdl"]);
            MyVariable.m_lorvevik_isWsTem = MyConvert.CVBoolean(row_tblStore1["isWstem"]);
            MyVariable.m_lorvevik_size = MyConvert.CVBoolean(row_tblStore1["isSize"]);
            MyVariable.m_lorvevik_timeout = MyConvert.CVBoolean(row_tblStore1["isTimeout"]);
            MyVariable.m_lorvevik_isTimeout_impexp= MyConvert.CVBoolean(row_tblStore1["isTimeout_impexp"]);
            MyVariable.m_lorvevik_isWs = MyConvert.CVBoolean(row_tblStore1["isWs"]);
            MyVariable.m_lorvevik_seri= MyConvert.CVBoolean(row_tblStore1["isSeri"]);
            // deci is kept as text because every formatting helper appends it straight after "n"
            // to build a format string.
            MyVariable.m_lorvevik_FormatNum = MyConvert.CVString(row_tblStore1["deci"]);
            // The unit column turns on multi-unit mode, which gates both QtyChange conversions and
            // the unit and pack column visibility.
            MyVariable.m_lorvevik_mutilUnit = MyConvert.CVBoolean(row_tblStore1["unit"]);
            MyVariable.m_lorvevik_isCafe = MyConvert.CVBoolean(row_tblStore1["isCafe"]);
            MyVariable.m_lorvevik_Software = MyConvert.CVString(row_tblStore1["software"]);
            MyVariable.m_lorvevik_isTraSua = MyConvert.CVBoolean(row_tblStore1["isTraSua"]);
                // ToUpper uses the current culture, so the casing of accented letters follows the
                // machine's locale.
                return "PHẦN MỀM QUẢN LÝ " + MyConvert.CVString(row_tblStore1["fullname"]).ToUpper();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ConfigSoftware", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }


        //ráp item khi texedit thay doi
        public static void EditValueChangedStore(DevExpress.XtraEditors.TextEdit _id, DevExpress.XtraEditors.LabelControl _lb_name,string type,string _cond)
        {
            // An empty id clears the label at once. Otherwise the label gets fullname from
            // tblStore for an active row whose Id matches and whose types value is in the list.
            // type goes between one pair of quotes, so several types must carry their own inner
            // quotes, as in a','b. _cond is appended as is and must begin with "and".
            // CheckNullLabelControl later treats an empty label as no valid choice.
            if (_id.Text==string.Empty)
            {
                _lb_name.Text = "";
            }
            else
            _lb_name.Text = cSystemLib.GetInfofromId("fullname", "tblStore", "Id", _id.Text, "and types in('"+type+"') and status =1 " + _cond + "");
        }
        //keydown bên trên nhảy qua
        public static void KeyDownStore(DevExpress.XtraEditors.TextEdit _id,string type,string _cond)
        {
            // Opens the browse list of active stores with the same type and _cond filters.
            // Afterwards _id receives whatever FrmBrowse.strReturn holds, and select-all lets the
            // next keystroke replace it.
            cSystemLib.BrowseSearchData("SELECT Id,fullname FROM tblStore WHERE status =1 and types in('" + type + "') " + _cond + "");
        
            _id.Text = JaldeZa.FrmBrowse.strReturn;
            _id.SelectAll();
        }
        
 
    
        //<summary>
        /// kiem tra text box da any chua
        /// </summary>

        public static bool CheckNullLabelControl(DevExpress.XtraEditors.LabelControl _lb_control, DevExpress.XtraEditors.TextEdit _textEdit, string _msg)
        {
            // Checks the label, not the text box. The label holds the name found by a lookup such
            // as EditValueChangedStore, so a typed code with no matching name fails, just as an
            // empty one does. On failure it shows _msg and focuses the text box for correction.
            if (string.IsNullOrEmpty(_lb_control.Text))
            {
                XtraMessageBox.Show(_msg);
                _textEdit.Focus();
                return false;
            }
            return true;
        } 
        /// <summary>
        /// Only a null EditValue fails; DBNull or an empty string passes. If reading the control
        /// throws, the method returns false without showing any message.
        /// </summary>
        public static bool CheckNullSearchLookUpEdit(DevExpress.XtraEditors.SearchLookUpEdit _control, string _msg)
        {
            try
            {
                if (_control.EditValue == null)
                {
                    XtraMessageBox.Show(_msg);
                    _control.Focus();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Declared with this, so it can be called as txt.CheckNullTextBox(msg). Whitespace-only
        /// text passes because only null or empty is rejected.
        /// </summary>
        public static bool CheckNullTextBox(this DevExpress.XtraEditors.TextEdit _textEdit, string _msg)
        {
            if (string.IsNullOrEmpty(_textEdit.Text))
            {
                XtraMessageBox.Show(_msg);
                _textEdit.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Zero and negative values fail. Whatever MyConvert.CVDouble returns for the text is what
        /// gets compared.
        /// </summary>
        public static bool CheckNumberTextBox(DevExpress.XtraEditors.TextEdit _textEdit, string _msg)
        {
            if (MyConvert.CVDouble(_textEdit.Text) <= 0)
            {
                XtraMessageBox.Show(_msg);
                _textEdit.Focus();
                return false;
            }
            return true;
        }
        //<summary>
        /// kiem tra combox null khoong
        /// </summary>
        public static bool CheckNullCombobox(DevExpress.XtraEditors.ComboBoxEdit _cbb, string _msg)
        {
            // Fails when nothing is selected or when the text has no '|'. Items are expected in
            // the "id | name" form that Split breaks apart, so free text typed into the combo
            // fails even when it is not empty.
            if (_cbb.SelectedIndex == -1 || !_cbb.Text.Contains('|'))
            {
                XtraMessageBox.Show(_msg);
                _cbb.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region goods
        /// <summary>
        /// Opens the browse list of active goods with display aliases for the columns. The text box
        /// then takes FrmBrowse.strReturn, whatever it holds after the browse.
        /// </summary>
        public static void BrowseSearchGoods(System.Windows.Forms.TextBox _textEdit)
        {
            cSystemLib.BrowseSearchData("select goods_id as 'Mã hàng', barcode as 'Mã vạch', full_name AS 'Tên hàng',rtprice as 'Giá bán' from tblGoods where status =1", "Giá bán");
          
            _textEdit.Text = FrmBrowse.strReturn;
        }
        /// <summary>
        /// Two checks must pass: the name label is filled, and the trimmed code still exists in
        /// tblGoods at validation time. Failing either shows one message and focuses the code box.
        /// </summary>
        public static bool CheckCorrectGoods(DevExpress.XtraEditors.LabelControl _lb_control, DevExpress.XtraEditors.TextEdit _textEdit)
        {
            if (string.IsNullOrEmpty(_lb_control.Text) || !(cSystemLib.isExists("tblGoods", "goods_id", _textEdit.Text.Trim())))
            {
                XtraMessageBox.Show("Mặt hàng không tồn tại");
                _textEdit.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Plain WinForms TextBox version of the check above, with the same two conditions and
        /// message.
        /// </summary>
        public static bool CheckCorrectGoods(DevExpress.XtraEditors.LabelControl _lb_control, System.Windows.Forms.TextBox _textEdit)
        {
            if (string.IsNullOrEmpty(_lb_control.Text) || !(cSystemLib.isExists("tblGoods", "goods_id", _textEdit.Text.Trim())))
            {
                XtraMessageBox.Show("Mặt hàng không tồn tại");
                _textEdit.Focus();
                return false;
            }
            return true;
        }
         #endregion


        /// <summary>
        /// An empty grid fails. The warning shows how to add a line, then focus returns to the
        /// entry box.
        /// </summary>
        public static bool CheckGridNull(DevExpress.XtraGrid.Views.Grid.GridView TransDetail, DevExpress.XtraEditors.TextEdit txtFocus)
        {
            if (TransDetail.RowCount == 0)
            {
                XtraMessageBox.Show("Không có mặt hàng nào trên lưới Chọn mã hàng - > enter -> nhập số lương -> enter -> nhập giá ->Enter", "Cảnh báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txtFocus.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same check as above for screens whose entry box is a WinForms TextBox.
        /// </summary>
        public static bool CheckGridNull(DevExpress.XtraGrid.Views.Grid.GridView TransDetail, System.Windows.Forms.TextBox txt)
        {
            if (TransDetail.RowCount == 0)
            {
                XtraMessageBox.Show("Không có mặt hàng nào trên lưới Chọn mã hàng - > enter -> nhập số lương -> enter -> nhập giá ->Enter", "Cảnh báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                txt.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same zero-row test, but with a caller-supplied message and no focus change.
        /// </summary>
        public static bool CheckGridNull(DevExpress.XtraGrid.Views.Grid.GridView TransDetail, string msg )
        {
            if (TransDetail.RowCount == 0)
            {
                XtraMessageBox.Show(msg, "Cảnh báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the table itself, not a view, so rows hidden by a grid filter still count.
        /// </summary>
        public static bool CheckDataTableTNull(DataTable tbl, string msg)
        {
            if (tbl.Rows.Count == 0)
            {
                XtraMessageBox.Show(msg, "Cảnh báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #region
        /// <summary>
        /// Asks for a target file in the data folder under the startup path, then exports the
        /// focused view as .xls. Cancelling does nothing. The focused view is cast to GridView, so
        /// any other view type throws, and that is swallowed with no message.
        /// </summary>
        public static void ExportToExcel(GridControl Grdcontrol)
        {
            try
            {
                SaveFileDialog fdlg = new SaveFileDialog();
                fdlg.InitialDirectory = Application.StartupPath + @"\data";
                fdlg.Title = "Lưu trữ file";
                fdlg.Filter = "Excel Files|*.xls";
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    string filename = fdlg.FileName.ToString().Trim();
                    GridView mobjview = (GridView)Grdcontrol.FocusedView;
                    mobjview.ExportToXls(filename);
                    XtraMessageBox.Show("Dữ liệu được xuất ra file " + filename + "");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Overwrites _excelPath without a dialog, for callers that choose the path themselves. An
        /// existing file is deleted first; if the delete fails, the message shows but the export is
        /// still tried. Any export exception shows the same file-in-use message, whatever its
        /// cause. _mes only controls the success message.
        /// </summary>
        public static void ExportToExcelFile(GridControl Grdcontrol, string _excelPath,bool _mes)
        {
            try
            {
                if (File.Exists(_excelPath))
                {
                    try
                    {
                        File.Delete(_excelPath);
                    }
                    catch
                    {
                        XtraMessageBox.Show("File " + _excelPath + " đang bị sử dụng");
                    }
                 
                }
                GridView mobjview = (GridView)Grdcontrol.FocusedView;
                mobjview.ExportToXls(_excelPath);
                if (_mes) XtraMessageBox.Show("Dữ liệu được xuất ra file " + _excelPath + "");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("File " + _excelPath + " đang bị sử dụng");
            }
        }

      
        #endregion

        /// <summary>
        /// An empty id returns at once and leaves the labels untouched. Otherwise the labels take
        /// the name and phone of the matching tblStore row. When no row exists, Rows[0] throws and
        /// the labels keep their previous text.
        /// </summary>
        public static void BildTextOrderCustomer(string  _id, DevExpress.XtraReports.UI.XRLabel Lbl_CusName, DevExpress.XtraReports.UI.XRLabel Lbl_Phone)
        {
            try
            {
                if (string.IsNullOrEmpty(_id)) return;
                string sql = "select fullname,address,phone from tblStore where id='" + _id.Replace("'", "''") + "'";
                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                DataRow rowds = ds.Tables["Table1"].Rows[0];
                Lbl_CusName.Text = rowds["fullname"].ToString();
                Lbl_Phone.Text = rowds["phone"].ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// Adds the address label to the overload above, with the same empty-id guard and the same
        /// no-row behavior.
        /// </summary>
        public static void BildTextOrderCustomer(string _id, DevExpress.XtraReports.UI.XRLabel Lbl_CusName, DevExpress.XtraReports.UI.XRLabel Lbl_Address, DevExpress.XtraReports.UI.XRLabel Lbl_Phone)
        {
            try
            {
                if (string.IsNullOrEmpty(_id)) return;
                string sql = "select fullname,address,phone from tblStore where id='" + _id.Replace("'", "''") + "'";
                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                DataRow rowds = ds.Tables["Table1"].Rows[0];
                Lbl_CusName.Text = rowds["fullname"].ToString();
                 Lbl_Address.Text = rowds["address"].ToString();
                Lbl_Phone.Text = rowds["phone"].ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// Also fills the contact person label from contactps. An empty id or a missing row leaves
        /// all four labels unchanged.
        /// </summary>
        public static void BildTextCustomer(string _id, DevExpress.XtraReports.UI.XRLabel Lbl_CusName, DevExpress.XtraReports.UI.XRLabel Lbl_Address, DevExpress.XtraReports.UI.XRLabel Lbl_Phone, DevExpress.XtraReports.UI.XRLabel lbl_contactps)
        {
            try
            {
                if (string.IsNullOrEmpty(_id)) return;
                string sql = "select contactps,fullname,address,phone from tblStore where id='" + _id.Replace("'", "''") + "'";
                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                DataRow rowds = ds.Tables["Table1"].Rows[0];
                Lbl_CusName.Text = rowds["fullname"].ToString();
                Lbl_Address.Text = rowds["address"].ToString();
                Lbl_Phone.Text = rowds["phone"].ToString();
                lbl_contactps.Text = rowds["contactps"].ToString();
            }
            catch
            { }
        }
        /// <summary>
        /// This overload has no empty-id guard. A null id throws at Replace and is swallowed. An
        /// empty id queries for id '' and leaves the labels unchanged when no row matches.
        /// </summary>
        public static void BildTextOrderCustomer(string _id, DevExpress.XtraReports.UI.XRLabel Lbl_CusName, DevExpress.XtraReports.UI.XRLabel Lbl_Address, DevExpress.XtraReports.UI.XRLabel Lbl_Phone, DevExpress.XtraReports.UI.XRLabel lbl_fax, DevExpress.XtraReports.UI.XRLabel lbl_birthday)
        {
            try
            {
                string sql = "select contactps,fullname,address,phone,fax,birthday,remark from tblStore where id='" + _id.Replace("'", "''") + "'";
                DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
                DataRow rowds = ds.Tables["Table1"].Rows[0];
                Lbl_CusName.Text = rowds["fullname"].ToString();
                Lbl_Address.Text = rowds["address"].ToString();
                Lbl_Phone.Text = rowds["phone"].ToString();
                lbl_fax.Text = rowds["fax"].ToString();
                lbl_birthday.Text = rowds["remark"].ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Copies the branch heading, address, phone, remark and POS message from MyBranch statics
        /// without any query, so MyBranch must already be loaded.
        /// </summary>
        public static void BindCompany(DevExpress.XtraReports.UI.XRLabel Lbl_CompName, DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress, DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone, DevExpress.XtraReports.UI.XRLabel lbl_remark, DevExpress.XtraReports.UI.XRLabel lbl_msg)
        {
            Lbl_CompName.Text = MyBranch.title;
            Lbl_CompAddress.Text = MyBranch.address;
            Lbl_CompPhone.Text = MyBranch.phone;
            lbl_remark.Text = MyBranch.m_remark;
            lbl_msg.Text = MyBranch.m_pos_msg;
        }
        /// <summary>
        /// Three-label version that only fills heading, address and phone.
        /// </summary>
        public static void BindCompany(DevExpress.XtraReports.UI.XRLabel Lbl_CompName, DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress, DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone)
        {
            Lbl_CompName.Text = MyBranch.title;
            Lbl_CompAddress.Text = MyBranch.address;
            Lbl_CompPhone.Text = MyBranch.phone;
        }
        /// <summary>
        /// Adds the remark label to the three-label version.
        /// </summary>
        public static void BindCompany(DevExpress.XtraReports.UI.XRLabel Lbl_CompName, DevExpress.XtraReports.UI.XRLabel Lbl_CompAddress, DevExpress.XtraReports.UI.XRLabel Lbl_CompPhone,DevExpress.XtraReports.UI.XRLabel lbl_remark)
        {
            Lbl_CompName.Text = MyBranch.title;
            Lbl_CompAddress.Text = MyBranch.address;
            Lbl_CompPhone.Text = MyBranch.phone;
            lbl_remark.Text = MyBranch.m_remark;
        }
        /// <summary>
        /// A null id is treated as empty. The result is "name - ĐT: phone - ĐC: address" from the
        /// matching store; for example, name A, phone 123 and address X give "A - ĐT: 123 - ĐC: X".
        /// With no row the result is "".
        /// </summary>
        public static string StoreInfoById(string _id)
        {
            string sql = "select fullname, phone ,address" +
        " from tblStore where id ='" + (_id ?? "").Replace("'", "''") + "'";      
            DataSet ds = DataAccess.MyExecuteDataset(sql, "Table1");
            if (ds.Tables["Table1"].Rows.Count == 0) return "";
            else return ds.Tables["Table1"].Rows[0]["fullname"].ToString() + " - ĐT: " + ds.Tables["Table1"].Rows[0]["phone"].ToString() + " - ĐC: " + ds.Tables["Table1"].Rows[0]["address"].ToString() + "";

        }
        /// <summary>
        /// Sets landscape and margins in the printing system's units, hundredths of an inch by
        /// default, so 50 is half an inch. CreateDocument must come after these settings because it
        /// lays out the pages; ShowPreview then displays them.
        /// </summary>
        public static void PrintableComponentLink(PrintableComponentLink printableComponentLink1)
        {
            printableComponentLink1.Landscape = true;
            printableComponentLink1.Margins.Left = 50;
            printableComponentLink1.Margins.Right = 50;
            printableComponentLink1.Margins.Bottom = 80;
            printableComponentLink1.Margins.Top = 80;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
           
        }
        /// <summary>
        /// Meant for a CreateReportHeaderArea event. It draws reportHeader centered in bold
        /// 14-point Arial inside a band 50 units high that spans the full page width.
        /// </summary>
        public static void printableComponentLink_CreateReportHeaderArea(CreateAreaEventArgs e, string reportHeader)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 14, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, BorderSide.None);
        }

        /// <summary>
        /// Reads the focused row's cell. Any exception returns the 1990 default built by
        /// MyConvert.CVDateTime, which callers can test for as a no-value marker.
        /// </summary>
        public static DateTime GetRowCellValueDatetime(GridView _gridview, string _namecolumn)
        {
            DateTime result = MyConvert.CVDateTime("01/01/1990");
            try
            {
                result = MyConvert.CVDateTime( _gridview.GetRowCellValue(_gridview.FocusedRowHandle, _namecolumn));
            }
            catch
            {

            }
            return result;
        }
        /// <summary>
        /// Returns 0 when reading or converting the focused cell throws.
        /// </summary>
        public static double GetRowCellValueDouble(GridView _gridview, string _namecolumn)
        {
            double result = 0;
            try
            {
                result = MyConvert.CVDouble(_gridview.GetRowCellValue(_gridview.FocusedRowHandle, _namecolumn));
            }
            catch
            {

            }
            return result;
        }
        /// <summary>
        /// Integer version; any exception leaves the result at 0.
        /// </summary>
        public static int GetRowCellValueInt(GridView _gridview, string _namecolumn)
        {
            int result = 0;
            try
            {
                result = MyConvert.CVInt32(_gridview.GetRowCellValue(_gridview.FocusedRowHandle, _namecolumn));
            }
            catch
            {

            }
            return result;
        }
        /// <summary>
        /// Returns "" for a null view, an empty column name or a negative row handle, which covers
        /// no focused row as well as group rows. A null cell gives "" through ?? and DBNull gives
        /// "" through its ToString. Errors go to the console, not to a message box.
        /// </summary>
        public static string GetRowCellValueString(GridView _gridview, string _namecolumn)
        {
            if (_gridview == null || string.IsNullOrEmpty(_namecolumn))
                return "";

            int rowHandle = _gridview.FocusedRowHandle;
            if (rowHandle < 0)
                return "";

            try
            {
                object value = _gridview.GetRowCellValue(rowHandle, _namecolumn);
                return value?.ToString() ?? "";
            }
            catch (Exception ex)
            {
                Console.WriteLine("Lỗi khi lấy giá trị ô: " + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Returns false when reading or converting throws, so a failure looks the same as an
        /// unchecked value.
        /// </summary>
        public static bool GetRowCellValueBool(GridView _gridview, string _namecolumn)
        {
            bool result = false;
            try
            {
                result = MyConvert.CVBoolean(_gridview.GetRowCellValue(_gridview.FocusedRowHandle, _namecolumn));
            }
            catch
            {

            }
            return result;
        }
        /// chi duoc phep sua trans_date ngay hien hanh
        public static bool IsCkDateEdit(DateTime _trdate)
        {
            // The branch setting m_edit_day allows any date. Otherwise only a date exactly equal
            // to the working date passes, and the comparison includes the time, so the same day
            // with a different time fails.
            if (MyBranch.m_edit_day)
                return true;

            DateTime _date = MyVariable.m_global_cur_date;
            try
            {
                if (_trdate == _date)
                {
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Appends a date filter on A.tran_date picked by the combo index, then a scope filter. The
        /// indexes are: 0 working date; 1 and 2 one and two days earlier; 3 Sunday to Saturday of
        /// its week; 4 its month; 5 FirstDayOfMonth_1 to LastDayOfMonth_1; 6 FirstDayOfQuy to
        /// LastDayOfQuy; 7 its year; 8 a range picked in FrmGetDates. Any other index, including
        /// -1, adds no date term.
        /// </summary>
        public static string GetKyReport(DevExpress.XtraEditors.ComboBoxEdit _cmb, string _cond, DevExpress.Utils.WaitDialogForm _w,string field_impExp)//combo ky report
        {
            int indx = _cmb.SelectedIndex;
            DateTime date = MyVariable.m_global_cur_date;
            switch (indx)
            {
                case 0:
                    {
                        // This case inserts the full DateTime text, time included, while cases 1
                        // to 7 use short date strings.
                        _cond = _cond + " and A.tran_date = '" + date + "'";
                        break;
                    }
                case 1:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-1).ToShortDateString() + "'";
                        break;
                    }
                case 2:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-2).ToShortDateString() + "'";
                        break;
                    }
                case 3:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.GetFirstDateOfWeek(date,DayOfWeek.Sunday).ToShortDateString() + "' and '" + cSystemLib.GetLastDateOfWeek(date,DayOfWeek.Saturday).ToShortDateString() + "' )";
                        break;
                    }
                case 4:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth(date).ToShortDateString() + "' )";
                        break;
                    }
                case 5:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth_1(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth_1(date).ToShortDateString() + "' )";
                        break;
                    }
                case 6:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfQuy(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfQuy(date).ToShortDateString() + "' )";
                        break;
                    }

                case 7:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfYear(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfYear(date).ToShortDateString() + "' )";
                        break;
                    }
                case 8:
                    {
                        // The wait dialog is closed before the modal FrmGetDates opens. Afterwards
                        // the condition uses whatever MyVariable.m_frdate and m_todate hold,
                        // including earlier values if the dialog left them unchanged.
                        _w.Close();
                        FrmGetDates dat = new FrmGetDates();
                        dat.ShowDialog();
                        _cond = _cond + " and (A.tran_date between '" + MyVariable.m_frdate.ToShortDateString() + "' and '" + MyVariable.m_todate.ToShortDateString() + "' )";
                        break;
                    }
            }
            try
            {
                // Admin and accounting users get no scope term. A branch admin gets a filter on
                // the column named by field_impExp, compared with the branch id. Everyone else is
                // limited to their own rows through A.user_id, which is compared unquoted as a
                // number.
                if (cSystemLib.IsAdminUser() || MyVariable.m_global_accting)
                {
                    return _cond;
                }
                else
                if (MyVariable.m_isAdminBranch)//admin thường có thể xem all nhân viên store
                {
                    return _cond +  " and A."+ field_impExp+ " = '" + MyVariable.m_global_branchID + "'";
                }
                else
                    return _cond + " and A.user_id =" + MyVariable.m_global_userID + "";
            }
            catch
            {
                // If evaluating the roles throws, the date condition is returned without any scope
                // term.
                return _cond;
            }

        }
        /// <summary>
        /// Same index-to-date mapping as GetKyReport, including the FrmGetDates step for index 8,
        /// but it returns without adding any user or branch term.
        /// </summary>
        public static string GetKyReportNoUser(DevExpress.XtraEditors.ComboBoxEdit _cmb, string _cond, DevExpress.Utils.WaitDialogForm _w, string field_impExp)//combo ky report
        {
            int indx = _cmb.SelectedIndex;
            DateTime date = MyVariable.m_global_cur_date;
            switch (indx)
            {
                case 0:
                    {
                        _cond = _cond + " and A.tran_date = '" + date + "'";
                        break;
                    }
                case 1:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-1).ToShortDateString() + "'";
                        break;
                    }
                case 2:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-2).ToShortDateString() + "'";
                        break;
                    }
                case 3:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday).ToShortDateString() + "' and '" + cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday).ToShortDateString() + "' )";
                        break;
                    }
                case 4:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth(date).ToShortDateString() + "' )";
                        break;
                    }
                case 5:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth_1(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth_1(date).ToShortDateString() + "' )";
                        break;
                    }
                case 6:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfQuy(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfQuy(date).ToShortDateString() + "' )";
                        break;
                    }

                case 7:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfYear(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfYear(date).ToShortDateString() + "' )";
                        break;
                    }
                case 8:
                    {
                        _w.Close();
                        FrmGetDates dat = new FrmGetDates();
                        dat.ShowDialog();
                        _cond = _cond + " and (A.tran_date between '" + MyVariable.m_frdate.ToShortDateString() + "' and '" + MyVariable.m_todate.ToShortDateString() + "' )";
                        break;
                    }
            }
                return _cond;
        }
        /// <summary>
        /// Builds the same date and scope condition as the four-argument GetKyReport, and also
        /// shows the range in two date editors. For preset indexes it fills and disables them. For
        /// index 8 it enables them and focuses the start date, then builds the condition from what
        /// they hold at this moment, so dates the user types afterwards are not in the returned
        /// string.
        /// </summary>
        public static string GetKyReport(DevExpress.XtraEditors.ComboBoxEdit _cmb, string _cond, DevExpress.Utils.WaitDialogForm _w, string field_impExp, DevExpress.XtraEditors.TextEdit _frmDate, DevExpress.XtraEditors.TextEdit _toDate)//combo ky report
        {
            _frmDate.Enabled = false;
            _toDate.Enabled = false;
            int indx = _cmb.SelectedIndex;
            DateTime date = MyVariable.m_global_cur_date;    
            switch (indx)
            {
                case 0:
                    {
                        _cond = _cond + " and A.tran_date = '" + date + "'";
                        // Case 0 stores the DateTime itself in the editors, while the other cases
                        // store short date strings.
                        _frmDate.EditValue = date;
                         _toDate.EditValue = date;
                        break;
                    }
                case 1:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-1).ToShortDateString() + "'";
                        _frmDate.EditValue = date.AddDays(-1).ToShortDateString();
                        _toDate.EditValue = date.AddDays(-1).ToShortDateString();
                        break;
                    }
                case 2:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-2).ToShortDateString() + "'";
                        _frmDate.EditValue = date.AddDays(-2).ToShortDateString();
                        _toDate.EditValue = date.AddDays(-2).ToShortDateString();
                        break;
                    }
                case 3:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday).ToShortDateString() + "' and '" + cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday).ToShortDateString();
                        _toDate.EditValue = cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday).ToShortDateString();
                        break;
                    }
                case 4:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfMonth(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfMonth(date).ToShortDateString();
                        break;
                    }
                case 5:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth_1(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth_1(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfMonth_1(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfMonth_1(date).ToShortDateString();
                        break;
                    }
                case 6:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfQuy(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfQuy(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfQuy(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfQuy(date).ToShortDateString();
                        break;
                    }

                case 7:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfYear(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfYear(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfYear(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfYear(date).ToShortDateString();
                        break;
                    }
                case 8:
                    {
                        _w.Close();
                        _frmDate.Enabled = true;
                        _frmDate.Focus();
                        _frmDate.SelectAll();
                        _toDate.Enabled = true;
                        _cond = _cond + " and (A.tran_date between '" + _frmDate.EditValue + "' and '" + _toDate.EditValue + "' )";
                        break;
                    }
            }
            try
            {
                if (cSystemLib.IsAdminUser() || MyVariable.m_global_accting)
                {
                    return _cond;
                }
                else
                    if (MyVariable.m_isAdminBranch)//admin thường có thể xem all nhân viên store
                    {
                        return _cond + " and A." + field_impExp + " = '" + MyVariable.m_global_branchID + "'";
                       
                    }
                    else
                        return _cond + " and A.user_id =" + MyVariable.m_global_userID + "";
            }
            catch
            {
                return _cond;
            }

        }
        /// <summary>
        /// Fills and enables the date editors exactly like the six-argument GetKyReport, but
        /// returns only the date condition, with no user or branch term.
        /// </summary>
        public static string GetKyReportNhap(DevExpress.XtraEditors.ComboBoxEdit _cmb, string _cond, DevExpress.Utils.WaitDialogForm _w, string field_impExp, DevExpress.XtraEditors.TextEdit _frmDate, DevExpress.XtraEditors.TextEdit _toDate)//combo ky report
        {
            _frmDate.Enabled = false;
            _toDate.Enabled = false;
            int indx = _cmb.SelectedIndex;
            DateTime date = MyVariable.m_global_cur_date;
            switch (indx)
            {
                case 0:
                    {
                        _cond = _cond + " and A.tran_date = '" + date + "'";
                        _frmDate.EditValue = date;
                        _toDate.EditValue = date;
                        break;
                    }
                case 1:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-1).ToShortDateString() + "'";
                        _frmDate.EditValue = date.AddDays(-1).ToShortDateString();
                        _toDate.EditValue = date.AddDays(-1).ToShortDateString();
                        break;
                    }
                case 2:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-2).ToShortDateString() + "'";
                        _frmDate.EditValue = date.AddDays(-2).ToShortDateString();
                        _toDate.EditValue = date.AddDays(-2).ToShortDateString();
                        break;
                    }
                case 3:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday).ToShortDateString() + "' and '" + cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday).ToShortDateString();
                        _toDate.EditValue = cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday).ToShortDateString();
                        break;
                    }
                case 4:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfMonth(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfMonth(date).ToShortDateString();
                        break;
                    }
                case 5:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth_1(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfMonth_1(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfMonth_1(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfMonth_1(date).ToShortDateString();
                        break;
                    }
                case 6:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfQuy(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfQuy(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfQuy(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfQuy(date).ToShortDateString();
                        break;
                    }

                case 7:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfYear(date).ToShortDateString() + "' and '" + cSystemLib.LastDayOfYear(date).ToShortDateString() + "' )";
                        _frmDate.EditValue = cSystemLib.FirstDayOfYear(date).ToShortDateString();
                        _toDate.EditValue = cSystemLib.LastDayOfYear(date).ToShortDateString();
                        break;
                    }
                case 8:
                    {
                        _w.Close();
                        _frmDate.Enabled = true;
                        _frmDate.Focus();
                        _frmDate.SelectAll();
                        _toDate.Enabled = true;
                        _cond = _cond + " and (A.tran_date between '" + _frmDate.EditValue + "' and '" + _toDate.EditValue + "' )";
                        break;
                    }
            }
            return _cond;


        }
        /// <summary>
        /// Same mapping, but the range is also saved into MyVariable.m_frdate and m_todate, and the
        /// dates go into the SQL as full DateTime text. Index 8 opens FrmGetDates without a wait
        /// dialog to close. The branch-admin filter applies only when field_impExp is non-empty;
        /// otherwise a branch admin gets the per-user filter.
        /// </summary>
        public static string GetKyReport(DevExpress.XtraEditors.ComboBoxEdit _cmb, string _cond, string field_impExp)//combo ky report
        {
            int indx = _cmb.SelectedIndex;
            DateTime date = MyVariable.m_global_cur_date;
            switch (indx)
            {
                case 0:
                    {
                        _cond = _cond + " and A.tran_date = '" + date + "'";
                       MyVariable.m_frdate =date;
                        MyVariable.m_todate = date;

                        break;
                    }
                case 1:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-1) + "'";
                        MyVariable.m_frdate =date.AddDays(-1);
                        MyVariable.m_todate = date.AddDays(-1);
                        break;
                    }
                case 2:
                    {
                        _cond = _cond + " and A.tran_date = '" + date.AddDays(-2) + "'";
                        MyVariable.m_frdate =date.AddDays(-2);
                        MyVariable.m_todate = date.AddDays(-2);
                        break;
                    }
                case 3:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday) + "' and '" + cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday) + "' )";
                        MyVariable.m_frdate =cSystemLib.GetFirstDateOfWeek(date, DayOfWeek.Sunday);
                        MyVariable.m_todate = cSystemLib.GetLastDateOfWeek(date, DayOfWeek.Saturday);
                        break;
                    }
                case 4:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth(date) + "' and '" + cSystemLib.LastDayOfMonth(date) + "' )";
                        MyVariable.m_frdate =cSystemLib.FirstDayOfMonth(date);
                        MyVariable.m_todate = cSystemLib.LastDayOfMonth(date);
                        break;
                    }
                case 5:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfMonth_1(date) + "' and '" + cSystemLib.LastDayOfMonth_1(date) + "' )";
                        MyVariable.m_frdate =cSystemLib.FirstDayOfMonth_1(date);
                        MyVariable.m_todate = cSystemLib.LastDayOfMonth_1(date);
                        break;
                    }
                case 6:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfQuy(date) + "' and '" + cSystemLib.LastDayOfQuy(date) + "' )";
                       MyVariable.m_frdate =cSystemLib.FirstDayOfQuy(date);
                        MyVariable.m_todate = cSystemLib.LastDayOfQuy(date);
                        break;
                    }

                case 7:
                    {
                        _cond = _cond + " and (A.tran_date between '" + cSystemLib.FirstDayOfYear(date) + "' and '" + cSystemLib.LastDayOfYear(date) + "' )";
                       MyVariable.m_frdate =cSystemLib.FirstDayOfYear(date);
                        MyVariable.m_todate = cSystemLib.LastDayOfYear(date);
                        break;
                    }
                case 8:
                    {
                        FrmGetDates dat = new FrmGetDates();
                        dat.ShowDialog();
                        _cond = _cond + " and (A.tran_date between '" + MyVariable.m_frdate + "' and '" + MyVariable.m_todate + "' )";
                        break;
                    }
            }
            try
            {
                if (cSystemLib.IsAdminUser() || MyVariable.m_global_accting)
                {
                    return _cond;
                }
                else
                    if (MyVariable.m_isAdminBranch && !string.IsNullOrEmpty(field_impExp))//admin thường có thể xem all nhân viên store
                    {
                        return _cond + " and A." + field_impExp + " = '" + MyVariable.m_global_branchID + "'";

                    }
                    else
                        return _cond + " and A.user_id =" + MyVariable.m_global_userID + "";
            }
            catch
            {
                return _cond;
            }

        }

          #region

        /// <summary>
        /// Shows FrmLyDo modally and returns its remark text after it closes. A form shown with
        /// ShowDialog is not disposed on close, so its controls can still be read here.
        /// </summary>
        public static string LyDo()
        {
            FrmLyDo f = new FrmLyDo();
            f.ShowDialog();
            return f.txt_remark.Text;
        }
     
      #endregion
        /// <summary>
        /// Normalizes a slash-separated expiry text. It pads single-digit first and second parts
        /// with a 0, prefixes a two-digit third part with 20, and cuts a third part longer than
        /// four characters to its first four. If the first part is above 12 it stays first;
        /// otherwise the first two parts swap. Null or empty returns unchanged. Fewer than three
        /// parts throws, shows the error and returns the input.
        /// </summary>
        public static string ConvertTimeout(string _timeout)
        {
            try
            {
                if (string.IsNullOrEmpty(_timeout)) return _timeout;
                string[] timeOuts = _timeout.Split('/');
                string item0 = timeOuts[0].ToString();
                string item1 = timeOuts[1].ToString();
                string item2 = timeOuts[2].ToString();

                if (item1.Length == 1)
                {
                    item1 = "0" + item1;
                }
                if (item0.Length == 1)
                {
                    item0 = "0" + item0;
                }
                if (item2.Length == 2)
                {
                    item2 = "20" + item2;
                }
                // Cutting to four characters drops anything after the year, such as a time that
                // follows it.
                if (item2.Length > 4)
                {
                    item2 = item2.Substring(0, 4);
                }
                // A first part above 12 cannot be a month, so the order is kept. A value of 12 or
                // less is treated as the month and swapped with the second part, even when both
                // readings would be valid.
                if (MyConvert.CVDouble(item0) > 12)
                {
                    return item0 + "/" + item1 + "/" + item2 + "";
                }
                return item1 + "/" + item0 + "/" + item2 + "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LỖi convert sang timeout");
                return _timeout;
            }
            
        }
        /// <summary>
        /// Returns the absolute value of the parsed text, so a typed -5 is used as 5. If conversion
        /// throws, the error is shown and 0 is returned.
        /// </summary>
        public static double MatchAbs(DevExpress.XtraEditors.TextEdit _txt)
        {
            try
            {
                
                return Math.Abs(MyConvert.CVDouble(_txt.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return 0;
            }
        }
      
        /// <summary>
        /// Overwrites ck.xml with one user element whose id attribute and text are both "1" when ck
        /// is checked and "0" when not. ReadXML(ck) reads this file back. Errors are ignored.
        /// </summary>
        public static void CreateXML(DevExpress.XtraEditors.CheckEdit ck)
        {
            try
            {
                string _save_pass = ck.Checked ? "1" : "0";
                XmlDocument doc = new XmlDocument();
                XmlNode rootNode = doc.CreateElement("users");
                doc.AppendChild(rootNode);


                XmlNode userNode = doc.CreateElement("user");
                XmlAttribute ageAtt = doc.CreateAttribute("id");
                ageAtt.Value = _save_pass;
                userNode.Attributes.Append(ageAtt);
                userNode.InnerText = _save_pass;
                rootNode.AppendChild(userNode);


                // The relative name resolves against the process's current directory, which may
                // differ from the executable's folder.
                doc.Save("ck.xml");
            }
            catch
            { }


        }
        /// <summary>
        /// Saves the login only while ck is checked; when it is unchecked, an existing secu.xml is
        /// left as it was. The file holds the id as an attribute and the password as Base64 text. A
        /// null password is stored as an empty one.
        /// </summary>
        public static void CreateXML(DevExpress.XtraEditors.CheckEdit ck,string id,string pass)
        {
            try
            {
                if (!ck.Checked) return;
                XmlDocument doc = new XmlDocument();
                XmlNode rootNode = doc.CreateElement("users");
                doc.AppendChild(rootNode);


                XmlNode userNode = doc.CreateElement("user");
                XmlAttribute ageAtt = doc.CreateAttribute("id");
                ageAtt.Value = id;
                userNode.Attributes.Append(ageAtt);
                // DPAPI with CurrentUser scope and no extra entropy, so only the same Windows
                // account can turn the text back into the password.
                byte[] protectedPass = ProtectedData.Protect(Encoding.UTF8.GetBytes(pass ?? ""), null, DataProtectionScope.CurrentUser);
                userNode.InnerText = Convert.ToBase64String(protectedPass);
                rootNode.AppendChild(userNode);


                doc.Save("secu.xml");
            }
            catch
            { }


        }
        /// <summary>
        /// Fills the id and password boxes from the first user in secu.xml, but only while ck is
        /// checked. A missing file or element throws, and the boxes keep their text. Setting
        /// XmlResolver to null stops Load from fetching external resources the file might
        /// reference.
        /// </summary>
        public static void ReadXML(DevExpress.XtraEditors.CheckEdit ck, DevExpress.XtraEditors.TextEdit _txt_id, DevExpress.XtraEditors.TextEdit _txt_pass)
        {
            try
            {
                if (!ck.Checked) return;

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("secu.xml");
                XmlNodeList NodeUsers = doc.SelectNodes("//users/user");
                _txt_id.Text = NodeUsers[0].Attributes["id"].Value;
                _txt_pass.Text = UnprotectStoredPass(NodeUsers[0].InnerText);
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Returns the decrypted text. If the stored value is not Base64 or cannot be decrypted for
        /// this account, the stored text itself comes back, so a plain-text password in the file is
        /// still used.
        /// </summary>
        private static string UnprotectStoredPass(string stored)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch
            {
                return stored;
            }
        }
        /// <summary>
        /// Focus followed by select-all means the next keystroke replaces the whole entry.
        /// </summary>
        public static void Focus(DevExpress.XtraEditors.TextEdit _txt)
        {
            _txt.Focus();
            _txt.SelectAll();
        }
        /// <summary>
        /// WinForms TextBox version of Focus.
        /// </summary>
        public static void FocusTexbox(TextBox _txt)
        {
            _txt.Focus();
            _txt.SelectAll();
        }
        /// <summary>
        /// Checks ck only when the id attribute is exactly "1"; any load or parse failure unchecks
        /// it. ReadXML(ck, id, pass) returns early while ck is unchecked, so this overload has to
        /// run first for a remembered login to be filled.
        /// </summary>
        public static void ReadXML(DevExpress.XtraEditors.CheckEdit ck)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("ck.xml");
                XmlNodeList NodeUsers = doc.SelectNodes("//users/user");
                ck.Checked = NodeUsers[0].Attributes["id"].Value == "1" ? true : false;
           
            }
            catch
            {
                ck.Checked = false;
            }
        }
        #region updateQty

        /// <summary>
        /// Treats the goods box text as a quantity for the current line. If the text qualifies, it
        /// adds the number to the first row matching goods, unit and size, then refreshes bonuses
        /// and returns true. Text that does not qualify returns false and nothing changes.
        /// Insufficient stock and a missing row also return true, the first with a message and the
        /// second silently.
        /// </summary>
        public static bool UpdateQtyGridExp(DataSet dataset1, DevExpress.XtraEditors.TextEdit Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.ComboBoxEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit, bool checkExist)
        {
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string txtGoods = Txt_GoodsId.Text;
            // The number must be between 0 and 999, exclusive, and the text shorter than 6
            // characters. For example, "2" and "12.5" pass, while "1234" fails on the value.
            if (qty > 0 && qty < 999 && Txt_GoodsId.Text.Length < 6)
            {
                // Text of four or more characters without a decimal point is not a quantity.
                // "0123" parses to 123 but returns false here.
                if (!txtGoods.Contains('.') && txtGoods.Length > 3)
                {
                    return false;
                }
                string sizes = cControlUI.getcomboboxid(cmb_sizes);
                string values = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] ArrUpd = AddGridCheckParam(dataset1.Tables["Table1"], values, unit, sizes);
                    // Reads the remaining stock for this goods code, store and size from
                    // BOtblStockInfo.endqty. It is compared with the typed quantity only, unless
                    // the branch's m_disexcept is set or the caller passed checkExist false.
                    double totalqty_out = BOtblStockInfo.endqty(values, cControlUI.getcomboboxid(cmb_store),sizes,"");
                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (totalqty_out < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }
                    // Adds to the existing quantity: a row at 3 with 2 typed becomes 5. If no row
                    // matched, index 0 throws, the empty catch swallows it and the method still
                    // returns true.
                    ArrUpd[0]["qty"] = qty + MyConvert.CVDouble(ArrUpd[0]["qty"].ToString());
                    
                    // AcceptChanges marks every row of Table1 Unchanged, so later change tracking
                    // does not see this edit as a modification.
                    dataset1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataset1,  cControlUI.getcomboboxid(cmb_store), values);
                    Focus(Txt_GoodsId);
                }
                catch (Exception)
                {
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the same quantity gate as UpdateQtyGridExp but replaces the quantity: a row at 3
        /// with 2 typed becomes 2. The row is found by goods code alone, and stock is compared with
        /// the caller's _ton instead of a fresh query.
        /// </summary>
        public static bool UpdateQtyGridSale(DataSet dataset1, DevExpress.XtraEditors.TextEdit Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.ComboBoxEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit,bool checkExist,double _ton)
        {
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string txtGoods = Txt_GoodsId.Text;
            if (qty > 0 && qty < 999 && Txt_GoodsId.Text.Length < 6)
            {
                if (!txtGoods.Contains('.') && txtGoods.Length > 3)
                {
                    return false;
                }
                string sizes = cControlUI.getcomboboxid(cmb_sizes);
                string values = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] ArrUpd = AddGridCheck(dataset1.Tables["Table1"], values);
                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (_ton < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }
                    ArrUpd[0]["qty"] = qty;

                    dataset1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataset1,  cControlUI.getcomboboxid(cmb_store), values);
                    Focus(Txt_GoodsId);
                }
                catch (Exception)
                {
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Takes the quantity from the text before a '*'. For example, "3*" gives 3, while text
        /// without '*' gives 0 and returns false. The length and decimal-point checks see the whole
        /// text, '*' included, so "100*" has four characters with no '.' and is rejected. Otherwise
        /// it behaves like UpdateQtyGridSale with a WinForms TextBox.
        /// </summary>
        public static bool UpdateQtyGridSaleTextbox(DataSet dataset1, TextBox Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.ComboBoxEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit, bool checkExist, double _ton)
        {
            string aiCode = Txt_GoodsId.Text;
            string qtyString = "0";

            // Kiểm tra nếu aiCode có chứa dấu '*'
            if (aiCode.Contains('*'))
            {
                // Lấy phần trước dấu '*'
                qtyString = aiCode.Substring(0, aiCode.IndexOf('*'));
            }

            // Chuyển đổi phần lấy được thành số (qty)
            double qty = MyConvert.CVDouble(qtyString);

            // Kiểm tra điều kiện của qty
            if (qty > 0 && qty < 999 && Txt_GoodsId.Text.Length < 6)
            {
                if (!aiCode.Contains('.') && aiCode.Length > 3)
                {
                    return false;
                }

                string sizes = cControlUI.getcomboboxid(cmb_sizes);
                string values = lbl_goods_id.Text.Trim();

                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] ArrUpd = AddGridCheck(dataset1.Tables["Table1"], values);

                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (_ton < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }

                    ArrUpd[0]["qty"] = qty;

                    dataset1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataset1, cControlUI.getcomboboxid(cmb_store), values);
                    FocusTexbox(Txt_GoodsId);
                }
                catch (Exception)
                {
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Same steps and results as UpdateQtyGridSale: the same quantity gate, a lookup by goods
        /// code only, a check against _ton and a replaced quantity.
        /// </summary>
        public static bool UpdateQtyGridSaleW(DataSet dataset1, DevExpress.XtraEditors.TextEdit Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.ComboBoxEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit, bool checkExist, double _ton)
        {
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string txtGoods = Txt_GoodsId.Text;
            if (qty > 0 && qty < 999 && Txt_GoodsId.Text.Length < 6)
            {
                if (!txtGoods.Contains('.') && txtGoods.Length > 3)
                {
                    return false;
                }
                string sizes = cControlUI.getcomboboxid(cmb_sizes);
                string values = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] ArrUpd = AddGridCheck(dataset1.Tables["Table1"], values);
                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (_ton < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }
                    ArrUpd[0]["qty"] = qty;

                    dataset1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataset1, cControlUI.getcomboboxid(cmb_store), values);
                    Focus(Txt_GoodsId);
                }
                catch (Exception)
                {
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Matches the row by goods, unit and size like UpdateQtyGridExp, but replaces the quantity
        /// and checks stock against the caller's _ton. Afterwards it focuses the box without
        /// selecting its text.
        /// </summary>
        public static bool UpdateQtyGridAuto(DataSet dataset1, System.Windows.Forms.TextBox Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.ComboBoxEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit, bool checkExist, double _ton)
        {
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string txtGoods = Txt_GoodsId.Text;
            if (qty > 0 && qty < 999 && Txt_GoodsId.Text.Length < 6)
            {
                if (!txtGoods.Contains('.') && txtGoods.Length > 3)
                {
                    return false;
                }
                string sizes = cControlUI.getcomboboxid(cmb_sizes);
                string values = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] ArrUpd = AddGridCheckParam(dataset1.Tables["Table1"], values, unit, sizes);
                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (_ton < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }
                    ArrUpd[0]["qty"] = qty;

                    dataset1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataset1, cControlUI.getcomboboxid(cmb_store), values);
                    Txt_GoodsId.Focus();

                
                }
                catch (Exception)
                {
                }
                return true;
            }
            
                return false;
        }

        //neu ko sinh textbox thi ko dùng
        public static bool UpdateQtyGridExpTex(DataSet dataset1, DevExpress.XtraEditors.TextEdit Txt_GoodsId, DevExpress.XtraEditors.LabelControl lbl_goods_id, DevExpress.XtraEditors.TextEdit cmb_store, DevExpress.XtraEditors.ComboBoxEdit cmb_sizes, DevExpress.XtraEditors.TextEdit txt_unit, bool checkExist)
        {
            // Uses wider limits than the other updaters: values up to 9998, and four-digit text
            // without a point, are accepted. For example "1500" passes, while "12345" fails on the
            // value. The stock check uses the trimmed text of a store text box, the quantity
            // replaces the row's, and GetHaveBonus is not called.
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string txtGoods = Txt_GoodsId.Text;
            if (qty > 0 && qty < 9999 && Txt_GoodsId.Text.Length < 6)
            {
                // Only five-character text without a decimal point is rejected here, since text of
                // six or more already failed the length test above.
                if (!txtGoods.Contains('.') && txtGoods.Length > 4)
                {
                    return false;
                }
                string sizes = cControlUI.getcomboboxid(cmb_sizes);

                string values = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] _arrUpd =
                           AddGridCheck(dataset1.Tables["Table1"], values);

             
                    // Stock is looked up with the store code typed in cmb_store, which is a plain
                    // text editor here rather than a combo.
                    double totalqty_out = BOtblStockInfo.endqty(values, cmb_store.Text.Trim(), sizes, "");


                    
                    if (!MyBranch.m_disexcept && checkExist)
                    {
                        if (totalqty_out < qty)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                    }

                    _arrUpd[0]["qty"] = qty;

                    dataset1.Tables["Table1"].AcceptChanges();
                    Focus(Txt_GoodsId);
                }
                catch (Exception)
                {
                }
                return true;
            }
            return false;
        }
   #endregion
   
    }
}
