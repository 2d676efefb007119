/*
 * Copies the rows of several tables from a source into a target database, one table per public
 * method, and inserts them without first checking whether they already exist. Every method reads
 * the source rows through DataAccess.MyExecuteDataset and returns early when there are none. It
 * then shows a DevExpress wait dialog and, for each row, converts the columns with MyConvert,
 * binds them as named parameters and runs a plain INSERT against the connection string _connTo.
 * When _OffToOn is false the insert is a SqlCeCommand (SQL Server Compact) run by
 * DataAccess.MyExcuteCommand_Ce; when it is true it is a SqlCommand (SQL Server) run by
 * DataAccess.MyExcuteCommand. The methods share no fields, and each builds a fresh command for
 * every row.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace JaldeZa
{
    /// <summary>
    /// A stateless holder of static copy routines, one #region per table. A caller chooses the
    /// direction with _OffToOn and gives the destination in _connTo. The source rows come from
    /// whatever DataAccess.MyExecuteDataset reads, because _connFrm is passed in but none of these
    /// methods hands it to that call. Every routine only inserts, so running one twice tries to add
    /// the same rows again, and whether the target accepts them depends on its keys.
    /// </summary>
    class BOOfflineToOnline
    {

        #region tblGoods
        /// <summary>
        /// Copies every tblGoods row, all columns, into the target. The INSERT text is built once
        /// before the loop and handed to one of two private binders, which differ only in the
        /// command class and the parameter types they use. A row whose conversion or insert throws
        /// is reported in a message box, and the loop then moves on to the next row.
        /// </summary>
        public static void Sys_tblGoods(bool _OffToOn,string _connFrm,string _connTo)
        {
            // A fresh DataSet receives a merged copy of the result table, so the table is
            // afterwards looked up in it by the same name "Table1" that was passed to
            // MyExecuteDataset.
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select * from tblGoods";
            // The query takes every column, so a target that is missing any of the INSERT's
            // columns makes every row fail rather than the read.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // An empty source returns before the wait dialog is created, so no progress window
            // appears and nothing is written.
            if (dt.Rows.Count == 0) { return; }

            // The INSERT names each placeholder once and is shared by every row. The binders add
            // parameters by name, so the order of the Parameters.Add calls does not have to follow
            // the column order in this text.
            string ssInsert = "";
            //insert
            ssInsert = "INSERT INTO tblgoods("
                     + "[minqty],[maxqty],[barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  "
                     + ",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  "
                     + ",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  "
                     + ",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],[unit_imp],[unit_exp]) "
                     + "VALUES(@minqty,@maxqty,@barcode,@sizes ,@goods_id ,@kit_id ,@full_name,@packunit ,@packunit_name ,@piceunit ,@piceunit_name  "
                     + " , @packqty, @packrtprice, @packwsprice, @packlastimpprice, @grp_id, @grp_name,@madein_id, @madein_name, @lastimpprice, @rtprice, @wsprice, @dis_percent, @dis_amt  "
                     + " , @image, @open_date, @dis_frmdate, @dis_todate, @tax_code, @merc_type, @attr_type, @warranty_time  "
                     + " , @domestic, @warranty, @isok,@iskit, @remark, @status, @goods_id_km, @qty_buy, @qty_km,@medrtprice,@medwsprice,@medqty,@medunit,@medunit_name,@medlastimpprice,@unit_imp,@unit_exp)";

            // The wait dialog is created before the loop and its Caption is rewritten for each
            // row, giving a running count while the rows are inserted one at a time.
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            // The row counter starts at 0 and is raised before the caption is set, so the first
            // row shows 1 and the last shows the total.
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                try
                {
                    i = i + 1;
                    // With 120 source rows the caption goes from "Mặt hàng 1 của 120" to "Mặt hàng
                    // 120 của 120". dt.Rows.Count is read anew on each pass, but the table does
                    // not change inside the loop.
                    wait.Caption = "Mặt hàng " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    //Khởi tạo Sql
                    tblGoods _tblgoods = new tblGoods();
                    // Each property is filled straight from a named column. A column name that the
                    // DataTable does not have makes the DataRow indexer throw an
                    // ArgumentException, which sends this row to the catch below.
                    _tblgoods.Barcode = MyConvert.CVString(dr["barcode"]);
                    _tblgoods.Sizes = MyConvert.CVString(dr["sizes"]);
                    _tblgoods.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    _tblgoods.Kit_id = MyConvert.CVString(dr["kit_id"]);
                    _tblgoods.Full_name = MyConvert.CVString(dr["full_name"]);
                    _tblgoods.Packunit = MyConvert.CVString(dr["packunit"]);
                    _tblgoods.Packunit_name = MyConvert.CVString(dr["packunit_name"]);
                    _tblgoods.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    _tblgoods.Piceunit_name = MyConvert.CVString(dr["piceunit_name"]);
                    _tblgoods.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    _tblgoods.Packrtprice = MyConvert.CVDouble(dr["packrtprice"]);
                    _tblgoods.Packwsprice = MyConvert.CVDouble(dr["packwsprice"]);
                    _tblgoods.Packlastimpprice = MyConvert.CVDouble(dr["packlastimpprice"]);
                    _tblgoods.Grp_id = MyConvert.CVString(dr["grp_id"]);
                    _tblgoods.Grp_name = MyConvert.CVString(dr["grp_name"]);
                    _tblgoods.Madein_id = MyConvert.CVString(dr["madein_id"]);
                    _tblgoods.Madein_name = MyConvert.CVString(dr["madein_name"]);
                    _tblgoods.Lastimpprice = MyConvert.CVDouble(dr["lastimpprice"]);
                    _tblgoods.Rtprice = MyConvert.CVDouble(dr["rtprice"]);
                    _tblgoods.Wsprice = MyConvert.CVDouble(dr["wsprice"]);
                    _tblgoods.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    _tblgoods.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    // The image column goes through MyConvert.CVbyte and is later bound as
                    // SqlDbType.Image on both targets, so the picture moves as raw bytes.
                    _tblgoods.Image = MyConvert.CVbyte(dr["image"]);
                    // The three date columns are kept as strings here. They become dates only when
                    // the binders put them into DateTime parameters, so the provider does the
                    // conversion when the command runs.
                    _tblgoods.Open_date = MyConvert.CVString(dr["open_date"]);
                    _tblgoods.Dis_frmdate = MyConvert.CVString(dr["dis_frmdate"]);
                    _tblgoods.Dis_todate = MyConvert.CVString(dr["dis_todate"]);
                    _tblgoods.Tax_code = MyConvert.CVString(dr["tax_code"]);
                    _tblgoods.Merc_type = MyConvert.CVString(dr["merc_type"]);
                    _tblgoods.Attr_type = MyConvert.CVString(dr["attr_type"]);
                    _tblgoods.Warranty_time = MyConvert.CVDouble(dr["warranty_time"]);
                    // The flag columns are turned into booleans by MyConvert.CVBoolean and later
                    // bound as Bit parameters.
                    _tblgoods.Domestic = MyConvert.CVBoolean(dr["domestic"]);
                    _tblgoods.Warranty = MyConvert.CVBoolean(dr["warranty"]);
                    _tblgoods.Isok = MyConvert.CVBoolean(dr["isok"]);
                    _tblgoods.Iskit = MyConvert.CVBoolean(dr["iskit"]);
                    _tblgoods.Remark = MyConvert.CVString(dr["remark"]);
                    _tblgoods.Status = MyConvert.CVBoolean(dr["status"]);
                    _tblgoods.Goods_id_km = MyConvert.CVString(dr["goods_id_km"]);
                    _tblgoods.Qty_buy = MyConvert.CVDouble(dr["qty_buy"]);
                    _tblgoods.Qty_km = MyConvert.CVDouble(dr["qty_km"]);
                    _tblgoods.Medlastimpprice = MyConvert.CVDouble(dr["medlastimpprice"]);
                    _tblgoods.Medqty = MyConvert.CVDouble(dr["medqty"]);
                    _tblgoods.Medrtprice = MyConvert.CVDouble(dr["medrtprice"]);
                    _tblgoods.Medunit = MyConvert.CVString(dr["medunit"]);
                    _tblgoods.Medunit_name = MyConvert.CVString(dr["medunit_name"]);
                    _tblgoods.Medwsprice = MyConvert.CVDouble(dr["medwsprice"]);
                    _tblgoods.Unit_imp = MyConvert.CVBoolean(dr["unit_imp"]);
                    _tblgoods.Unit_exp = MyConvert.CVBoolean(dr["unit_exp"]);
                    // Minqty and Maxqty are read last, yet they are the first two columns of the
                    // INSERT. Binding is by name, so the order of these assignments does not
                    // matter.
                    _tblgoods.Minqty = MyConvert.CVDouble(dr["minqty"]);
                    _tblgoods.Maxqty = MyConvert.CVDouble(dr["maxqty"]);
                    // The flag decides only which binder runs: false gives the Compact command and
                    // true gives the server command. Both receive the same entity, the same SQL
                    // text and the same _connTo.
                    if (!_OffToOn)
                    {
                        // The bool that the binder returns is not checked, so the loop carries on
                        // whatever MyExcuteCommand_Ce reports.
                        InsUpd_Ce_tblGoods(_tblgoods, ssInsert,_connTo);
                    }
                    else
                    {
                        // This is the server path, with the same arguments as the Compact path
                        // above.
                        InsUpd_tblGoods(_tblgoods, ssInsert, _connTo);
                    }
                }
                catch (Exception ex)
                {
                    wait.Close();
                    // The box shows only the exception text. Its Yes/No answer is not read, so
                    // either button lets the foreach continue with the next row.
                    XtraMessageBox.Show(ex.Message, "Update tblGoods", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            // The dialog is closed once every row has been tried. The empty-table return above
            // happens before the dialog exists, so that path has nothing to close.
            wait.Close();
        }


        /// <summary>
        /// Binds a tblGoods entity to a SqlCeCommand for the shared INSERT text and runs it through
        /// DataAccess.MyExcuteCommand_Ce against _connTo. It returns whatever bool the executor
        /// gives back.
        /// </summary>
        private static bool InsUpd_Ce_tblGoods(tblGoods _begoods, string sql,string _connTo)
        {
            // The command is built with SQL text only; it gets its connection from _connTo inside
            // MyExcuteCommand_Ce.
            SqlCeCommand cmd = new SqlCeCommand(sql);
            
            // Quantities and prices are doubles on the entity and are bound as Decimal without a
            // precision or scale, so the provider works out the numeric form from each value.
            cmd.Parameters.Add("@minqty", SqlDbType.Decimal).Value = _begoods.Minqty;
            cmd.Parameters.Add("@maxqty", SqlDbType.Decimal).Value = _begoods.Maxqty;
            // Every text parameter on this path is NChar or NVarChar, because SQL Server Compact
            // stores text only in Unicode types. The sizes here are larger than on the server path
            // for barcode (250 against 50) and sizes (250 against 150).
            cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 250).Value = _begoods.Barcode;
            cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 250).Value = _begoods.Sizes;
            cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _begoods.Goods_id;
            cmd.Parameters.Add("@kit_id", SqlDbType.NVarChar, 6).Value = _begoods.Kit_id;
            cmd.Parameters.Add("@full_name", SqlDbType.NVarChar, 250).Value = _begoods.Full_name;
            cmd.Parameters.Add("@packunit", SqlDbType.NVarChar, 3).Value = _begoods.Packunit;
            cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Packunit_name;
            cmd.Parameters.Add("@piceunit", SqlDbType.NVarChar, 3).Value = _begoods.Piceunit;
            cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Piceunit_name;
            cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _begoods.Packqty;
            cmd.Parameters.Add("@packrtprice", SqlDbType.Decimal).Value = _begoods.Packrtprice;
            cmd.Parameters.Add("@packwsprice", SqlDbType.Decimal).Value = _begoods.Packwsprice;
            cmd.Parameters.Add("@packlastimpprice", SqlDbType.Decimal).Value = _begoods.Packlastimpprice;
            cmd.Parameters.Add("@grp_id", SqlDbType.NVarChar, 4).Value = _begoods.Grp_id;
            // grp_name and madein_name are given no size, so the provider sizes each parameter
            // from the length of the string it receives.
            cmd.Parameters.Add("@grp_name", SqlDbType.NVarChar).Value = _begoods.Grp_name;
            cmd.Parameters.Add("@madein_id", SqlDbType.NVarChar, 4).Value = _begoods.Madein_id;
            cmd.Parameters.Add("@madein_name", SqlDbType.NVarChar).Value = _begoods.Madein_name;
            cmd.Parameters.Add("@lastimpprice", SqlDbType.Decimal).Value = _begoods.Lastimpprice;
            cmd.Parameters.Add("@rtprice", SqlDbType.Decimal).Value = _begoods.Rtprice;
            cmd.Parameters.Add("@wsprice", SqlDbType.Decimal).Value = _begoods.Wsprice;
            // The 3 passed for dis_percent is the size argument of Parameters.Add, not a precision
            // or scale for the Decimal value.
            cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal, 3).Value = _begoods.Dis_percent;
            cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _begoods.Dis_amt;
            // The bytes from MyConvert.CVbyte go into an Image parameter unchanged.
            cmd.Parameters.Add("@image", SqlDbType.Image).Value = _begoods.Image;
            // open_date, dis_frmdate and dis_todate hold strings but are declared DateTime, so the
            // provider has to read each string as a date when the command runs.
            cmd.Parameters.Add("@open_date", SqlDbType.DateTime).Value = _begoods.Open_date;
            cmd.Parameters.Add("@dis_frmdate", SqlDbType.DateTime).Value = _begoods.Dis_frmdate;
            cmd.Parameters.Add("@dis_todate", SqlDbType.DateTime).Value = _begoods.Dis_todate;
            cmd.Parameters.Add("@tax_code", SqlDbType.NVarChar, 10).Value = _begoods.Tax_code;
            cmd.Parameters.Add("@merc_type", SqlDbType.NVarChar, 150).Value = _begoods.Merc_type;
            cmd.Parameters.Add("@attr_type", SqlDbType.NVarChar, 150).Value = _begoods.Attr_type;
            cmd.Parameters.Add("@warranty_time", SqlDbType.Decimal).Value = _begoods.Warranty_time;
            // The boolean flags map straight onto Bit parameters.
            cmd.Parameters.Add("@domestic", SqlDbType.Bit).Value = _begoods.Domestic;
            cmd.Parameters.Add("@warranty", SqlDbType.Bit).Value = _begoods.Warranty;
            cmd.Parameters.Add("@isok", SqlDbType.Bit).Value = _begoods.Isok;
            cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = _begoods.Iskit;
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _begoods.Remark;
            cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _begoods.Status;
            cmd.Parameters.Add("@goods_id_km", SqlDbType.NVarChar, 20).Value = _begoods.Goods_id_km;
            cmd.Parameters.Add("@qty_buy", SqlDbType.Decimal).Value = _begoods.Qty_buy;
            cmd.Parameters.Add("@qty_km", SqlDbType.Decimal).Value = _begoods.Qty_km;
            cmd.Parameters.Add("@medunit", SqlDbType.NVarChar, 3).Value = _begoods.Medunit;
            cmd.Parameters.Add("@medunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Medunit_name;
            cmd.Parameters.Add("@medqty", SqlDbType.Decimal).Value = _begoods.Medqty;
            cmd.Parameters.Add("@medrtprice", SqlDbType.Decimal).Value = _begoods.Medrtprice;
            cmd.Parameters.Add("@medwsprice", SqlDbType.Decimal).Value = _begoods.Medwsprice;
            cmd.Parameters.Add("@medlastimpprice", SqlDbType.Decimal).Value = _begoods.Medlastimpprice;
            cmd.Parameters.Add("@unit_imp", SqlDbType.Bit).Value = _begoods.Unit_imp;
            cmd.Parameters.Add("@unit_exp", SqlDbType.Bit).Value = _begoods.Unit_exp;
            // The label "Insert tblgoods" is handed to the executor together with the command. The
            // caller does not read the result.
            return DataAccess.MyExcuteCommand_Ce(cmd, "Insert tblgoods",_connTo);
        }
        /// <summary>
        /// Does the same job as InsUpd_Ce_tblGoods for SQL Server. It uses a SqlCommand and runs it
        /// through DataAccess.MyExcuteCommand against _connTo.
        /// </summary>
        private static bool InsUpd_tblGoods(tblGoods _begoods, string sql, string _connTo)
        {
            // The command again carries only the SQL text; MyExcuteCommand supplies the connection
            // built from _connTo.
            SqlCommand cmd = new SqlCommand(sql);


            cmd.Parameters.Add("@minqty", SqlDbType.Decimal).Value = _begoods.Minqty;
            cmd.Parameters.Add("@maxqty", SqlDbType.Decimal).Value = _begoods.Maxqty;
            // Codes such as barcode, sizes, goods_id and the unit ids are bound as non-Unicode
            // VarChar on the server, while names and remark stay NVarChar. If a string is longer
            // than its Size, SqlClient sends only the first Size characters: a 60-character
            // barcode goes out as its first 50.
            cmd.Parameters.Add("@barcode", SqlDbType.VarChar, 50).Value = _begoods.Barcode;
            cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 150).Value = _begoods.Sizes;
            cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _begoods.Goods_id;
            cmd.Parameters.Add("@kit_id", SqlDbType.VarChar, 6).Value = _begoods.Kit_id;
            cmd.Parameters.Add("@full_name", SqlDbType.NVarChar, 250).Value = _begoods.Full_name;
            cmd.Parameters.Add("@packunit", SqlDbType.VarChar, 3).Value = _begoods.Packunit;
            cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Packunit_name;
            cmd.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _begoods.Piceunit;
            cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Piceunit_name;
            cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _begoods.Packqty;
            cmd.Parameters.Add("@packrtprice", SqlDbType.Decimal).Value = _begoods.Packrtprice;
            cmd.Parameters.Add("@packwsprice", SqlDbType.Decimal).Value = _begoods.Packwsprice;
            cmd.Parameters.Add("@packlastimpprice", SqlDbType.Decimal).Value = _begoods.Packlastimpprice;
            cmd.Parameters.Add("@grp_id", SqlDbType.VarChar, 4).Value = _begoods.Grp_id;
            cmd.Parameters.Add("@grp_name", SqlDbType.NVarChar).Value = _begoods.Grp_name;
            // Unlike grp_id just above it, madein_id is bound as NVarChar on the server path as
            // well.
            cmd.Parameters.Add("@madein_id", SqlDbType.NVarChar, 4).Value = _begoods.Madein_id;
            cmd.Parameters.Add("@madein_name", SqlDbType.NVarChar).Value = _begoods.Madein_name;
            cmd.Parameters.Add("@lastimpprice", SqlDbType.Decimal).Value = _begoods.Lastimpprice;
            cmd.Parameters.Add("@rtprice", SqlDbType.Decimal).Value = _begoods.Rtprice;
            cmd.Parameters.Add("@wsprice", SqlDbType.Decimal).Value = _begoods.Wsprice;
            cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _begoods.Dis_percent;
            cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _begoods.Dis_amt;
            // The bytes go into an Image parameter as on the Compact path.
            cmd.Parameters.Add("@image", SqlDbType.Image).Value = _begoods.Image;
            // These DateTime parameters again receive the string forms of the dates, so the
            // conversion happens in SqlClient when the command runs.
            cmd.Parameters.Add("@open_date", SqlDbType.DateTime).Value = _begoods.Open_date;
            cmd.Parameters.Add("@dis_frmdate", SqlDbType.DateTime).Value = _begoods.Dis_frmdate;
            cmd.Parameters.Add("@dis_todate", SqlDbType.DateTime).Value = _begoods.Dis_todate;
            cmd.Parameters.Add("@tax_code", SqlDbType.VarChar, 10).Value = _begoods.Tax_code;
            cmd.Parameters.Add("@merc_type", SqlDbType.VarChar, 150).Value = _begoods.Merc_type;
            cmd.Parameters.Add("@attr_type", SqlDbType.VarChar, 150).Value = _begoods.Attr_type;
            cmd.Parameters.Add("@warranty_time", SqlDbType.Decimal).Value = _begoods.Warranty_time;
            cmd.Parameters.Add("@domestic", SqlDbType.Bit).Value = _begoods.Domestic;
            cmd.Parameters.Add("@warranty", SqlDbType.Bit).Value = _begoods.Warranty;
            cmd.Parameters.Add("@isok", SqlDbType.Bit).Value = _begoods.Isok;
            cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = _begoods.Iskit;
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _begoods.Remark;
            cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _begoods.Status;
            cmd.Parameters.Add("@goods_id_km", SqlDbType.VarChar, 20).Value = _begoods.Goods_id_km;
            cmd.Parameters.Add("@qty_buy", SqlDbType.Decimal).Value = _begoods.Qty_buy;
            cmd.Parameters.Add("@qty_km", SqlDbType.Decimal).Value = _begoods.Qty_km;
            cmd.Parameters.Add("@medunit", SqlDbType.VarChar, 3).Value = _begoods.Medunit;
            cmd.Parameters.Add("@medunit_name", SqlDbType.NVarChar, 150).Value = _begoods.Medunit_name;
            cmd.Parameters.Add("@medqty", SqlDbType.Decimal).Value = _begoods.Medqty;
            cmd.Parameters.Add("@medrtprice", SqlDbType.Decimal).Value = _begoods.Medrtprice;
            cmd.Parameters.Add("@medwsprice", SqlDbType.Decimal).Value = _begoods.Medwsprice;
            cmd.Parameters.Add("@medlastimpprice", SqlDbType.Decimal).Value = _begoods.Medlastimpprice;
            cmd.Parameters.Add("@unit_imp", SqlDbType.Bit).Value = _begoods.Unit_imp;
            cmd.Parameters.Add("@unit_exp", SqlDbType.Bit).Value = _begoods.Unit_exp;
            // The label passed to the executor is the same as on the Compact path, so both
            // directions report under "Insert tblgoods".
            return DataAccess.MyExcuteCommand(cmd, "Insert tblgoods",_connTo);
        #endregion
        }


        #region tblGoodsGrp
        /// <summary>
        /// Copies the active goods groups, the rows with status = 1, into the target's tblGoodsGrp.
        /// Rows with any other status are never read, so they are not copied.
        /// </summary>
        public static void Syn_tblGoodsGrp(bool _OffToOn,string _connFrm,string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select id , description,status  from tblgoodsGrp where status =1";
            // Only id, description and status are selected, and those are the only three columns
            // the INSERT fills.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // The early return happens before the wait dialog is created, so nothing opens when
            // there are no active groups.
            if (dt.Rows.Count == 0) { return; }

            // One wait dialog covers the whole loop and is closed after the last row.
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption counts groups from 1, so with 8 active groups the last caption
                    // is "Nhóm hàng 8 của 8".
                    wait.Caption = "Nhóm hàng " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The same three-column INSERT is assigned on every pass. It overwrites the
                    // SELECT text held in ssql, which is no longer needed once dt has been filled.
                    ssql = "INSERT INTO tblGoodsGrp(id,description,status) VALUES(@id,@description,@status)";
                    // false uses a SqlCeCommand and true a SqlCommand. Each branch binds the same
                    // three source columns.
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // The id is a fixed-length NChar(4) on Compact, while the server branch
                        // binds VarChar(4). The description is NVarChar(250) on both targets.
                        cetcs.Parameters.Add("@id", SqlDbType.NChar, 4).Value = MyConvert.CVString(dr["id"]);
                        cetcs.Parameters.Add("@description", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["description"]);
                        // The query keeps only rows with status = 1, and this parameter carries
                        // that column through MyConvert.CVBoolean.
                        cetcs.Parameters.Add("@status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                            // The result of the executor is not checked here; only an exception
                            // reaches the catch.
                            DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblGoodsGrp", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // On the server the id is non-Unicode VarChar(4), and the other two
                        // parameters match the Compact branch.
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 4).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tblGoodsGrp", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // The answer to the box is not read, and the loop continues with the next
                    // group.
                    XtraMessageBox.Show(ex.Message, "Update tblGoods", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            // This is reached only when dt had rows, which is the only case in which the dialog
            // was created.
            wait.Close();
        }
        #endregion


        #region tblTransnum
        /// <summary>
        /// Copies every row of tblTransnum, which holds trans_type, last_num and last_date, with no
        /// status filter.
        /// </summary>
        public static void Syn_tblTransnum(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "SELECT [trans_type] ,[last_num],[last_date] FROM [tblTransnum] ";
            // The three named columns are the only ones read, and all three are written to the
            // target.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // With no rows the method returns before any dialog or command is created.
            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption has the form "Số phiếu i của n", with i counted from 1.
                    wait.Caption = "Số phiếu " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The INSERT fills exactly the three selected columns.
                    ssql = "INSERT INTO tblTransnum(trans_type,last_num,last_date) VALUES(@trans_type,@last_num,@last_date)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // trans_type is NChar(10) on Compact and Char(10) on the server. Both are
                        // fixed-length types of the same size.
                        cetcs.Parameters.Add("@trans_type", SqlDbType.NChar, 10).Value = MyConvert.CVString(dr["trans_type"]);
                        cetcs.Parameters.Add("@last_num", SqlDbType.Decimal).Value = MyConvert.CVString(dr["last_num"]);
                        // last_date goes through MyConvert.CVDateTime before binding, so it
                        // reaches the DateTime parameter as a converted value, not as the raw
                        // string that other tables in this class pass.
                        cetcs.Parameters.Add("@last_date", SqlDbType.DateTime).Value = MyConvert.CVDateTime(dr["last_date"]);
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblGoodsGrp",_connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // The server branch binds trans_type as non-Unicode Char(10). last_num and
                        // last_date are handled as in the Compact branch.
                        cmd.Parameters.Add("@trans_type", SqlDbType.Char, 10).Value = MyConvert.CVString(dr["trans_type"]);
                        cmd.Parameters.Add("@last_num", SqlDbType.Decimal).Value = MyConvert.CVString(dr["last_num"]);
                        cmd.Parameters.Add("@last_date", SqlDbType.DateTime).Value = MyConvert.CVDateTime(dr["last_date"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tblTransnum",_connTo);
                    }

                }
                catch (Exception ex)
                {
                    // The box names tblTransnum, and its Yes/No answer is not read.
                    XtraMessageBox.Show(ex.Message, "Update tblTransnum", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblUnit
        /// <summary>
        /// Copies the active units, the rows with status = 1, into the target's tblUnit.
        /// </summary>
        public static void Syn_tblUnit(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select id , description,status  from tblUnit where status =1";
            // Only id, description and status are read, which matches the three columns inserted.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // Each unit gets a caption of the form "Đơn vị i của n".
                    wait.Caption = "Đơn vị " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The same three-column INSERT is rebuilt on each pass.
                    ssql = "INSERT INTO tblUnit(id,description,status) VALUES(@id,@description,@status)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // The unit id is a fixed three-character NChar on Compact and VarChar(3)
                        // on the server. The description is NVarChar(150) on both.
                        cetcs.Parameters.Add("@id", SqlDbType.NChar, 3).Value = MyConvert.CVString(dr["id"]);
                        cetcs.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        // The status parameter is added with a size argument of 3. Its value is
                        // the boolean from MyConvert.CVBoolean.
                        cetcs.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblUnit", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // Only the id type differs from the Compact branch: VarChar(3) here
                        // against NChar(3) there.
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tblUnit", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are reported under the title "Update tblUnit", and the loop goes on
                    // with the next unit.
                    XtraMessageBox.Show(ex.Message, "Update tblUnit", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblFloor
        /// <summary>
        /// Copies the active floors, the rows with status = 1, from tblFloor into the target's
        /// tblFloor. It has the same shape and parameter types as Syn_tblUnit.
        /// </summary>
        public static void Syn_tblFlor(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select id , description,status  from tblFloor where status =1";
            // Only id, description and status are selected.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption uses the same "Đơn vị" text as the unit copy.
                    wait.Caption = "Đơn vị " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The INSERT targets tblFloor and fills its three columns.
                    ssql = "INSERT INTO tblFloor(id,description,status) VALUES(@id,@description,@status)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // The floor id is bound with the three-character NChar type used for unit
                        // ids.
                        cetcs.Parameters.Add("@id", SqlDbType.NChar, 3).Value = MyConvert.CVString(dr["id"]);
                        cetcs.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        cetcs.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);
                        // The label passed to MyExcuteCommand_Ce is "insert tblUnit", although the
                        // rows go to tblFloor.
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblUnit", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 3).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);
                        // The server branch passes the same "insert tblUnit" label.
                        DataAccess.MyExcuteCommand(cmd, "insert tblUnit", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors here are titled "Update tblFloor".
                    XtraMessageBox.Show(ex.Message, "Update tblFloor", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
     #endregion

        #region tblTable
        /// <summary>
        /// Copies the active tables, the rows with status = 1, from tblTable. Only their identity,
        /// floor and description are carried over; every occupancy and booking column is reset by
        /// the INSERT text.
        /// </summary>
        public static void Syn_tblTable(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select id ,floor_id,floor_name,description,Isbusy,check_in,check_out,book_name,book_time,book_date,book_tel,IsBooked ,status  from tblTable where status =1";
            // Thirteen columns are selected, but the INSERT below uses the source values of only
            // id, floor_id, floor_name and description.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // Nothing is written and no dialog opens when there are no active tables.
            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    wait.Caption = "Đơn vị " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The INSERT writes literal values: Isbusy 0, isBooked 0, status 1, empty
                    // booking texts, and '01/01/1990' for check_in, check_out and book_date. The
                    // day and the month are both 01, so that date reads the same in day-month or
                    // month-day order. The result is a free, unbooked, active table in the target,
                    // whatever its state was in the source.
                    ssql = "INSERT INTO tblTable "
                        + "(id,Description,floor_id,floor_name,Isbusy,check_in,check_out,book_name,book_time,book_date,book_tel,isBooked,status) "
                        + " VALUES(@id,@description,@floor_id,@floor_name,0,'01/01/1990','01/01/1990','','','01/01/1990','',0,1 )";

                    // Both branches bind the same parameter names. Only the four that the INSERT
                    // uses affect what is stored.
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // The id is a fixed-length NChar(4) in both branches. floor_id and the
                        // names are NVarChar(150).
                        cetcs.Parameters.Add("@id", SqlDbType.NChar, 4).Value = MyConvert.CVString(dr["id"]);
                        cetcs.Parameters.Add("@floor_id", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["floor_id"]);
                        cetcs.Parameters.Add("@floor_name", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["floor_name"]);
                        cetcs.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        cetcs.Parameters.Add("@Isbusy", SqlDbType.Bit, 3).Value = MyConvert.CVString(dr["isbusy"]);
                        cetcs.Parameters.Add("@check_in", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["check_in"]);
                        cetcs.Parameters.Add("@check_out", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["check_out"]);
                        cetcs.Parameters.Add("@book_name", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_name"]);
                        cetcs.Parameters.Add("@book_time", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_time"]);
                        cetcs.Parameters.Add("@book_date", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_date"]);
                        cetcs.Parameters.Add("@book_tel", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_tel"]);
                        cetcs.Parameters.Add("@IsBooked", SqlDbType.Bit, 3).Value = MyConvert.CVString(dr["isbooked"]);
                        cetcs.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);
                        // The result of the executor is ignored; only a thrown exception reaches
                        // the catch.
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblTable", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // Unlike most server branches in this class, this one binds the id as
                        // Unicode NChar(4), the same as on Compact.
                        cmd.Parameters.Add("@id", SqlDbType.NChar, 4).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@floor_id", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["floor_id"]);
                        cmd.Parameters.Add("@floor_name", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["floor_name"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@Isbusy", SqlDbType.Bit, 3).Value = MyConvert.CVString(dr["isbusy"]);
                        cmd.Parameters.Add("@check_in", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["check_in"]);
                        cmd.Parameters.Add("@check_out", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["check_out"]);
                        cmd.Parameters.Add("@book_name", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_name"]);
                        cmd.Parameters.Add("@book_time", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_time"]);
                        cmd.Parameters.Add("@book_date", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_date"]);
                        cmd.Parameters.Add("@book_tel", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["book_tel"]);
                        cmd.Parameters.Add("@IsBooked", SqlDbType.Bit, 3).Value = MyConvert.CVString(dr["isbooked"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit, 3).Value = MyConvert.CVBoolean(dr["status"]);

                        // The label passed to the executor is "insert tblTable", as on the Compact
                        // path.
                        DataAccess.MyExcuteCommand(cmd, "insert tblTable", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors here are titled "Update tblFloor" even though the rows come from
                    // tblTable.
                    XtraMessageBox.Show(ex.Message, "Update tblFloor", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblSizes
        /// <summary>
        /// Copies every goods_id and sizes pair from tblSizes. There is no filter, so each source
        /// pair becomes a target row.
        /// </summary>
        public static void Syn_tblSizes(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select goods_id , sizes  from tblSizes";
            // Only the two columns that the INSERT fills are selected.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption has the form "Sizes i của n".
                    wait.Caption = "Sizes " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The two-column INSERT is rebuilt on each pass.
                    ssql = "INSERT INTO tblSizes(goods_id,sizes) VALUES(@goods_id,@sizes)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        // goods_id is NVarChar(20) on Compact and VarChar(20) on the server, and
                        // sizes is NVarChar(150) on both. 20 is also the goods_id size used for
                        // tblGoods.
                        cetcs.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        cetcs.Parameters.Add("@sizes", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["sizes"]);
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblSizes", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["sizes"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tblSizes", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // A failing pair is reported and the loop goes on with the next one.
                    XtraMessageBox.Show(ex.Message, "Update tblSizes", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

         #region tblBarcode
        /// <summary>
        /// Copies every goods_id and barcode pair from tblBarcode, with the same shape as
        /// Syn_tblSizes.
        /// </summary>
        public static void Syn_tblBarcode(bool _OffToOn, string _connFrm, string _connTo)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            //Đổ dữ liệu từ database từ Ce qua Sql
            string ssql = "select goods_id , barcode  from tblBarcode";
            // Only goods_id and barcode are read.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption has the form "Mã vạch i của n".
                    wait.Caption = "Mã vạch " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The INSERT fills the two selected columns.
                    ssql = "INSERT INTO tblBarcode(goods_id,barcode) VALUES(@goods_id,@barcode)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cetcs = new SqlCeCommand(ssql);
                        cetcs.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        // Here barcode is NVarChar(150) on both targets, while the goods copy
                        // binds barcode as 250 on Compact and 50 on the server.
                        cetcs.Parameters.Add("@barcode", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["barcode"]);
                        DataAccess.MyExcuteCommand_Ce(cetcs, "insert tblBarcode", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // The server branch changes only goods_id, to non-Unicode VarChar(20).
                        cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["barcode"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tblBarcode", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are titled "Update tblBarcode", and the answer to the box is not
                    // read.
                    XtraMessageBox.Show(ex.Message, "Update tblBarcode", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion
        
          #region tblStore
        /// <summary>
        /// Copies every row of tblStore, with no status filter. Each row is read once into local
        /// variables, and those values are then bound to either a Compact or a server command.
        /// </summary>
        public static void Syn_tblStore(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "SELECT [id],[cha],[types],[grp],[fullname],[address] "
                 + " ,[phone],[fax],[bank_id],[bank_name],[bank_place],[accnum],[vatnum],[contactps],[open_date] "
                 + " ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday] "
                 + " ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],[point],[amt],[branch_name],[begin_amt],[credit_amt],[debit_amt] "
                 + " FROM [tblStore]";
            System.Data.DataSet ds = new System.Data.DataSet();
            // The merged table is read under the name "Table1", as in the other copy methods.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // With no rows the method returns before any dialog or command is created.
            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Here the counter and the caption are updated outside the try, so a failing row
                // still advances the count shown by the next row.
                i = i + 1;
                wait.Caption = "Khách hàng " + i.ToString() + " của " + dt.Rows.Count.ToString();
                try
                {
                    //Khởi động biến
                    #region Khởi động biến
                    bool status = MyConvert.CVBoolean(dr["status"]);

                    // Every value is converted once, before the branch. Both targets therefore
                    // receive the same converted values, and only the parameter types differ
                    // between them.
                    string id = MyConvert.CVString(dr["id"]);
                    string cha = MyConvert.CVString(dr["cha"]);
                    string types = MyConvert.CVString(dr["types"]);
                    string groups = MyConvert.CVString(dr["grp"]);
                    string fullname = MyConvert.CVString(dr["fullname"]);
                    string address = MyConvert.CVString(dr["address"]);
                    string phone = MyConvert.CVString(dr["phone"]);
                    string fax = MyConvert.CVString(dr["fax"]);
                    string bank_id = MyConvert.CVString(dr["bank_id"]);
                    string bank_name = MyConvert.CVString(dr["bank_name"]);
                    string bank_place = MyConvert.CVString(dr["bank_place"]);
                    string accnum = MyConvert.CVString(dr["accnum"]);
                    string vatnum = MyConvert.CVString(dr["vatnum"]);
                    string contactps = MyConvert.CVString(dr["contactps"]);
                    // open_date, birthday and dateOfIssue stay strings here. They become dates
                    // only when they are bound to the DateTime parameters below.
                    string open_date = MyConvert.CVString(dr["open_date"]);
                    string branch_id = MyConvert.CVString(dr["branch_id"]);
                    string branch_name = MyConvert.CVString(dr["branch_name"]);
                    string supplierid = MyConvert.CVString(dr["supplierid"]);
                    string card_id = MyConvert.CVString(dr["card_id"]);
                    string card_name = MyConvert.CVString(dr["card_name"]);
                    string remark = MyConvert.CVString(dr["remark"]);
                    // sex is read as a boolean and bound as Bit.
                    bool sex = MyConvert.CVBoolean(dr["sex"]);
                    string birthday = MyConvert.CVString(dr["birthday"]);
                    string identity_card = MyConvert.CVString(dr["identity_card"]);
                    string dateOfIssue = MyConvert.CVString(dr["dateOfIssue"]);
                    string PlaceOfIssue = MyConvert.CVString(dr["PlaceOfIssue"]);
                    string email = MyConvert.CVString(dr["email"]);
                    string vip = MyConvert.CVString(dr["vip"]);
                    // point and the four money columns are converted with MyConvert.CVDouble and
                    // bound as Decimal.
                    double point = MyConvert.CVDouble(dr["point"]);
                    double amt = MyConvert.CVDouble(dr["amt"]);
                    double begin_amt = MyConvert.CVDouble(dr["begin_amt"]);
                    double credit_amt = MyConvert.CVDouble(dr["credit_amt"]);
                    double debit_amt = MyConvert.CVDouble(dr["debit_amt"]);
                    #endregion

                    // The INSERT fills the store columns from the locals read above.
                    ssql = " INSERT INTO [tblStore] "
                          + "([id],[cha],[types],[grp],[fullname],[address] "
                          + " ,[phone],[fax],[bank_id],[bank_name],[bank_place],[accnum],[vatnum],[contactps],[open_date] "
                          + " ,[status],[branch_id],[branch_name],[supplierid],[card_id],[card_name],[remark],[sex],[birthday] "
                          + " ,[identity_card],[dateOfIssue],[PlaceOfIssue],[email],[vip],[point],[amt],[begin_amt],[credit_amt],[debit_amt]) "
                          + " VALUES ("
                          + " @id,@cha,@types,@grp,@fullname,@address "
                          + " ,@phone,@fax,@bank_id,@bank_name,@bank_place,@accnum,@vatnum,@contactps,@open_date "
                          + " ,@status,@branch_id,@branch_name,@supplierid,@card_id,@card_name,@remark,@sex,@birthday "
                          + " ,@identity_card,@dateOfIssue,@PlaceOfIssue,@email,@vip,@point,@amt,@begin_amt,@credit_amt,@debit_amt) ";
                    // false uses the Compact binding with NChar/NVarChar; true uses the server
                    // binding with mostly Char/VarChar for codes.
                    if (!_OffToOn)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);
                        // The fixed-length codes are id (6), cha (1), types (2) and grp (5). On
                        // Compact they are NChar of those sizes.
                        cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = id;
                        cmd.Parameters.Add("@cha", SqlDbType.NChar, 1).Value = cha;
                        cmd.Parameters.Add("@types", SqlDbType.NChar, 2).Value = types;
                        cmd.Parameters.Add("@grp", SqlDbType.NChar, 5).Value = groups;
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = fullname;
                        cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = address;
                        cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = phone;
                        cmd.Parameters.Add("@fax", SqlDbType.NVarChar, 50).Value = fax;
                        cmd.Parameters.Add("@bank_id", SqlDbType.NVarChar, 50).Value = bank_id;
                        cmd.Parameters.Add("@bank_name", SqlDbType.NVarChar, 50).Value = bank_name;
                        cmd.Parameters.Add("@bank_place", SqlDbType.NVarChar, 50).Value = bank_place;
                        cmd.Parameters.Add("@accnum", SqlDbType.NVarChar, 50).Value = accnum;
                        cmd.Parameters.Add("@vatnum", SqlDbType.NVarChar, 50).Value = vatnum;
                        cmd.Parameters.Add("@contactps", SqlDbType.NVarChar, 150).Value = contactps;
                        // DateTime parameters take the date strings read earlier, so the provider
                        // converts them when the command runs.
                        cmd.Parameters.Add("@open_date", SqlDbType.DateTime).Value = open_date;
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = status;
                        cmd.Parameters.Add("@branch_id", SqlDbType.NChar, 3).Value = branch_id;
                        cmd.Parameters.Add("@branch_name", SqlDbType.NVarChar, 150).Value = branch_name;
                        cmd.Parameters.Add("@supplierid", SqlDbType.NVarChar, 50).Value = supplierid;
                        cmd.Parameters.Add("@card_id", SqlDbType.NVarChar, 50).Value = card_id;
                        cmd.Parameters.Add("@card_name", SqlDbType.NVarChar, 50).Value = card_name;
                        cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = remark;
                        cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = sex;
                        cmd.Parameters.Add("@birthday", SqlDbType.DateTime).Value = birthday;
                        cmd.Parameters.Add("@identity_card", SqlDbType.NVarChar, 50).Value = identity_card;
                        cmd.Parameters.Add("@dateOfIssue", SqlDbType.DateTime).Value = dateOfIssue;
                        cmd.Parameters.Add("@PlaceOfIssue", SqlDbType.NVarChar, 50).Value = PlaceOfIssue;
                        cmd.Parameters.Add("@email", SqlDbType.NVarChar, 50).Value = email;
                        cmd.Parameters.Add("@vip", SqlDbType.NVarChar, 50).Value = vip;
                        cmd.Parameters.Add("@point", SqlDbType.Decimal).Value = point;
                        cmd.Parameters.Add("@amt", SqlDbType.Decimal).Value = amt;
                        cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = begin_amt;
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = credit_amt;
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = debit_amt;

                        // The executor's result is not checked; only an exception reaches the
                        // catch.
                        DataAccess.MyExcuteCommand_Ce(cmd, "insert tblstore", _connTo);
                    }
                    else 
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        // On the server the same four codes are non-Unicode Char of the same
                        // sizes: 6, 1, 2 and 5.
                        cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = id;
                        cmd.Parameters.Add("@cha", SqlDbType.Char, 1).Value = cha;
                        cmd.Parameters.Add("@types", SqlDbType.Char, 2).Value = types;
                        cmd.Parameters.Add("@grp", SqlDbType.Char, 5).Value = groups;
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = fullname;
                        cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = address;
                        // Contact and account fields that are NVarChar on Compact are VarChar(50)
                        // here. Only fullname, address, bank_name, bank_place, contactps,
                        // branch_name and remark stay Unicode.
                        cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = phone;
                        cmd.Parameters.Add("@fax", SqlDbType.VarChar, 50).Value = fax;
                        cmd.Parameters.Add("@bank_id", SqlDbType.VarChar, 50).Value = bank_id;
                        cmd.Parameters.Add("@bank_name", SqlDbType.NVarChar, 50).Value = bank_name;
                        cmd.Parameters.Add("@bank_place", SqlDbType.NVarChar, 50).Value = bank_place;
                        cmd.Parameters.Add("@accnum", SqlDbType.VarChar, 50).Value = accnum;
                        cmd.Parameters.Add("@vatnum", SqlDbType.VarChar, 50).Value = vatnum;
                        cmd.Parameters.Add("@contactps", SqlDbType.NVarChar, 150).Value = contactps;
                        cmd.Parameters.Add("@open_date", SqlDbType.DateTime).Value = open_date;
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = status;
                        cmd.Parameters.Add("@branch_id", SqlDbType.Char, 3).Value = branch_id;
                        cmd.Parameters.Add("@branch_name", SqlDbType.NVarChar, 150).Value = branch_name;
                        cmd.Parameters.Add("@supplierid", SqlDbType.VarChar, 50).Value = supplierid;
                        cmd.Parameters.Add("@card_id", SqlDbType.VarChar, 50).Value = card_id;
                        cmd.Parameters.Add("@card_name", SqlDbType.VarChar, 50).Value = card_name;
                        // On the server remark is bound with a size of 250, as on the Compact side.
                        cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = remark;
                        cmd.Parameters.Add("@sex", SqlDbType.Bit).Value = sex;
                        cmd.Parameters.Add("@birthday", SqlDbType.DateTime).Value = birthday;
                        cmd.Parameters.Add("@identity_card", SqlDbType.VarChar, 50).Value = identity_card;
                        cmd.Parameters.Add("@dateOfIssue", SqlDbType.DateTime).Value = dateOfIssue;
                        cmd.Parameters.Add("@PlaceOfIssue", SqlDbType.VarChar, 50).Value = PlaceOfIssue;
                        cmd.Parameters.Add("@email", SqlDbType.VarChar, 50).Value = email;
                        cmd.Parameters.Add("@vip", SqlDbType.VarChar, 50).Value = vip;
                        cmd.Parameters.Add("@point", SqlDbType.Decimal).Value = point;
                        cmd.Parameters.Add("@amt", SqlDbType.Decimal).Value = amt;
                        cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = begin_amt;
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = credit_amt;
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = debit_amt;

                        // Both branches pass _connTo as the destination.
                        DataAccess.MyExcuteCommand(cmd, "Insert tblstore",_connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are titled "Update tblStore", and the loop continues with the next
                    // row.
                    XtraMessageBox.Show(ex.Message, "Update tblStore", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblTransaction
        /// <summary>
        /// Copies every row of tblTransaction. Three target columns get fixed values in both
        /// directions: online is false, and ref and fullname are empty strings, whatever the source
        /// row holds.
        /// </summary>
        public static void Syn_tblTransaction(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "SELECT * FROM tblTransaction";
            System.Data.DataSet ds = new System.Data.DataSet();
            // SELECT * is used, so every column the binding reads by name has to exist in the
            // source table. Otherwise each row throws and a message box is shown for it.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                i = i + 1;
                // The caption has the form "Giao dịch i của n". It is set outside the try, so the
                // count advances even for rows that fail.
                wait.Caption = "Giao dịch " + i.ToString() + " của " + dt.Rows.Count.ToString();
                try
                {
                    // The INSERT text is rebuilt inside the try on every pass, and it is identical
                    // each time.
                    ssql = " INSERT INTO [tblTransaction]"
                         + "([tran_date],[tran_time],[trans_num],[goods_id],[sizes] ,[piceunit] ,[trans_code] "
                         + " ,[voucher] ,[invoice] ,[exp_id], [exp_name],[imp_id],[imp_name] ,[kit_qty] ,[kit_id] ,[qty] ,[piceunit_name] ,[qtych] ,[packqty] ,[reqty] "
                         + " ,[packunit] ,[packunit_name] ,[impprice],[imppricech] ,[expprice] ,[exppricech] ,[amount],[pay_amt] ,[dis_percent] ,[dis_amt] "
                         + " ,[disqty_amt] ,[discus_amt],[disqty_percent] ,[discus_percent],[vat_amt] ,[vat_percent],[tax_code] ,[surplus] ,[ref] "
                         + " ,[remark],[Status] ,  [online],[user_id],[user_name],[station_id] ,[station_name] ,[fullname] ,[phone],[recnum] "
                         + " ,[incus_amt] ,[outcus_amt] ,[debit_amt] ,[credit_amt],[end_amt] ,[begin_amt],[free] ,[branch_id],[timeout] ,[table_id],[incl_vat],[incl_dis],[iskit],[ck_afvat],[httt]) "
                         + "VALUES("
                         + " @tran_date,@tran_time,@trans_num,@goods_id,@sizes ,@piceunit ,@trans_code "
                         + " ,@voucher ,@invoice ,@exp_id,@exp_name,@imp_id,@imp_name ,@kit_qty ,@kit_id ,@qty ,@piceunit_name ,@qtych ,@packqty ,@reqty "
                         + " ,@packunit ,@packunit_name ,@impprice,@imppricech ,@expprice ,@exppricech ,@amount ,@pay_amt ,@dis_percent ,@dis_amt "
                         + " ,@disqty_amt ,@discus_amt,@disqty_percent ,@discus_percent,@vat_amt ,@vat_percent,@tax_code ,@surplus ,@ref "
                         + " ,@remark,@Status,@online ,@user_id,@user_name,@station_id ,@station_name ,@fullname ,@phone,@recnum "
                         + " ,@incus_amt ,@outcus_amt ,@debit_amt ,@credit_amt,@end_amt ,@begin_amt,@free ,@branch_id,@timeout ,@table_id,@incl_vat,@incl_dis,@iskit,@ck_afvat,@httt)";

                    // The branch picks Compact or server binding. Both branches fill the same
                    // placeholders from the same columns.
                    if (!_OffToOn)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);
                        // tran_date is bound as DateTime from its string form, so the provider
                        // parses it when the command runs.
                        cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = MyConvert.CVString(dr["tran_date"]);                        
                        cmd.Parameters.Add("@tran_time", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(dr["tran_time"]);                        
                        cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(dr["trans_num"]);                        
                        cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["sizes"]);
                        // piceunit and trans_code are fixed-length NChar (3 and 2) on Compact. The
                        // server branch binds them as VarChar of the same sizes.
                        cmd.Parameters.Add("@piceunit", SqlDbType.NChar, 3).Value = MyConvert.CVString(dr["piceunit"]);
                        cmd.Parameters.Add("@trans_code", SqlDbType.NChar, 2).Value = MyConvert.CVString(dr["trans_code"]);
                        cmd.Parameters.Add("@voucher", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(dr["voucher"]);
                        cmd.Parameters.Add("@invoice", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(dr["invoice"]);
                        cmd.Parameters.Add("@exp_id", SqlDbType.NVarChar, 6).Value = MyConvert.CVString(dr["exp_id"]);
                        cmd.Parameters.Add("@imp_id", SqlDbType.NVarChar, 6).Value = MyConvert.CVString(dr["imp_id"]);
                        cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["exp_name"]);
                        cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["imp_name"]);
                        cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["kit_qty"]);
                        cmd.Parameters.Add("@kit_id", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["kit_id"]);
                        // The 50 passed for qty is the size argument of Parameters.Add, not a
                        // precision for the decimal value.
                        cmd.Parameters.Add("@qty", SqlDbType.Decimal,50).Value = MyConvert.CVDouble(dr["qty"]);
                        cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["piceunit_name"]);
                        cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["qtych"]);
                        cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packqty"]);
                        cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["reqty"]);
                        cmd.Parameters.Add("@packunit", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["packunit"]);
                        // ref is always written as an empty string; the source's ref column is not
                        // read.
                        cmd.Parameters.Add("@ref", SqlDbType.NVarChar, 50).Value = "";
                        cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["packunit_name"]);
                        // On Compact, impprice is handed over as a string from MyConvert.CVString,
                        // so the provider converts it to Decimal. The server branch passes a
                        // double.
                        cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = MyConvert.CVString(dr["impprice"]);
                        cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["imppricech"]);
                        cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["expprice"]);
                        cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["exppricech"]);
                        cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["amount"]);
                        cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["pay_amt"]);
                        cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["dis_percent"]);
                        cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["dis_amt"]);
                        cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["disqty_amt"]);
                        cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["discus_amt"]);
                        cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["disqty_percent"]);
                        cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["discus_percent"]);
                        cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["vat_amt"]);
                        cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["vat_percent"]);
                        cmd.Parameters.Add("@tax_code", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["tax_code"]);
                        cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["surplus"]);
                        cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["remark"]);
                        cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                        // online is always false on insert, in both directions.
                        cmd.Parameters.Add("@online", SqlDbType.Bit).Value = false;
                        // user_id and station_id are Int parameters that receive strings, so the
                        // provider converts them. A non-numeric value makes the command fail.
                        cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = MyConvert.CVString(dr["user_id"]);
                        cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["user_name"]);
                        cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = MyConvert.CVString(dr["station_id"]);
                        cmd.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["station_name"]);
                        // fullname is always written as an empty string; the source's fullname
                        // column is not read.
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = "";
                        cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["phone"]);
                        cmd.Parameters.Add("@recnum", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["recnum"]);
                        cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["incus_amt"]);
                        cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["outcus_amt"]);
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["debit_amt"]);
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["credit_amt"]);
                        cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["end_amt"]);
                        cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["begin_amt"]);
                        // free is passed as a string on the Compact path and as a double on the
                        // server path. Both go to a Decimal parameter.
                        cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = MyConvert.CVString(dr["free"]);
                        cmd.Parameters.Add("@branch_id", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(dr["branch_id"]);
                        cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(dr["timeout"]);
                        cmd.Parameters.Add("@table_id", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(dr["table_id"]);
                        cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["incl_dis"]);
                        cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["iskit"]);
                        cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["incl_vat"]);
                        cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["ck_afvat"]);
                        // httt has no size, so the provider sizes the parameter from each value.
                        cmd.Parameters.Add("@httt", SqlDbType.NVarChar).Value = MyConvert.CVString(dr["httt"]);

                        // The result of the executor is ignored; only an exception reaches the
                        // catch below.
                        DataAccess.MyExcuteCommand_Ce(cmd, "insert tblTransaction", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = MyConvert.CVString(dr["tran_date"]);
                        // On the server, ids, codes and phone-like fields become non-Unicode
                        // VarChar of the same sizes as their Compact NVarChar or NChar
                        // counterparts.
                        cmd.Parameters.Add("@tran_time", SqlDbType.VarChar, 10).Value = MyConvert.CVString(dr["tran_time"]);
                        cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(dr["trans_num"]);
                        cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(dr["goods_id"]);
                        cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["sizes"]);
                        cmd.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = MyConvert.CVString(dr["piceunit"]);
                        cmd.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = MyConvert.CVString(dr["trans_code"]);
                        cmd.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = MyConvert.CVString(dr["voucher"]);
                        cmd.Parameters.Add("@invoice", SqlDbType.VarChar, 12).Value = MyConvert.CVString(dr["invoice"]);
                        cmd.Parameters.Add("@exp_id", SqlDbType.VarChar, 6).Value = MyConvert.CVString(dr["exp_id"]);
                        cmd.Parameters.Add("@imp_id", SqlDbType.VarChar, 6).Value = MyConvert.CVString(dr["imp_id"]);
                        cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["exp_name"]);
                        cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["imp_name"]);
                        cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["kit_qty"]);
                        cmd.Parameters.Add("@kit_id", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["kit_id"]);
                        cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = MyConvert.CVDouble(dr["qty"]);
                        cmd.Parameters.Add("@piceunit_name", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["piceunit_name"]);
                        cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["qtych"]);
                        cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packqty"]);
                        cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["reqty"]);
                        cmd.Parameters.Add("@packunit", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["packunit"]);
                        // The server path also writes an empty ref.
                        cmd.Parameters.Add("@ref", SqlDbType.VarChar, 50).Value = "";
                        cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["packunit_name"]);
                        cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["impprice"]);
                        cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["imppricech"]);
                        cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["expprice"]);
                        cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["exppricech"]);
                        cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["amount"]);
                        cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["pay_amt"]);
                        // On the server path dis_percent is passed as a string and converted to
                        // Decimal by SqlClient, while the Compact path passes a double.
                        cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value =  MyConvert.CVString(dr["dis_percent"]);
                        cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["dis_amt"]);
                        cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["disqty_amt"]);
                        cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["discus_amt"]);
                        cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["disqty_percent"]);
                        cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["discus_percent"]);
                        cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["vat_amt"]);
                        cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["vat_percent"]);
                        cmd.Parameters.Add("@tax_code", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["tax_code"]);
                        cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["surplus"]);
                        cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["remark"]);
                        cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                        // online is false here as well.
                        cmd.Parameters.Add("@online", SqlDbType.Bit).Value = false;
                        cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = MyConvert.CVString(dr["user_id"]);
                        cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = MyConvert.CVString(dr["user_name"]);
                        cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = MyConvert.CVString(dr["station_id"]);
                        cmd.Parameters.Add("@station_name", SqlDbType.VarChar, 100).Value = MyConvert.CVString(dr["station_name"]);
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = "";
                        cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["phone"]);
                        cmd.Parameters.Add("@recnum", SqlDbType.VarChar, 50).Value = MyConvert.CVString(dr["recnum"]);
                        cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["incus_amt"]);
                        cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["outcus_amt"]);
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["debit_amt"]);
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["credit_amt"]);
                        cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["end_amt"]);
                        cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["begin_amt"]);
                        cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["free"]);
                        cmd.Parameters.Add("@branch_id", SqlDbType.VarChar, 10).Value = MyConvert.CVString(dr["branch_id"]);
                        cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(dr["timeout"]);
                        cmd.Parameters.Add("@table_id", SqlDbType.VarChar, 10).Value = MyConvert.CVString(dr["table_id"]);
                        cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["incl_dis"]);
                        cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["iskit"]);
                        cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["incl_vat"]);
                        cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["ck_afvat"]);
                        // httt becomes VarChar with no size on the server.
                        cmd.Parameters.Add("@httt", SqlDbType.VarChar).Value = MyConvert.CVString(dr["httt"]);

                        // The label passed to MyExcuteCommand is "insert tblTransaction".
                        DataAccess.MyExcuteCommand(cmd, "insert tblTransaction",_connTo);
                    }

                    

                }
                catch (Exception ex)
                {
                    // The answer to the box is not read, and the foreach moves on to the next
                    // transaction.
                    XtraMessageBox.Show(ex.Message, "Update tblTransaction", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }

            }
            wait.Close();
        }
        #endregion

        #region tblAccTrans
        /// <summary>
        /// Copies every row of tblAccTrans. Each row goes into a tblAccTrans entity, which one of
        /// two private binders then turns into a Compact or server INSERT. iscredit is forced to 0
        /// on every copied row.
        /// </summary>
        public static void Syn_tblAcctrans(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "SELECT * FROM [tblAccTrans]";
            System.Data.DataSet ds = new System.Data.DataSet();
            // SELECT * means that a column read below but missing from the source makes every row
            // throw inside the try.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            // Unlike the smaller copy methods, this INSERT text is built once, before the empty
            // check, and the same string is passed to the binder for every row.
            ssql = "INSERT INTO [tblAccTrans]"
                      + "([trans_num],[stk_trannum] ,[tran_date] ,[trans_code],[trans_name],[tran_time] "
                      + ",[iscredit],[voucher] ,[id] ,[store_id] "
                      + " ,[corracc_id],[corracc_name] ,[amount] ,[forex_id] ,[exchange_rate] ,[fullname] ,[cs_idnumber] "
                      + ",[address],[phone] ,[remark] ,[user_id], [user_name] ,[branch_id],[status],[khoan_id],[khoan_name]) "
                      + "VALUES("
                      + "@trans_num,@stk_trannum ,@tran_date ,@trans_code,@trans_name,@tran_time "
                      + ",@iscredit,@voucher ,@id ,@store_id "
                      + ",@corracc_id ,@corracc_name,@amount ,@forex_id ,@exchange_rate ,@fullname ,@cs_idnumber "
                      + ",@address,@phone ,@remark ,@user_id ,@user_name,@branch_id,@status,@khoan_id,@khoan_name)";
            // The empty check comes after the INSERT text is built, but still before the wait
            // dialog, so no dialog opens when there are no rows.
            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                i = i + 1;
                // The caption has the form "Công nợ i của n" and is updated outside the try.
                wait.Caption = "Công nợ " + i.ToString() + " của " + dt.Rows.Count.ToString();
                try
                {
                    // A fresh entity is made for each row, so no value carries over from one row
                    // to the next.
                    tblAccTrans _tblAcctrans = new tblAccTrans();
                    _tblAcctrans.Trans_num = MyConvert.CVString(dr["trans_num"]);
                    _tblAcctrans.Stk_trannum = MyConvert.CVString(dr["stk_trannum"]);
                    // tran_date stays a string on the entity. The binders put it into a DateTime
                    // parameter.
                    _tblAcctrans.Tran_date = MyConvert.CVString(dr["tran_date"]);
                    _tblAcctrans.Trans_code = MyConvert.CVString(dr["trans_code"]);
                    _tblAcctrans.Trans_name = MyConvert.CVString(dr["trans_name"]);
                    _tblAcctrans.Tran_time = MyConvert.CVString(dr["tran_time"]);
                    // iscredit is set to 0 here, whatever the source row holds.
                    _tblAcctrans.Iscredit = 0;
                    _tblAcctrans.Voucher = MyConvert.CVString(dr["voucher"]);
                    _tblAcctrans.Id = MyConvert.CVString(dr["id"]);
                    _tblAcctrans.Store_id = MyConvert.CVString(dr["store_id"]);
                    _tblAcctrans.Corracc_id = MyConvert.CVString(dr["corracc_id"]);
                    _tblAcctrans.Corracc_name = MyConvert.CVString(dr["corracc_name"]);
                    // amount is read as a double and bound as Decimal.
                    _tblAcctrans.Amount = MyConvert.CVDouble(dr["amount"]);
                    _tblAcctrans.Forex_id = MyConvert.CVString(dr["forex_id"]);
                    _tblAcctrans.Exchange_rate = MyConvert.CVDouble(dr["exchange_rate"]);
                    _tblAcctrans.Fullname = MyConvert.CVString(dr["fullname"]);
                    _tblAcctrans.Cs_idnumber = MyConvert.CVString(dr["cs_idnumber"]);
                    _tblAcctrans.Address = MyConvert.CVString(dr["address"]);
                    _tblAcctrans.Phone = MyConvert.CVString(dr["phone"]);
                    _tblAcctrans.Remark = MyConvert.CVString(dr["remark"]);
                    // user_id is converted with MyConvert.CVInt32, so both binders pass an integer
                    // to their Int parameter.
                    _tblAcctrans.User_id = MyConvert.CVInt32(dr["user_id"]);
                    _tblAcctrans.User_name = MyConvert.CVString(dr["user_name"]);
                    // Paycus_amt is filled from the same amount column as Amount, so the two carry
                    // the same value on the entity.
                    _tblAcctrans.Paycus_amt = MyConvert.CVDouble(dr["amount"]);
                    // branch_id is filled from the source's branch_id column. It is then bound
                    // with a size of 3, while khoan_id is bound with a size of 4.
                    _tblAcctrans.Branch_id = MyConvert.CVString(dr["branch_id"]);
                    _tblAcctrans.Khoan_id = MyConvert.CVString(dr["khoan_id"]);
                    _tblAcctrans.Khoan_name = MyConvert.CVString(dr["khoan_name"]);
                    _tblAcctrans.Status = MyConvert.CVBoolean(dr["status"]);
                    // false sends the entity to InsUpd_Ce and true to InsUpd. Both receive the
                    // same INSERT text and _connTo.
                    if (!_OffToOn)
                    {
                        InsUpd_Ce(_tblAcctrans, ssql,_connTo);
                    }
                    else
                    {
                        InsUpd(_tblAcctrans, ssql, _connTo);
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are titled "Update tblStore", although the rows come from
                    // tblAccTrans.
                    XtraMessageBox.Show(ex.Message, "Update tblStore", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            // The dialog is closed after the last row has been tried.
            wait.Close();
        }
        /// <summary>
        /// Binds a tblAccTrans entity to a SqlCommand using the shared INSERT text and runs it
        /// through DataAccess.MyExcuteCommand. It returns the executor's bool, which the caller
        /// does not read.
        /// </summary>
        private static bool InsUpd(tblAccTrans _tblAcctrans, string ssql,string _connTo)
        {
            SqlCommand cmd = new SqlCommand(ssql);
            // Codes and ids are non-Unicode VarChar on the server. trans_num, stk_trannum and
            // voucher are 12 long; id, store_id and corracc_id are 6.
            cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tblAcctrans.Trans_num;
            cmd.Parameters.Add("@stk_trannum", SqlDbType.VarChar, 12).Value = _tblAcctrans.Stk_trannum;
            // tran_date arrives as a string and is declared DateTime, so SqlClient converts it
            // when the command runs.
            cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tblAcctrans.Tran_date;
            cmd.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = _tblAcctrans.Trans_code;
            cmd.Parameters.Add("@trans_name", SqlDbType.NVarChar, 100).Value = _tblAcctrans.Trans_name;
            cmd.Parameters.Add("@tran_time", SqlDbType.VarChar, 15).Value = _tblAcctrans.Tran_time;
            // The caller has set Iscredit to 0, so this Bit parameter always carries false for
            // copied rows.
            cmd.Parameters.Add("@iscredit", SqlDbType.Bit).Value = _tblAcctrans.Iscredit;
            cmd.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = _tblAcctrans.Voucher;
            cmd.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _tblAcctrans.Id;
            cmd.Parameters.Add("@store_id", SqlDbType.VarChar, 6).Value = _tblAcctrans.Store_id;
            cmd.Parameters.Add("@corracc_id", SqlDbType.VarChar, 6).Value = _tblAcctrans.Corracc_id;
            cmd.Parameters.Add("@corracc_name", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Corracc_name;
            cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tblAcctrans.Amount;
            // forex_id has no size, so SqlClient sizes the parameter from the value.
            cmd.Parameters.Add("@forex_id", SqlDbType.VarChar).Value = _tblAcctrans.Forex_id;
            cmd.Parameters.Add("@exchange_rate", SqlDbType.Decimal).Value = _tblAcctrans.Exchange_rate;
            cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Fullname;
            cmd.Parameters.Add("@cs_idnumber", SqlDbType.VarChar, 50).Value = _tblAcctrans.Cs_idnumber;
            cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Address;
            cmd.Parameters.Add("@phone", SqlDbType.VarChar, 150).Value = _tblAcctrans.Phone;
            // remark is NVarChar with no size, so its length follows the value.
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = _tblAcctrans.Remark;
            cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tblAcctrans.User_id;
            cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 100).Value = _tblAcctrans.User_name;
            // branch_id is VarChar(3) and khoan_id is VarChar(4).
            cmd.Parameters.Add("@branch_id", SqlDbType.VarChar, 3).Value = _tblAcctrans.Branch_id;
            cmd.Parameters.Add("@khoan_id", SqlDbType.VarChar, 4).Value = _tblAcctrans.Khoan_id;
            cmd.Parameters.Add("@khoan_name", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Khoan_name;
            cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _tblAcctrans.Status;
            // The label passed to the executor is "INSERT tblAcctrans".
            return DataAccess.MyExcuteCommand(cmd, "INSERT tblAcctrans",_connTo);
        }
        /// <summary>
        /// The Compact counterpart of InsUpd: it binds the same placeholders with Unicode types on
        /// a SqlCeCommand and runs them through DataAccess.MyExcuteCommand_Ce.
        /// </summary>
        private static bool InsUpd_Ce(tblAccTrans _tblAcctrans, string ssql,string _connTo)
        {
            SqlCeCommand cmd = new SqlCeCommand(ssql);
            // trans_num, trans_code, voucher, id, store_id, corracc_id, branch_id and khoan_id are
            // fixed-length NChar here. stk_trannum and tran_time are NVarChar.
            cmd.Parameters.Add("@trans_num", SqlDbType.NChar, 12).Value = _tblAcctrans.Trans_num;
            cmd.Parameters.Add("@stk_trannum", SqlDbType.NVarChar, 12).Value = _tblAcctrans.Stk_trannum;
            cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tblAcctrans.Tran_date;
            cmd.Parameters.Add("@trans_code", SqlDbType.NChar, 2).Value = _tblAcctrans.Trans_code;
            cmd.Parameters.Add("@trans_name", SqlDbType.NVarChar,100).Value = _tblAcctrans.Trans_name;
            cmd.Parameters.Add("@tran_time", SqlDbType.NVarChar, 15).Value = _tblAcctrans.Tran_time;
            cmd.Parameters.Add("@iscredit", SqlDbType.Bit).Value = _tblAcctrans.Iscredit;
            cmd.Parameters.Add("@voucher", SqlDbType.NChar, 12).Value = _tblAcctrans.Voucher;
            cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _tblAcctrans.Id;
            cmd.Parameters.Add("@store_id", SqlDbType.NChar, 6).Value = _tblAcctrans.Store_id;
            cmd.Parameters.Add("@corracc_id", SqlDbType.NChar, 6).Value = _tblAcctrans.Corracc_id;
            cmd.Parameters.Add("@corracc_name", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Corracc_name;
            cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tblAcctrans.Amount;
            // forex_id and remark are NVarChar with no size, as on the server path.
            cmd.Parameters.Add("@forex_id", SqlDbType.NVarChar).Value = _tblAcctrans.Forex_id;
            cmd.Parameters.Add("@exchange_rate", SqlDbType.Decimal).Value = _tblAcctrans.Exchange_rate;
            cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Fullname;
            cmd.Parameters.Add("@cs_idnumber", SqlDbType.NVarChar, 50).Value = _tblAcctrans.Cs_idnumber;
            cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Address;
            cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Phone;
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = _tblAcctrans.Remark;
            cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tblAcctrans.User_id;
            cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 100).Value = _tblAcctrans.User_name;
            // branch_id is NChar(3) and khoan_id is NChar(4), matching the sizes of the server
            // path.
            cmd.Parameters.Add("@branch_id", SqlDbType.NChar, 3).Value = _tblAcctrans.Branch_id;
            cmd.Parameters.Add("@khoan_id", SqlDbType.NChar, 4).Value = _tblAcctrans.Khoan_id;
            cmd.Parameters.Add("@khoan_name", SqlDbType.NVarChar, 150).Value = _tblAcctrans.Khoan_name;
            cmd.Parameters.Add("@status", SqlDbType.Bit).Value = _tblAcctrans.Status;
            // Returns the executor's bool to a caller that does not read it.
            return DataAccess.MyExcuteCommand_Ce(cmd, "INSERT tblAcctrans",_connTo);
        }
        #endregion

        #region tblBranch
        /// <summary>
        /// Copies every row of tblBranch with all of its settings columns, forcing cha to "S" and
        /// status to true. This is the one copy method in the class that shows no message box. A
        /// failure while reading a row's columns is caught and ignored, and so is a failure of the
        /// insert.
        /// </summary>
        public static void Sys_Branch(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "SELECT * FROM [tblBranch]";
            System.Data.DataSet ds = new System.Data.DataSet();
            // SELECT * reads every branch column; the entity below picks them by name.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
           
            System.Data.DataTable dt = ds.Tables["Table1"];
            // The INSERT text is built once, before the empty check, and shared by all rows.
            ssql = "INSERT INTO tblBranch("
                      + " [m_old_wsprice],[m_old_rtprice], "
                      + "[id],[cha],[branch_id],[fullname],[sName] ,[address],[phone] ,[fax],[logo] "
                      + " ,[m_pos_Print] ,[m_pos_Print_lien],[m_pos_ws_print],[m_pos_ws_vat],[m_disexcept] "
                      + " ,m_edit_day ,[website],[email],[facebook],[mst],[m_pos_view],[m_pos_ws_view],[m_store_design],[m_stock_design] "
                      + " ,[m_pos_design],[m_pos_ws_design],[status],[title],[description],[isCash] "
                      + " ,[m_remark],[m_logo],[m_pos_msg],[m_pos_ws_msg],[m_tem_print],[m_tem_design],[m_tem_price_show]"
                      + ",[credit_amt],[debit_amt],m_is_can_ws,m_is_can_tem,m_can_tem_code,m_can_tem_num,m_can_ws_com"
                      +",m_can_ws_code,m_pos_print_name,m_pos_ws_print_name,m_tem_print_name,m_bep_print_name"
                      + " ) values("
                      + " @m_old_wsprice,@m_old_rtprice, "
                      + "@id,@cha,@branch_id,@fullname,@sName ,@address,@phone ,@fax,@logo "
                      + " ,@m_pos_Print,@m_pos_Print_lien,@m_pos_ws_print,@m_pos_ws_vat,@m_disexcept "
                      + " ,@m_edit_day ,@website,@email,@facebook,@mst,@m_pos_view,@m_pos_ws_view,@m_store_design,@m_stock_design "
                      + " ,@m_pos_design,@m_pos_ws_design,@status,@title,@description,@isCash "
                      + " ,@m_remark,@m_logo,@m_pos_msg,@m_pos_ws_msg "
                      + " ,@m_tem_print,@m_tem_design,@m_tem_price_show,@credit_amt,@debit_amt" +
                      ",@m_is_can_ws,@m_is_can_tem,@m_can_tem_code,@m_can_tem_num,@m_Can_ws_com,@m_can_ws_code"
                      + ",@m_pos_print_name,@m_pos_ws_print_name,@m_tem_print_name,@m_bep_print_name" +
                      ") ";
            // An empty source returns here, before the wait dialog is created.
            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                i = i + 1;
                // The caption has the form "Cửa hàng i của n".
                wait.Caption = "Cửa hàng " + i.ToString() + " của " + dt.Rows.Count.ToString();
                // The entity is created outside the try. A column read that throws part-way
                // through leaves _tbl holding only the fields assigned before the failing one, and
                // that partly filled entity is still inserted below.
                tblBranch _tbl = new tblBranch();                  
                // This try has an empty catch, so a missing column or a failed conversion is not
                // reported and the loop goes straight on to the insert.
                try
                {
                    _tbl.Id = MyConvert.CVString(dr["id"]);
                    _tbl.Branch_id =MyConvert.CVString(dr["branch_id"]);
                    _tbl.M_pos_msg = MyConvert.CVString(dr["m_pos_msg"]);
                    _tbl.SName = MyConvert.CVString(dr["sName"]);
                    _tbl.Fullname = MyConvert.CVString(dr["fullname"]);
                    _tbl.Description = MyConvert.CVString(dr["description"]);
                    _tbl.IsCash = MyConvert.CVBoolean(dr["isCash"]);
                    _tbl.Phone = MyConvert.CVString(dr["phone"]);
                    _tbl.Address = MyConvert.CVString(dr["address"]);
                    _tbl.Fax = MyConvert.CVString(dr["fax"]);
                    _tbl.Facebook = MyConvert.CVString(dr["facebook"]);
                    _tbl.Email = MyConvert.CVString(dr["email"]);
                    // cha is set to "S" here, whatever the source row holds.
                    _tbl.Cha = "S";
                    _tbl.Title = MyConvert.CVString(dr["title"]);
                    _tbl.M_pos_Print = MyConvert.CVString(dr["m_pos_Print"]);
                    _tbl.M_pos_Print_lien = MyConvert.CVBoolean(dr["m_pos_Print_lien"]);
                    _tbl.M_pos_ws_Print = MyConvert.CVString(dr["m_pos_ws_print"]);
                    _tbl.M_pos_view = MyConvert.CVString(dr["m_pos_view"]);
                    _tbl.M_pos_ws_view = MyConvert.CVString(dr["m_pos_ws_view"]);
                    _tbl.M_pos_ws_vat = MyConvert.CVBoolean(dr["m_pos_ws_vat"]);
                    _tbl.M_remark = MyConvert.CVString(dr["m_remark"]);
                    _tbl.Mst = MyConvert.CVString(dr["mst"]);
                    _tbl.Website = MyConvert.CVString(dr["website"]);
                    _tbl.M_disexcept = MyConvert.CVBoolean(dr["m_disexcept"]);
                    _tbl.M_edit_day = MyConvert.CVBoolean(dr["m_edit_day"]);
                    _tbl.M_logo = MyConvert.CVBoolean(dr["m_logo"]);
                    // The logo column becomes a byte array through MyConvert.CVbyte and is bound
                    // as Image in both branches.
                    _tbl.Logo = MyConvert.CVbyte(dr["logo"]);
                    _tbl.M_stock_design = MyConvert.CVBoolean(dr["m_stock_design"]);
                    // The column is looked up as "m_tem_Print". DataRow lookups fall back to a
                    // case-insensitive match when there is no exact match, so this finds a column
                    // named m_tem_print unless two columns differ only in case.
                    _tbl.M_tem_print = MyConvert.CVString(dr["m_tem_Print"]);
                    _tbl.M_tem_design = MyConvert.CVBoolean(dr["m_tem_design"]);
                    _tbl.M_tem_price_show = MyConvert.CVBoolean(dr["m_tem_price_show"]);
                    _tbl.M_pos_design = MyConvert.CVBoolean(dr["m_pos_design"]);
                    _tbl.M_pos_ws_design = MyConvert.CVBoolean(dr["m_pos_ws_design"]);
                    _tbl.M_pos_msg = MyConvert.CVString(dr["m_pos_msg"]);
                    _tbl.M_pos_ws_msg = MyConvert.CVString(dr["m_pos_ws_msg"]);
                    _tbl.M_is_can_tem = MyConvert.CVBoolean(dr["m_is_can_tem"]);
                    _tbl.M_is_can_ws = MyConvert.CVBoolean(dr["m_is_can_ws"]);
                    _tbl.M_can_tem_code = MyConvert.CVString(dr["m_can_tem_code"]);
                    _tbl.M_can_tem_num = MyConvert.CVString(dr["m_can_tem_num"]);
                    _tbl.M_can_ws_code = MyConvert.CVString(dr["m_can_ws_code"]);
                    _tbl.M_can_ws_com = MyConvert.CVString(dr["m_can_ws_com"]);
                    _tbl.M_old_rtprice = MyConvert.CVBoolean(dr["m_old_rtprice"]);
                    _tbl.M_old_wsprice = MyConvert.CVBoolean(dr["m_old_wsprice"]);
                    _tbl.M_store_design = MyConvert.CVBoolean(dr["m_store_design"]);
                    _tbl.M_pos_print_name = MyConvert.CVString(dr["m_pos_print_name"]);
                    _tbl.M_pos_ws_print_name = MyConvert.CVString(dr["m_pos_ws_print_name"]);
                    _tbl.M_tem_print_name = MyConvert.CVString(dr["m_tem_print_name"]);
                    _tbl.M_bep_print_name = MyConvert.CVString(dr["m_bep_print_name"]);
                    _tbl.Credit_amt = MyConvert.CVDouble(dr["credit_amt"]);
                    _tbl.Debit_amt = MyConvert.CVDouble(dr["debit_amt"]);
                }
                catch
                {
                }
                // The direction is chosen outside the read try, so the insert is attempted even
                // when reading the row failed.
                if (!_OffToOn)
                {
                    // The insert has its own try with an empty catch, so a rejected branch row
                    // leaves no message and the loop continues.
                    try
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);
                        cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _tbl.Id;
                        // cha is NChar(2) on Compact, while the server branch binds it as
                        // VarChar(6).
                        cmd.Parameters.Add("@cha", SqlDbType.NChar, 2).Value = _tbl.Cha;
                        cmd.Parameters.Add("@branch_id", SqlDbType.NChar, 6).Value = _tbl.Branch_id;
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbl.Fullname;
                        cmd.Parameters.Add("@sName", SqlDbType.NVarChar, 150).Value = _tbl.SName;
                        cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _tbl.Address;
                        cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 150).Value = _tbl.Phone;
                        cmd.Parameters.Add("@fax", SqlDbType.NVarChar, 150).Value = _tbl.Fax;
                        cmd.Parameters.Add("@logo", SqlDbType.Image).Value = _tbl.Logo;
                        // The printer settings m_pos_Print and m_pos_ws_print are fixed-length
                        // NChar(50) on Compact and VarChar(50) on the server.
                        cmd.Parameters.Add("@m_pos_Print", SqlDbType.NChar, 50).Value = _tbl.M_pos_Print;
                        cmd.Parameters.Add("@m_pos_Print_lien", SqlDbType.Bit).Value = _tbl.M_pos_Print_lien;
                        cmd.Parameters.Add("@m_pos_ws_print", SqlDbType.NChar, 50).Value = _tbl.M_pos_ws_Print;
                        cmd.Parameters.Add("@m_pos_ws_vat", SqlDbType.Bit).Value = _tbl.M_pos_ws_vat;
                        cmd.Parameters.Add("@m_disexcept", SqlDbType.Bit).Value = _tbl.M_disexcept;
                        cmd.Parameters.Add("@m_edit_day", SqlDbType.Bit).Value = _tbl.M_edit_day;
                        cmd.Parameters.Add("@website", SqlDbType.NVarChar, 150).Value = _tbl.Website;
                        cmd.Parameters.Add("@email", SqlDbType.NVarChar, 150).Value = _tbl.Email;
                        cmd.Parameters.Add("@facebook", SqlDbType.NVarChar, 150).Value = _tbl.Facebook;
                        cmd.Parameters.Add("@mst", SqlDbType.NVarChar, 50).Value = _tbl.Mst;
                        cmd.Parameters.Add("@m_pos_view", SqlDbType.NVarChar, 1).Value = _tbl.M_pos_view;
                        cmd.Parameters.Add("@m_pos_ws_view", SqlDbType.NChar, 1).Value = _tbl.M_pos_ws_view;
                        cmd.Parameters.Add("@m_store_design", SqlDbType.Bit).Value = _tbl.M_store_design;
                        cmd.Parameters.Add("@m_stock_design", SqlDbType.Bit).Value = _tbl.M_stock_design;
                        cmd.Parameters.Add("@m_pos_design", SqlDbType.Bit).Value = _tbl.M_pos_design;
                        cmd.Parameters.Add("@m_pos_ws_design", SqlDbType.Bit).Value = _tbl.M_pos_ws_design;
                        // status is always written as true; the source status column is not read.
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                        cmd.Parameters.Add("@title", SqlDbType.NVarChar, 150).Value = _tbl.Title;
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tbl.Description;
                        cmd.Parameters.Add("@isCash", SqlDbType.Bit).Value = _tbl.IsCash;
                        cmd.Parameters.Add("@m_remark", SqlDbType.NVarChar, 150).Value = _tbl.M_remark;
                        cmd.Parameters.Add("@m_logo", SqlDbType.Bit).Value = _tbl.M_logo;
                        cmd.Parameters.Add("@m_pos_msg", SqlDbType.NVarChar, 250).Value = _tbl.M_pos_msg;
                        cmd.Parameters.Add("@m_pos_ws_msg", SqlDbType.NVarChar, 250).Value = _tbl.M_pos_ws_msg;
                        cmd.Parameters.Add("@m_tem_print", SqlDbType.NVarChar, 50).Value = _tbl.M_tem_print;
                        cmd.Parameters.Add("@m_tem_design", SqlDbType.Bit).Value = _tbl.M_tem_design;
                        cmd.Parameters.Add("@m_tem_price_show", SqlDbType.Bit).Value = _tbl.M_tem_price_show;
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbl.Credit_amt;
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbl.Debit_amt;
                        cmd.Parameters.Add("@m_old_rtprice", SqlDbType.Bit).Value = _tbl.M_old_rtprice;
                        cmd.Parameters.Add("@m_old_wsprice", SqlDbType.Bit).Value = _tbl.M_old_wsprice;
                        cmd.Parameters.Add("@m_is_can_tem", SqlDbType.Bit).Value = _tbl.M_is_can_tem;
                        cmd.Parameters.Add("@m_is_can_ws", SqlDbType.Bit).Value = _tbl.M_is_can_ws;
                        cmd.Parameters.Add("@m_can_tem_code", SqlDbType.NChar, 10).Value = _tbl.M_can_tem_code;
                        cmd.Parameters.Add("@m_can_tem_num", SqlDbType.NChar, 10).Value = _tbl.M_can_tem_num;
                        cmd.Parameters.Add("@m_can_ws_code", SqlDbType.NChar, 10).Value = _tbl.M_can_ws_code;
                        // The parameter name @m_Can_ws_com uses the same casing as its placeholder
                        // in the INSERT text.
                        cmd.Parameters.Add("@m_Can_ws_com", SqlDbType.NChar, 10).Value = _tbl.M_can_ws_com;
                        cmd.Parameters.Add("@m_pos_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_pos_print_name;
                        cmd.Parameters.Add("@m_pos_ws_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_pos_ws_print_name;
                        cmd.Parameters.Add("@m_tem_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_tem_print_name;
                        cmd.Parameters.Add("@m_bep_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_bep_print_name;
                        
                        // The executor's result is ignored; only an exception reaches the empty
                        // catch.
                        DataAccess.MyExcuteCommand_Ce(cmd, "INSERT tblBranch",_connTo);
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(ssql);

                        // On the server, id, cha and branch_id are all VarChar(6).
                        cmd.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _tbl.Id;
                        cmd.Parameters.Add("@cha", SqlDbType.VarChar, 6).Value = _tbl.Cha;
                        cmd.Parameters.Add("@branch_id", SqlDbType.VarChar, 6).Value = _tbl.Branch_id;
                        cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbl.Fullname;
                        cmd.Parameters.Add("@sName", SqlDbType.NVarChar, 150).Value = _tbl.SName;
                        cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _tbl.Address;
                        cmd.Parameters.Add("@phone", SqlDbType.VarChar, 150).Value = _tbl.Phone;
                        cmd.Parameters.Add("@fax", SqlDbType.VarChar, 150).Value = _tbl.Fax;
                        cmd.Parameters.Add("@logo", SqlDbType.Image).Value = _tbl.Logo;
                        cmd.Parameters.Add("@m_pos_Print", SqlDbType.VarChar, 50).Value = _tbl.M_pos_Print;
                        cmd.Parameters.Add("@m_pos_Print_lien", SqlDbType.Bit).Value = _tbl.M_pos_Print_lien;
                        cmd.Parameters.Add("@m_pos_ws_print", SqlDbType.VarChar, 50).Value = _tbl.M_pos_ws_Print;
                        cmd.Parameters.Add("@m_pos_ws_vat", SqlDbType.Bit).Value = _tbl.M_pos_ws_vat;
                        cmd.Parameters.Add("@m_disexcept", SqlDbType.Bit).Value = _tbl.M_disexcept;
                        cmd.Parameters.Add("@m_edit_day", SqlDbType.Bit).Value = _tbl.M_edit_day;
                        cmd.Parameters.Add("@website", SqlDbType.VarChar, 150).Value = _tbl.Website;
                        cmd.Parameters.Add("@email", SqlDbType.VarChar, 150).Value = _tbl.Email;
                        cmd.Parameters.Add("@facebook", SqlDbType.VarChar, 150).Value = _tbl.Facebook;
                        cmd.Parameters.Add("@mst", SqlDbType.VarChar, 50).Value = _tbl.Mst;
                        cmd.Parameters.Add("@m_pos_view", SqlDbType.VarChar, 1).Value = _tbl.M_pos_view;
                        cmd.Parameters.Add("@m_pos_ws_view", SqlDbType.VarChar, 1).Value = _tbl.M_pos_ws_view;
                        cmd.Parameters.Add("@m_store_design", SqlDbType.Bit).Value = _tbl.M_store_design;
                        cmd.Parameters.Add("@m_stock_design", SqlDbType.Bit).Value = _tbl.M_stock_design;
                        cmd.Parameters.Add("@m_pos_design", SqlDbType.Bit).Value = _tbl.M_pos_design;
                        cmd.Parameters.Add("@m_pos_ws_design", SqlDbType.Bit).Value = _tbl.M_pos_ws_design;
                        // The server branch also writes status as true.
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                        cmd.Parameters.Add("@title", SqlDbType.NVarChar, 150).Value = _tbl.Title;
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 150).Value = _tbl.Description;
                        cmd.Parameters.Add("@isCash", SqlDbType.Bit).Value = _tbl.IsCash;
                        cmd.Parameters.Add("@m_remark", SqlDbType.NVarChar, 150).Value = _tbl.M_remark;
                        cmd.Parameters.Add("@m_logo", SqlDbType.Bit).Value = _tbl.M_logo;
                        cmd.Parameters.Add("@m_pos_msg", SqlDbType.NVarChar, 250).Value = _tbl.M_pos_msg;
                        cmd.Parameters.Add("@m_pos_ws_msg", SqlDbType.NVarChar, 250).Value = _tbl.M_pos_ws_msg;
                        cmd.Parameters.Add("@m_tem_print", SqlDbType.VarChar, 50).Value = _tbl.M_tem_print;
                        cmd.Parameters.Add("@m_tem_design", SqlDbType.Bit).Value = _tbl.M_tem_design;
                        cmd.Parameters.Add("@m_tem_price_show", SqlDbType.Bit).Value = _tbl.M_tem_price_show;
                        cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbl.Credit_amt;
                        cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbl.Debit_amt;
                        cmd.Parameters.Add("@m_is_can_tem", SqlDbType.Bit).Value = _tbl.M_is_can_tem;
                        cmd.Parameters.Add("@m_is_can_ws", SqlDbType.Bit).Value = _tbl.M_is_can_ws;
                        // The four code fields m_can_tem_code, m_can_tem_num, m_can_ws_code and
                        // m_can_ws_com stay Unicode NChar(10) on the server, unlike most other
                        // server codes in this class.
                        cmd.Parameters.Add("@m_can_tem_code", SqlDbType.NChar, 10).Value = _tbl.M_can_tem_code;
                        cmd.Parameters.Add("@m_can_tem_num", SqlDbType.NChar, 10).Value = _tbl.M_can_tem_num;
                        cmd.Parameters.Add("@m_can_ws_code", SqlDbType.NChar, 10).Value = _tbl.M_can_ws_code;
                        cmd.Parameters.Add("@m_Can_ws_com", SqlDbType.NChar, 10).Value = _tbl.M_can_ws_com;
                        cmd.Parameters.Add("@m_old_rtprice", SqlDbType.Bit).Value = _tbl.M_old_rtprice;
                        cmd.Parameters.Add("@m_old_wsprice", SqlDbType.Bit).Value = _tbl.M_old_wsprice;
                        cmd.Parameters.Add("@m_pos_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_pos_print_name;
                        cmd.Parameters.Add("@m_pos_ws_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_pos_ws_print_name;
                        cmd.Parameters.Add("@m_tem_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_tem_print_name;
                        cmd.Parameters.Add("@m_bep_print_name", SqlDbType.NVarChar, 100).Value = _tbl.M_bep_print_name;

                        // As on the Compact path, any exception from the insert is swallowed by
                        // the empty catch below.
                        DataAccess.MyExcuteCommand(cmd, "insert tblBranch",_connTo);
                    }
                    catch
                    {
                    }
                }
            }
            // The dialog is closed after the loop. Neither try can skip this line, because both of
            // them catch everything.
            wait.Close();
        }
        #endregion

        #region tblUser
        /// <summary>
        /// Copies every row of tblUser, including its ID, password text and branch flags, into the
        /// target's tblUser.
        /// </summary>
        public static void Syn_tblUser(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "select *  from tblUser";
            System.Data.DataSet ds = new System.Data.DataSet();
            // SELECT * is read; the binding below picks ten columns by name.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption reuses the "Sizes i của n" text from the sizes copy.
                    wait.Caption = "Sizes " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The ten-column INSERT is rebuilt inside the try on each pass.
                    ssql = "INSERT INTO tblUser ([ID], [Name], [Full_name],[groups], [Passw], [Status],[branch_id],[adbranch],[accting],[isHide]) "
                         + " VALUES(@ID,  @name ,@Full_name,@groups, @Passw, @Status, @branch_id, @adbranch, @accting, @isHide)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);

                        // ID is converted to an int and inserted explicitly, so each user keeps
                        // its source ID in the target.
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = MyConvert.CVInt32(dr["ID"]);                        
                        cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["name"]);
                        // full_name is bound with a size of 20 in both branches, while name gets
                        // 100.
                        cmd.Parameters.Add("@Full_name", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["full_name"]);
                        cmd.Parameters.Add("@groups", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["groups"]);
                        // passw is copied as the string stored in the source, converted only by
                        // MyConvert.CVString.
                        cmd.Parameters.Add("@Passw", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["passw"]);
                        cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["Status"]);
                        // branch_id is NChar(10) on Compact and Char(10) on the server. The flags
                        // are Bit on both.
                        cmd.Parameters.Add("@branch_id", SqlDbType.NChar, 10).Value = MyConvert.CVString(dr["branch_id"]);
                        cmd.Parameters.Add("@adbranch", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["adbranch"]);
                        cmd.Parameters.Add("@accting", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["accting"]);
                        cmd.Parameters.Add("@isHide", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["isHide"]);
                        DataAccess.MyExcuteCommand_Ce(cmd, "insert tbluser", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = MyConvert.CVInt32(dr["ID"]);
                        cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(dr["name"]);
                        cmd.Parameters.Add("@Full_name", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["full_name"]);
                        cmd.Parameters.Add("@groups", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["groups"]);
                        cmd.Parameters.Add("@Passw", SqlDbType.NVarChar, 150).Value = MyConvert.CVString(dr["passw"]);
                        cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["Status"]);
                        cmd.Parameters.Add("@branch_id", SqlDbType.Char, 10).Value = MyConvert.CVString(dr["branch_id"]);
                        cmd.Parameters.Add("@adbranch", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["adbranch"]);
                        cmd.Parameters.Add("@accting", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["accting"]);
                        cmd.Parameters.Add("@isHide", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["isHide"]);
                        // The label passed to the executor is "insert tbluser" in both directions.
                        DataAccess.MyExcuteCommand(cmd, "insert tbluser", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are titled "Update tbluser", and the answer to the box is not read.
                    XtraMessageBox.Show(ex.Message, "Update tbluser", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblUserGrp
        /// <summary>
        /// Copies every row of tblUserGrp, which holds id, name, description, menu permission text
        /// and status.
        /// </summary>
        public static void Syn_tblUserGrp(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "select * from tblUserGrp";
            System.Data.DataSet ds = new System.Data.DataSet();
            // SELECT * is read; five columns are used below.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption reuses the "Sizes i của n" text.
                    wait.Caption = "Sizes " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The five-column INSERT is rebuilt on each pass.
                    ssql = "insert into tblUserGrp (id, Name,Descript,menuper,status) " 
		            +"  VALUES(@id,  @Name ,@Descript,@menuper,@status)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);
                        // The group id is NChar(6) on Compact and Char(6) on the server.
                        cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@Name", SqlDbType.NVarChar,100).Value = MyConvert.CVString(dr["name"]);
                        // Descript is bound with a size of 20 in both branches.
                        cmd.Parameters.Add("@Descript", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["Descript"]);
                        // menuper is NVarChar(250) on both targets.
                        cmd.Parameters.Add("@menuper", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["menuper"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                        DataAccess.MyExcuteCommand_Ce(cmd, "insert tbluserGrp", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(dr["id"]);
                        cmd.Parameters.Add("@Name", SqlDbType.NVarChar,100).Value = MyConvert.CVString(dr["name"]);
                        cmd.Parameters.Add("@Descript", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["Descript"]);
                        cmd.Parameters.Add("@menuper", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["menuper"]);
                        cmd.Parameters.Add("@status", SqlDbType.Bit).Value = MyConvert.CVBoolean(dr["status"]);
                        DataAccess.MyExcuteCommand(cmd, "insert tbluserGrp", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are titled "Update tbluserGrp", and the loop continues with the next
                    // group.
                    XtraMessageBox.Show(ex.Message, "Update tbluserGrp", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            wait.Close();
        }
        #endregion

        #region tblSysvar
        /// <summary>
        /// Copies every row of tblSysvar: m_code, m_type, m_value, description and Type.
        /// </summary>
        public static void Syn_tblSysvar(bool _OffToOn, string _connFrm, string _connTo)
        {
            string ssql = "";
            //Đổ dữ liệu từ database từ Ce qua Sql
            ssql = "SELECT [m_code],[m_type],[m_value],[description],[Type] FROM [tblSysvar]";
            System.Data.DataSet ds = new System.Data.DataSet();
            // The five selected columns are exactly the five inserted.
            ds.Merge(DataAccess.MyExecuteDataset(ssql, "Table1").Tables["Table1"]);
            System.Data.DataTable dt = ds.Tables["Table1"];

            if (dt.Rows.Count == 0) { return; }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            int i = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {

                try
                {
                    i = i + 1;
                    // The caption reuses the "Sizes i của n" text.
                    wait.Caption = "Sizes " + i.ToString() + " của " + dt.Rows.Count.ToString();
                    // The five-column INSERT is rebuilt on each pass.
                    ssql = "insert into tblSysvar(m_code,m_type,m_value,description,Type)"
                    +"VALUES(@m_code, @m_type ,@m_value,@description,@Type)";
                    if (!_OffToOn)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(ssql);
                        // Both branches bind identical types here, Unicode NChar and NVarChar even
                        // on the server: m_code is NChar(50), and m_type and Type are NChar(2).
                        cmd.Parameters.Add("@m_code", SqlDbType.NChar, 50).Value = MyConvert.CVString(dr["m_code"]);
                        cmd.Parameters.Add("@m_type", SqlDbType.NChar,2).Value = MyConvert.CVString(dr["m_type"]);
                        // m_value is NVarChar(20) and description is NVarChar(250) on both
                        // targets.
                        cmd.Parameters.Add("@m_value", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["m_value"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@Type", SqlDbType.NChar, 2).Value = MyConvert.CVString(dr["Type"]);
                        DataAccess.MyExcuteCommand_Ce(cmd, "insert tblSysvar", _connTo);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(ssql);
                        cmd.Parameters.Add("@m_code", SqlDbType.NChar, 50).Value = MyConvert.CVString(dr["m_code"]);
                        cmd.Parameters.Add("@m_type", SqlDbType.NChar,2).Value = MyConvert.CVString(dr["m_type"]);
                        cmd.Parameters.Add("@m_value", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(dr["m_value"]);
                        cmd.Parameters.Add("@description", SqlDbType.NVarChar, 250).Value = MyConvert.CVString(dr["description"]);
                        cmd.Parameters.Add("@Type", SqlDbType.NChar, 2).Value = MyConvert.CVString(dr["Type"]);
                        // Only the command class and the executor differ from the Compact branch.
                        DataAccess.MyExcuteCommand(cmd, "insert tblSysvar", _connTo);
                    }

                }
                catch (Exception ex)
                {
                    // Errors are titled "Update tblSysvar", and the loop continues with the next
                    // variable.
                    XtraMessageBox.Show(ex.Message, "Update tblSysvar", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            // This is reached only when rows existed, so the dialog being closed is the one
            // created above.
            wait.Close();
        }
        #endregion

    }
}
