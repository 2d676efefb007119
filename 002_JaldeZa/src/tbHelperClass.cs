/*
 * Turns in-memory report rows into DataTables and sends them to the database, and holds small
 * helpers for customer groups. ItemsStockInfoReport and Items are lists whose conversion methods
 * build a table with fixed columns and add one row per element, in the same positional order. The
 * Items table is sent whole as a structured parameter by tblTransactionReport.AddItemsToDatabase.
 * genSQLInsert builds INSERT text from column/value pairs, and BOtblCusGrp fills a DevExpress
 * combo box or returns tblCusGrp rows filtered by types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace JaldeZa
{
    /// <summary>
    /// Stock report lines that can be flattened into a DataTable for a report.
    /// </summary>
    class ItemsStockInfoReport : List<tblStockInfoReport>
    {
        public DataTable GetItemsStockInfoAsDataTable()
        {

            // Rows.Add below matches values to these columns by position, so any column added,
            // removed or moved here needs the same change there. An empty list gives a table with
            // columns and no rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("id_name", typeof(string));
            dt.Columns.Add("Goods_id", typeof(string));
            dt.Columns.Add("Sizes", typeof(string));
            dt.Columns.Add("Timeout", typeof(string));
            dt.Columns.Add("grp_name", typeof(string));
            dt.Columns.Add("Full_name", typeof(string));
            dt.Columns.Add("Piceunit", typeof(string));
            dt.Columns.Add("Imp_qty", typeof(double)); 
            dt.Columns.Add("Resale_qty", typeof(double));// trả hàng.
            dt.Columns.Add("Exp_qty", typeof(double));
            dt.Columns.Add("Sale_qty", typeof(double));
            dt.Columns.Add("Imp_amt", typeof(double));  
            dt.Columns.Add("resale_amt", typeof(double));// trả hàng.
            dt.Columns.Add("Exp_amt", typeof(double));
            dt.Columns.Add("sale_amt", typeof(double));
            dt.Columns.Add("Averimppr", typeof(double));
            dt.Columns.Add("invoice", typeof(string));
            dt.Columns.Add("KeyLic", typeof(string));
            
            //data
            foreach (tblStockInfoReport item in this)
            {
                // lưu biến sale để tính toán bên report
                dt.Rows.Add(item.id, item.id_name, item.Goods_id,
                    item.Sizes, item.Timeout, item.Grp_name, item.Full_name, item.Piceunit, 
                    item.Imp_qty, item.Resale_qty, item.Exp_qty, item.Sale_qty, 
                    item.Imp_amt, item.Resale_amt, item.Exp_amt, item.Sale_amt, 
                    item.Averimppr, item.Invoice,  item.KeyLic);
            }
            return dt;
        }
    }

    /// <summary>
    /// One transaction line; Items gathers these and converts them for AddItemsToDatabase.
    /// </summary>
    class tblTransactionReport
    {
        public string Trans_num { get; set; }
        public string Trans_code { get; set; }
        public DateTime Tran_date { get; set; }
        public string Imp_id { get; set; }
        public string Exp_id { get; set; }
        public string Imp_name { get; set; }
        public string Exp_name { get; set; }
        public string Tran_time { get; set; }
        public string Grp_name { get; set; }
        public string Goods_id { get; set; }
        public string Full_name { get; set; }
        public string Piceunit { get; set; }
        public double Qty { get; set; }
        public double ReQty { get; set; }
        public double Qtych { get; set; }
        public double Impprice { get; set; }
        public double Expprice { get; set; }
        public double Imppricech { get; set; }
        public double Exppricech { get; set; }
        public double Dis_percent { get; set; }
        public double Dis_amt { get; set; }
        public double Amount { get; set; }
        public double pay_amt { get; set; }
        public double Surplus { get; set; }
        public bool Status { get; set; }
        public string KeyLic { get; set; }
        public int User_id { get; set; }
        public string User_name { get; set; }
        public string Table_id { get; set; }
        public DateTime Check_in { get; set; }
        public DateTime Check_out { get; set; }
        public double Credit_amt { get; set; }
        public double Debit_amt { get; set; }
        public string Sizes { get; set; }
        public string Timeout { get; set; }

        // thêm hàng loạt vào DB
        public static bool AddItemsToDatabase(Items items)
        {
            // Stays false when the procedure reports no affected rows. Connection and SQL errors
            // are not caught here and reach the caller.
            bool result = false;
            using (SqlConnection conn = new SqlConnection(csSQL.strSQLconn))
            {
                using (SqlCommand cmd = new SqlCommand("AddTransactionReport", conn))
                 {                       
                     cmd.CommandType = CommandType.StoredProcedure;
                     // The whole list goes in one call as a table-valued parameter. Its columns
                     // are matched by position to the type the procedure expects, so the column
                     // order in GetItemsAsDataTable matters.
                     cmd.Parameters.Add("@Items", SqlDbType.Structured).Value = items.GetItemsAsDataTable();                                          
                     conn.Open();
                     result = cmd.ExecuteNonQuery() > 0;
                     conn.Close();
                 }
            }                    
            return result;
        }

        // hàm gen ra câu lệnh sql insert để nhập liệu.
        public static string genSQLInsert(string _table, Dictionary<string, string> data)
        {
             // Fields and values are built in the same loop, so each column stays paired with its
             // value.
             string _strField = "";
             string _strValues = "";
             string _sql;

            foreach (KeyValuePair<string, string> keyValue in data)
            {
                _strField = _strField + ", " + keyValue.Key;
                // Values are inserted as given, so each must already be a complete SQL literal,
                // quotes included.
                _strValues = _strValues + ", " + keyValue.Value;
            }
            //Cắt bỏ dấu "," đầu tiên

            _strField = _strField.Substring(2);
            // Each pair added a leading ", ", which Substring(2) removes. For {a:"1", b:"'x'"} and
            // table t, the result is INSERT INTO t (a, b) VALUES(1, 'x'). With an empty dictionary
            // both strings stay empty and Substring(2) throws ArgumentOutOfRangeException, so at
            // least one pair is needed.
            _strValues = _strValues.Substring(2);

            _sql = "INSERT INTO " + _table + " (" + _strField + ") VALUES(" + _strValues + ")";

            return _sql;
        }
    }

    /// <summary>
    /// Transaction lines that become the structured parameter for AddItemsToDatabase.
    /// </summary>
    class Items : List<tblTransactionReport>
    {
        public DataTable GetItemsAsDataTable()
        {
            
            DataTable dt = new DataTable();
            dt.Columns.Add("Trans_num", typeof(string));
            dt.Columns.Add("Trans_code", typeof(string));
            dt.Columns.Add("Tran_date", typeof(DateTime));
            dt.Columns.Add("Tran_time", typeof(string));
            dt.Columns.Add("Imp_id", typeof(string));
            dt.Columns.Add("Imp_name", typeof(string));
            dt.Columns.Add("Exp_id", typeof(string));
            dt.Columns.Add("Exp_name", typeof(string));
            dt.Columns.Add("Grp_name", typeof(string));
            dt.Columns.Add("Goods_id", typeof(string));
            dt.Columns.Add("Full_name", typeof(string));
            dt.Columns.Add("Piceunit", typeof(string));
            dt.Columns.Add("Qty", typeof(double));
            dt.Columns.Add("ReQty", typeof(double));
            dt.Columns.Add("Qtych", typeof(double));
            dt.Columns.Add("Impprice", typeof(double));
            dt.Columns.Add("Imppricech", typeof(double));
            dt.Columns.Add("Expprice", typeof(double));
            dt.Columns.Add("Exppricech", typeof(double));
            dt.Columns.Add("dis_percent", typeof(double));
            dt.Columns.Add("dis_amt", typeof(double));
            dt.Columns.Add("amount", typeof(double));
            dt.Columns.Add("pay_amt", typeof(double));
            dt.Columns.Add("surplus", typeof(double));
            dt.Columns.Add("status", typeof(bool));
            dt.Columns.Add("User_id", typeof(int));
            dt.Columns.Add("User_name", typeof(string));
            dt.Columns.Add("KeyLic", typeof(string));
            dt.Columns.Add("table_id", typeof(string));
            // This column is filled from Check_in. Rows are added by position, so the column name
            // does not decide which property lands here.
            dt.Columns.Add("check_id", typeof(DateTime));
            dt.Columns.Add("check_out", typeof(DateTime));
            dt.Columns.Add("credit_amt", typeof(double));
            dt.Columns.Add("debit_amt", typeof(double));
            dt.Columns.Add("sizes", typeof(string));
            dt.Columns.Add("timeout", typeof(string));
            
            // Each element becomes one row in column order. Unset DateTime properties arrive as
            // DateTime.MinValue, because the properties cannot be null.
            foreach (tblTransactionReport item in this)
            {
                dt.Rows.Add(item.Trans_num, item.Trans_code, item.Tran_date, item.Tran_time, 
                    item.Imp_id, item.Imp_name, item.Exp_id, item.Exp_name,item.Grp_name, item.Goods_id, 
                    item.Full_name, item.Piceunit, item.Qty, item.ReQty,item.Qtych, item.Impprice,
                    item.Imppricech, item.Expprice, item.Exppricech, item.Dis_percent, 
                    item.Dis_amt, item.Amount, item.pay_amt, item.Surplus, item.Status, item.User_id, item.User_name, 
                    item.KeyLic, item.Table_id, item.Check_in, item.Check_out, item.Credit_amt,item.Debit_amt,
                    item.Sizes,item.Timeout);
            }
            return dt;
        }
    }

   class tblCusGrp
    {
    }

   /// <summary>
   /// Lookup helpers over the tblCusGrp table.
   /// </summary>
   class BOtblCusGrp
    {
        /// <summary>
        /// add combobox
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="type"></param>
        /// <param name="selectIndex"></param>
        /// <param name="_selectedValue"></param>
        public static void AddComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit cbo, string type, int selectIndex, string _selectedValue)
        {
            // Any exception, including a database error, is shown in a message box and swallowed,
            // so the caller cannot tell a failure from an empty group list.
            try
            {
                //Clear trước khi add
                cbo.Properties.Items.Clear();

                //llist for child
                DataTable dts = DataAccess.MyExecuteDataTable("select id,fullname from [tblCusGrp] where types ='" + (type ?? "").Replace("'", "''") + "'");
                
                // When no group has this type, the combo stays cleared with nothing selected.
                if (dts.Rows.Count == 0) return;
                
                DevExpress.XtraEditors.Repository.RepositoryItemComboBox obj = cbo.Properties;

                foreach (DataRow row in dts.Rows)
                {
                    // Each item is the text "id | fullname", so later selection by value has to
                    // work on this combined string.
                    obj.Items.Add(row["id"] +" | " +  row["fullname"]);
                }

                // The index is applied first; a non-empty _selectedValue then replaces that
                // selection through cControlUI.setcomboboxid.
                if (cbo.Properties.Items.Count > 0 && selectIndex > -1)
                {
                    cbo.SelectedIndex = selectIndex;
                }
                if (cbo.Properties.Items.Count > 0 && !string.IsNullOrEmpty(_selectedValue))
                {
                    //Get co id tương ứng ra
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message ,"Add combobox tblGoodsGrp");
            }
        }

       /// <summary>
       /// Returns the listed tblCusGrp columns for one types value. _cond is appended right after
       /// the types test, so it must be SQL that continues the WHERE clause or follows it. A null
       /// _cond adds nothing, because concatenating null yields the other operand.
       /// </summary>
       public static DataTable SelectByStyles(string _types, string _cond)
        {
            return DataAccess.MyExecuteDataTable("" +
                " SELECT [id]" +
                "      ,[types]" +
                "      ,[fullname]" +
                "      ,[description]" +
                "      ,[dis_percent]" +
                "      ,[dis_amt]" +
                "      ,[amount]" +
                "      ,[point]" +
                "      ,[status]" +
                "    FROM [tblCusGrp] where  types ='" + (_types ?? "").Replace("'", "''") + "' " + _cond ?? ""
                );
        }
    }
}
