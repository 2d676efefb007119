/*
 * Reads and writes goods rows in tblgoods and the tables keyed to them (barcodes, sizes, kits,
 * sync flags, stock and transactions), and fills DevExpress lookup editors and autocomplete lists
 * from them. A save picks one SQL text for insert or update, and then InsUpd_Ce or InsUpd binds
 * the same named parameters from a tblGoods object to a SQL CE or SQL Server command.
 * MyVariable.m_globle_offline chooses between the two stores everywhere it is checked. SelectByID
 * turns one row back into a tblGoods, and other methods use it for the stored row before an edit,
 * for per-unit prices and for unit lists. Several UI helpers open FrmGoods or frmChoiseUnit as
 * modal dialogs and copy the dialog's control values back into a text box or a grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using JaldeZa;
using System.Data.SqlServerCe;
using System.Windows;
namespace JaldeZa
{
    /// <summary>
    /// Stateless static helpers: the class holds no fields, so every method goes to the database
    /// through DataAccess or cSystemLib on each call and nothing carries over between calls.
    /// </summary>
    class BOtblGoods
    {
        /// <summary>
        /// Chooses update when a non-empty barcode already appears in tblgoods, and insert
        /// otherwise, then delegates to InsertOrUpdate. The update still matches on goods_id, not
        /// on barcode, so the incoming object must carry the goods_id of the row it means to
        /// change. The insert branch goes through InsertOrUpdate's duplicate check, so an existing
        /// goods_id there ends in a message box and false.
        /// </summary>
        public static bool InsertOrUpdateImport(tblGoods _begoods)
        {
            bool result = false;
            string sql = "";
            // isExists runs before the empty-barcode test, so the database lookup happens even for
            // a blank barcode. A blank barcode always ends in the insert branch, whatever the
            // lookup says.
            if (cSystemLib.isExists("tblgoods", "barcode", _begoods.Barcode, " ") && _begoods.Barcode != "")
            {
                return InsertOrUpdate(_begoods, true);
            }
            else
            {
                return InsertOrUpdate(_begoods, false);
            }
        }
        /// <summary>
        /// Picks update when goods_id already exists and insert otherwise, then hands off to the
        /// two-argument overload. That overload always writes to the SQL CE store, whatever
        /// m_globle_offline says.
        /// </summary>
        public static bool InsertOrUpdateSyn(tblGoods _begoods)
        {
            bool result = false;
            string sql = "";
            if (cSystemLib.isExists("tblgoods", "goods_id", _begoods.Goods_id, "", true))
            {
                return InsertOrUpdateSyn(_begoods, true);
            }
            else
            {
                return InsertOrUpdateSyn(_begoods, false);
            }
        }
        /// <summary>
        /// Builds the statement for synced goods. Unlike InsertOrUpdate it shows no duplicate
        /// message, writes no history and rewrites no transactions when units change. Neither
        /// statement names supp_id, supp_name or averimppr, so a synced update leaves those three
        /// columns as they were and a synced insert does not set them, although InsUpd_Ce still
        /// binds all three parameters.
        /// </summary>
        public static bool InsertOrUpdateSyn(tblGoods _begoods, bool isEditt)
        {
            bool result = false;
            string sql = "";
            if (!isEditt)
            {
                // Insert column list and VALUES list must stay in the same order; the parameter
                // names, not the order, are what InsUpd_Ce binds.
                sql = "INSERT INTO tblgoods([minqty],[maxqty],[barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                    @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                    @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                    @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],[unit_imp],[unit_exp]) " +
                                    @"VALUES(@minqty,@maxqty,@barcode,@sizes ,@goods_id ,@kit_id ,@full_name,@packunit ,@packunit_name ,@piceunit ,@piceunit_name  " +
                                    @", @packqty, @packrtprice, @packwsprice, @packlastimpprice, @grp_id, @grp_name,@madein_id, @madein_name, @lastimpprice, @rtprice, @wsprice, @dis_percent, @dis_amt  " +
                                    @", @image, @open_date, @dis_frmdate, @dis_todate, @tax_code, @merc_type, @attr_type, @warranty_time  " +
                                    @", @domestic, @warranty, @isok,@iskit, @remark, @status, @goods_id_km, @qty_buy, @qty_km,@medrtprice,@medwsprice,@medqty,@medunit,@medunit_name,@medlastimpprice,@unit_imp,@unit_exp)";
            }
            else
            {
                // The UPDATE both assigns goods_id and filters on it with the same @goods_id
                // value, so the key column is rewritten with the value it already had.
                sql = "UPDATE tblgoods SET [minqty]=@minqty,[maxqty] =@maxqty, [barcode] =@barcode ,[sizes] =@sizes  ,[goods_id] =@goods_id ,[kit_id] =@kit_id  " +
                      ",[full_name] =@full_name ,[packunit] =@packunit  ,[packunit_name] =@packunit_name  ,[piceunit]  =@piceunit " +
                      ",[piceunit_name] =@piceunit_name   ,[packqty] =@packqty ,[packrtprice] =@packrtprice ,[packwsprice] =@packwsprice " +
                      ",[packlastimpprice] =@packlastimpprice ,[grp_id] =@grp_id ,[grp_name] =@grp_name,[madein_id] =@madein_id  " +
                      ",[madein_name] =@madein_name  ,[lastimpprice] =@lastimpprice ,[rtprice] =@rtprice ,[wsprice] =@wsprice,[dis_percent] =@dis_percent " +
                      ",[dis_amt] =@dis_amt   ,[image] =@image ,[open_date] =@open_date ,[dis_frmdate] =@dis_frmdate ,[dis_todate] =@dis_todate " +
                      ",[tax_code] =@tax_code ,[merc_type] =@merc_type ,[attr_type] =@attr_type ,[warranty_time] =@warranty_time   " +
                      ",[domestic] =@domestic ,[warranty] =@warranty ,[isok] =@isok ,[iskit] =@iskit ,[remark] =@remark ,[status] =@status" +
                      ",[goods_id_km] = @goods_id_km ,[qty_buy] =@qty_buy ,[qty_km] =@qty_km ,medrtprice =@medrtprice,medwsprice =@medwsprice" +
                      ",medqty= @medqty,medunit = @medunit,medunit_name = @medunit_name,medlastimpprice = @medlastimpprice,unit_imp=@unit_imp,unit_exp=@unit_exp " +
                      " WHERE goods_id = @goods_id ";
            }

            // Always the CE writer: this path never reaches InsUpd, so syncing into a SQL Server
            // store would need another route.
            return InsUpd_Ce(_begoods, sql);

        }
        /// <summary>
        /// Insert text with the same columns and parameter names as the insert in InsertOrUpdate,
        /// including supp_id, supp_name and averimppr, so it binds against InsUpd_Ce or InsUpd
        /// unchanged.
        /// </summary>
        private static string GetInsertSql()
        {
            return "INSERT INTO tblgoods([minqty],[maxqty],[barcode],[sizes],[goods_id],[kit_id],[full_name],[packunit],[packunit_name],[piceunit],[piceunit_name],[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt],[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time],[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],[unit_imp],[unit_exp],[Supp_id],[Supp_name],[Averimppr]) VALUES(@minqty,@maxqty,@barcode,@sizes,@goods_id,@kit_id,@full_name,@packunit,@packunit_name,@piceunit,@piceunit_name,@packqty,@packrtprice,@packwsprice,@packlastimpprice,@grp_id,@grp_name,@madein_id,@madein_name,@lastimpprice,@rtprice,@wsprice,@dis_percent,@dis_amt,@image,@open_date,@dis_frmdate,@dis_todate,@tax_code,@merc_type,@attr_type,@warranty_time,@domestic,@warranty,@isok,@iskit,@remark,@status,@goods_id_km,@qty_buy,@qty_km,@medrtprice,@medwsprice,@medqty,@medunit,@medunit_name,@medlastimpprice,@unit_imp,@unit_exp,@Supp_id,@Supp_name,@Averimppr)";
        }
        /// <summary>
        /// Update text matching InsertOrUpdate's update, except that goods_id appears only in the
        /// WHERE clause and is never assigned.
        /// </summary>
        private static string GetUpdateSql()
        {
            return "UPDATE tblgoods SET [minqty]=@minqty,[maxqty]=@maxqty,[barcode]=@barcode,[sizes]=@sizes,[kit_id]=@kit_id,[full_name]=@full_name,[packunit]=@packunit,[packunit_name]=@packunit_name,[piceunit]=@piceunit,[piceunit_name]=@piceunit_name,[packqty]=@packqty,[packrtprice]=@packrtprice,[packwsprice]=@packwsprice,[packlastimpprice]=@packlastimpprice,[grp_id]=@grp_id,[grp_name]=@grp_name,[madein_id]=@madein_id,[madein_name]=@madein_name,[lastimpprice]=@lastimpprice,[rtprice]=@rtprice,[wsprice]=@wsprice,[dis_percent]=@dis_percent,[dis_amt]=@dis_amt,[image]=@image,[open_date]=@open_date,[dis_frmdate]=@dis_frmdate,[dis_todate]=@dis_todate,[tax_code]=@tax_code,[merc_type]=@merc_type,[attr_type]=@attr_type,[warranty_time]=@warranty_time,[domestic]=@domestic,[warranty]=@warranty,[isok]=@isok,[iskit]=@iskit,[remark]=@remark,[status]=@status,[goods_id_km]=@goods_id_km,[qty_buy]=@qty_buy,[qty_km]=@qty_km,[medrtprice]=@medrtprice,[medwsprice]=@medwsprice,[medqty]=@medqty,[medunit]=@medunit,[medunit_name]=@medunit_name,[medlastimpprice]=@medlastimpprice,[unit_imp]=@unit_imp,[unit_exp]=@unit_exp,[Supp_id]=@Supp_id,[Supp_name]=@Supp_name,[Averimppr]=@Averimppr WHERE goods_id = @goods_id";
        }
        /// <summary>
        /// Main save path for the goods editor. An insert refuses an existing goods_id with a
        /// message and returns false before any SQL runs. An update first logs a history entry,
        /// reads the stored row and passes changed units and quantities to BOtblTransaction, and
        /// only then runs the UPDATE; those earlier steps are not undone if the UPDATE fails. The
        /// final write goes to SQL CE when m_globle_offline is true and to SQL Server otherwise,
        /// and the method returns whatever that writer returns.
        /// </summary>
        public static bool InsertOrUpdate(tblGoods _begoods, bool isEditt)
        {
            bool result = false;
            string sql = "";
            if (!isEditt)
            {
                // The duplicate check runs only on the insert branch and uses goods_id alone, so a
                // matching barcode on another row doesn't stop the insert.
                if (cSystemLib.isExists("tblgoods", "goods_id", _begoods.Goods_id, ""))
                {
                    // Returning here skips the write entirely; the caller only sees false and the
                    // user sees the message box.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng đã tồn tại");
                    return false;
                }
                // This insert adds supp_id, supp_name and averimppr to the column set used by the
                // sync insert, so new goods start with a supplier and average import price from
                // the object.
                sql = "INSERT INTO tblgoods([minqty],[maxqty],[barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                    @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                    @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                    @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],[unit_imp],[unit_exp],Supp_id,Supp_name,Averimppr) " +
                                    @"VALUES(@minqty,@maxqty,@barcode,@sizes ,@goods_id ,@kit_id ,@full_name,@packunit ,@packunit_name ,@piceunit ,@piceunit_name  " +
                                    @", @packqty, @packrtprice, @packwsprice, @packlastimpprice, @grp_id, @grp_name,@madein_id, @madein_name, @lastimpprice, @rtprice, @wsprice, @dis_percent, @dis_amt  " +
                                    @", @image, @open_date, @dis_frmdate, @dis_todate, @tax_code, @merc_type, @attr_type, @warranty_time  " +
                                    @", @domestic, @warranty, @isok,@iskit, @remark, @status, @goods_id_km, @qty_buy, @qty_km,@medrtprice,@medwsprice,@medqty,@medunit,@medunit_name,@medlastimpprice,@unit_imp,@unit_exp,@Supp_id,@Supp_name,@Averimppr)";
            }
            else
            {
                // The UPDATE writes every column, including supplier and averimppr, so whatever
                // the tblGoods object holds replaces the stored value, blank or not.
                sql = "UPDATE tblgoods SET [minqty]=@minqty,[maxqty] =@maxqty, [barcode] =@barcode ,[sizes] =@sizes  " +
                ",[goods_id] =@goods_id ,[kit_id] =@kit_id  ,[full_name] =@full_name ,[packunit] =@packunit  ,[packunit_name] =@packunit_name  " +
                ",[piceunit]  =@piceunit ,[piceunit_name] =@piceunit_name   ,[packqty] =@packqty ,[packrtprice] =@packrtprice " +
                ",[packwsprice] =@packwsprice,[packlastimpprice] =@packlastimpprice ,[grp_id] =@grp_id ,[grp_name] =@grp_name  " +
                ",[madein_id] =@madein_id ,[madein_name] =@madein_name,Supp_id = @Supp_id,Supp_name = @Supp_name " +
                ",[lastimpprice] =@lastimpprice ,[rtprice] =@rtprice ,[wsprice] =@wsprice,[dis_percent] =@dis_percent " +
                ",[dis_amt] =@dis_amt   ,[image] =@image ,[open_date] =@open_date ,[dis_frmdate] =@dis_frmdate ,[dis_todate] =@dis_todate " +
                ",[tax_code] =@tax_code ,[merc_type] =@merc_type ,[attr_type] =@attr_type ,[warranty_time] =@warranty_time " +
                ",[domestic] =@domestic ,[warranty] =@warranty ,[isok] =@isok ,[iskit] =@iskit ,[remark] =@remark " +
                ",[status] =@status ,[goods_id_km] = @goods_id_km ,[qty_buy] =@qty_buy ,[qty_km] =@qty_km ,medrtprice =@medrtprice" +
                ",medwsprice =@medwsprice,medqty= @medqty,medunit = @medunit,medunit_name = @medunit_name,medlastimpprice = @medlastimpprice" +
                ",unit_imp=@unit_imp,unit_exp=@unit_exp,Averimppr = @Averimppr  WHERE goods_id = @goods_id ";

                // History is written before the row changes, so an entry exists even if the later
                // UPDATE fails. The entry text carries the goods id and the new retail and
                // wholesale prices, and "05" is the same code DelAllTableByGoods_id logs with.
                BOtblHis.InsUpd("05", "Sửa mặt hàng", "Mã hàng" + _begoods.Goods_id +
                            " / Giá lẻ: " + _begoods.Rtprice + "/ Giá sỉ: " + _begoods.Wsprice);
                // The stored row has to be read before the UPDATE runs; afterwards the old
                // quantities and unit codes would already be gone and the comparisons below would
                // find nothing to pass on.
                tblGoods _tblgoods_Old = BOtblGoods.SelectByID(_begoods.Goods_id);
                // Any exception in here, including the null old row that SelectByID returns when
                // the id isn't stored, is swallowed, and the UPDATE below still runs.
                try
                {
                    // When the pack quantity changes and the old one was positive,
                    // UpdTransEditGoods gets the goods id, the old pack unit and the new quantity.
                    // For example an old Packqty of 12 changed to 24 passes the old pack unit and
                    // 24, while an old Packqty of 0 passes nothing.
                    if (_tblgoods_Old.Packqty != _begoods.Packqty && _tblgoods_Old.Packqty > 0)
                    {
                        BOtblTransaction.UpdTransEditGoods(_begoods.Goods_id, _tblgoods_Old.Packunit, _begoods.Packqty);
                    }
                    // Same rule for the medium quantity, keyed on the old medium unit code.
                    if (_tblgoods_Old.Medqty != _begoods.Medqty && _tblgoods_Old.Medqty > 0)
                    {
                        BOtblTransaction.UpdTransEditGoods(_begoods.Goods_id, _tblgoods_Old.Medunit, _begoods.Medqty);
                    }
                    // Each unit whose old code was non-empty and differs from the new one sends
                    // the old and new codes to UpdTransEditGoods, which here gets a string in
                    // place of a quantity. The two quantity calls above run first, still naming
                    // the old unit codes.
                    if (_tblgoods_Old.Piceunit != _begoods.Piceunit && !string.IsNullOrEmpty(_tblgoods_Old.Piceunit))
                    {
                        BOtblTransaction.UpdTransEditGoods(_begoods.Goods_id, _tblgoods_Old.Piceunit, _begoods.Piceunit);
                    }
                    if (_tblgoods_Old.Packunit != _begoods.Packunit && !string.IsNullOrEmpty(_tblgoods_Old.Packunit))
                    {
                        BOtblTransaction.UpdTransEditGoods(_begoods.Goods_id, _tblgoods_Old.Packunit, _begoods.Packunit);
                    }
                    if (_tblgoods_Old.Medunit != _begoods.Medunit && !string.IsNullOrEmpty(_tblgoods_Old.Medunit))
                    {
                        BOtblTransaction.UpdTransEditGoods(_begoods.Goods_id, _tblgoods_Old.Medunit, _begoods.Medunit);
                    }
                }
                catch (Exception ex)
                {

                }
               
            }
            // Insert and update share this dispatch; the insert branch only gets here after its
            // duplicate check passed.
            if (MyVariable.m_globle_offline) //true - dùng CE
            {
                return InsUpd_Ce(_begoods, sql);
            }
            else
            {
                return InsUpd(_begoods, sql);
            }
        }

        private static bool InsUpd_Ce(tblGoods _begoods, string sql)
        {
            // No connection is set on the command here; it is handed as-is to MyExcuteCommand_Ce.
            SqlCeCommand sqlCom = new SqlCeCommand(sql);
            sqlCom.Parameters.Add("@minqty", System.Data.SqlDbType.Decimal).Value = _begoods.Minqty;
            sqlCom.Parameters.Add("@maxqty", System.Data.SqlDbType.Decimal).Value = _begoods.Maxqty;
            // Barcode is bound as NVarChar(250) on CE but VarChar(50) in InsUpd, so the two stores
            // declare different sizes for the same field.
            sqlCom.Parameters.Add("@barcode", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Barcode;
            sqlCom.Parameters.Add("@sizes", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Sizes;
            // Unlike the rest, goods_id is added by value only, so the provider infers its type
            // from the string instead of a declared type and size.
            sqlCom.Parameters.Add("@goods_id", _begoods.Goods_id);
            sqlCom.Parameters.Add("@kit_id", System.Data.SqlDbType.NVarChar, 6).Value = _begoods.Kit_id;
            sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Full_name;
            sqlCom.Parameters.Add("@packunit", System.Data.SqlDbType.NVarChar, 3).Value = _begoods.Packunit;
            sqlCom.Parameters.Add("@packunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Packunit_name;
            sqlCom.Parameters.Add("@piceunit", System.Data.SqlDbType.NVarChar, 3).Value = _begoods.Piceunit;
            sqlCom.Parameters.Add("@piceunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Piceunit_name;
            sqlCom.Parameters.Add("@packqty", System.Data.SqlDbType.Decimal).Value = _begoods.Packqty;
            sqlCom.Parameters.Add("@packrtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packrtprice;
            sqlCom.Parameters.Add("@packwsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packwsprice;
            sqlCom.Parameters.Add("@packlastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packlastimpprice;
            sqlCom.Parameters.Add("@grp_id", System.Data.SqlDbType.NVarChar, 4).Value = _begoods.Grp_id;
            sqlCom.Parameters.Add("@grp_name", System.Data.SqlDbType.NVarChar).Value = _begoods.Grp_name;
            sqlCom.Parameters.Add("@madein_id", System.Data.SqlDbType.NVarChar, 4).Value = _begoods.Madein_id;
            sqlCom.Parameters.Add("@madein_name", System.Data.SqlDbType.NVarChar).Value = _begoods.Madein_name;
            sqlCom.Parameters.Add("@lastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Lastimpprice;
            sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Rtprice;
            sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Wsprice;
            sqlCom.Parameters.Add("@dis_percent", System.Data.SqlDbType.Decimal, 3).Value = _begoods.Dis_percent;
            sqlCom.Parameters.Add("@dis_amt", System.Data.SqlDbType.Decimal).Value = _begoods.Dis_amt;
            // The image goes in as whatever byte array the object holds; SelectByID casts the
            // column straight back to Byte[].
            sqlCom.Parameters.Add("@image", System.Data.SqlDbType.Image).Value = _begoods.Image;
            sqlCom.Parameters.Add("@open_date", System.Data.SqlDbType.DateTime).Value = _begoods.Open_date;
            sqlCom.Parameters.Add("@dis_frmdate", System.Data.SqlDbType.DateTime).Value = _begoods.Dis_frmdate;
            sqlCom.Parameters.Add("@dis_todate", System.Data.SqlDbType.DateTime).Value = _begoods.Dis_todate;
            sqlCom.Parameters.Add("@tax_code", System.Data.SqlDbType.NVarChar, 10).Value = _begoods.Tax_code;
            sqlCom.Parameters.Add("@merc_type", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Merc_type;
            sqlCom.Parameters.Add("@attr_type", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Attr_type;
            sqlCom.Parameters.Add("@warranty_time", System.Data.SqlDbType.Decimal).Value = _begoods.Warranty_time;
            sqlCom.Parameters.Add("@domestic", System.Data.SqlDbType.Bit).Value = _begoods.Domestic;
            sqlCom.Parameters.Add("@warranty", System.Data.SqlDbType.Bit).Value = _begoods.Warranty;
            sqlCom.Parameters.Add("@isok", System.Data.SqlDbType.Bit).Value = _begoods.Isok;
            sqlCom.Parameters.Add("@iskit", System.Data.SqlDbType.Bit).Value = _begoods.Iskit;
            sqlCom.Parameters.Add("@remark", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Remark;
            sqlCom.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = _begoods.Status;
            sqlCom.Parameters.Add("@goods_id_km", System.Data.SqlDbType.NVarChar, 20).Value = _begoods.Goods_id_km;
            sqlCom.Parameters.Add("@qty_buy", System.Data.SqlDbType.Decimal).Value = _begoods.Qty_buy;
            sqlCom.Parameters.Add("@qty_km", System.Data.SqlDbType.Decimal).Value = _begoods.Qty_km;
            sqlCom.Parameters.Add("@medunit", System.Data.SqlDbType.NVarChar, 3).Value = _begoods.Medunit;
            sqlCom.Parameters.Add("@medunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Medunit_name;
            sqlCom.Parameters.Add("@medqty", System.Data.SqlDbType.Decimal).Value = _begoods.Medqty;
            sqlCom.Parameters.Add("@medrtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medrtprice;
            sqlCom.Parameters.Add("@medwsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medwsprice;
            sqlCom.Parameters.Add("@medlastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medlastimpprice;
            sqlCom.Parameters.Add("@unit_imp", System.Data.SqlDbType.Bit).Value = _begoods.Unit_imp;
            sqlCom.Parameters.Add("@unit_exp", System.Data.SqlDbType.Bit).Value = _begoods.Unit_exp;
            sqlCom.Parameters.Add("@Supp_id", System.Data.SqlDbType.NVarChar, 20).Value = _begoods.Supp_id;
            sqlCom.Parameters.Add("@Supp_name", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Supp_name;
            // Averimppr is bound even for the sync statements, which don't use it.
            sqlCom.Parameters.Add("@Averimppr", System.Data.SqlDbType.Decimal).Value = _begoods.Averimppr;
            // The executor's result is returned unchanged; the label "Insert tblgoods" is passed
            // even when the SQL is an UPDATE.
            return DataAccess.MyExcuteCommand_Ce(sqlCom, "Insert tblgoods");
        }
        /// <summary>
        /// SQL Server twin of InsUpd_Ce with the same parameter names, so one SQL text works with
        /// either. Code-like columns such as barcode, goods_id and unit codes are VarChar here but
        /// NVarChar on CE, and goods_id gets an explicit VarChar(20). The command runs through
        /// DataAccess.MyExcuteCommand.
        /// </summary>
        private static bool InsUpd(tblGoods _begoods, string sql)
        {
            SqlCommand sqlCom = new SqlCommand(sql);
            sqlCom.Parameters.Add("@minqty", System.Data.SqlDbType.Decimal).Value = _begoods.Minqty;
            sqlCom.Parameters.Add("@maxqty", System.Data.SqlDbType.Decimal).Value = _begoods.Maxqty;
            sqlCom.Parameters.Add("@barcode", System.Data.SqlDbType.VarChar, 50).Value = _begoods.Barcode;
            sqlCom.Parameters.Add("@sizes", System.Data.SqlDbType.VarChar, 150).Value = _begoods.Sizes;
            sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.VarChar, 20).Value = _begoods.Goods_id;
            sqlCom.Parameters.Add("@kit_id", System.Data.SqlDbType.VarChar, 6).Value = _begoods.Kit_id;
            sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Full_name;
            sqlCom.Parameters.Add("@packunit", System.Data.SqlDbType.VarChar, 3).Value = _begoods.Packunit;
            sqlCom.Parameters.Add("@packunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Packunit_name;
            sqlCom.Parameters.Add("@piceunit", System.Data.SqlDbType.VarChar, 3).Value = _begoods.Piceunit;
            sqlCom.Parameters.Add("@piceunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Piceunit_name;
            sqlCom.Parameters.Add("@packqty", System.Data.SqlDbType.Decimal).Value = _begoods.Packqty;
            sqlCom.Parameters.Add("@packrtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packrtprice;
            sqlCom.Parameters.Add("@packwsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packwsprice;
            sqlCom.Parameters.Add("@packlastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Packlastimpprice;
            sqlCom.Parameters.Add("@grp_id", System.Data.SqlDbType.VarChar, 4).Value = _begoods.Grp_id;
            sqlCom.Parameters.Add("@grp_name", System.Data.SqlDbType.NVarChar).Value = _begoods.Grp_name;
            sqlCom.Parameters.Add("@madein_id", System.Data.SqlDbType.NVarChar, 4).Value = _begoods.Madein_id;
            sqlCom.Parameters.Add("@madein_name", System.Data.SqlDbType.NVarChar).Value = _begoods.Madein_name;
            sqlCom.Parameters.Add("@lastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Lastimpprice;
            sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Rtprice;
            sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Wsprice;
            sqlCom.Parameters.Add("@dis_percent", System.Data.SqlDbType.Decimal).Value = _begoods.Dis_percent;
            sqlCom.Parameters.Add("@dis_amt", System.Data.SqlDbType.Decimal).Value = _begoods.Dis_amt;
            sqlCom.Parameters.Add("@image", System.Data.SqlDbType.Image).Value = _begoods.Image;
            sqlCom.Parameters.Add("@open_date", System.Data.SqlDbType.DateTime).Value = _begoods.Open_date;
            sqlCom.Parameters.Add("@dis_frmdate", System.Data.SqlDbType.DateTime).Value = _begoods.Dis_frmdate;
            sqlCom.Parameters.Add("@dis_todate", System.Data.SqlDbType.DateTime).Value = _begoods.Dis_todate;
            sqlCom.Parameters.Add("@tax_code", System.Data.SqlDbType.VarChar, 10).Value = _begoods.Tax_code;
            sqlCom.Parameters.Add("@merc_type", System.Data.SqlDbType.VarChar, 150).Value = _begoods.Merc_type;
            sqlCom.Parameters.Add("@attr_type", System.Data.SqlDbType.VarChar, 150).Value = _begoods.Attr_type;
            sqlCom.Parameters.Add("@warranty_time", System.Data.SqlDbType.Decimal).Value = _begoods.Warranty_time;
            sqlCom.Parameters.Add("@domestic", System.Data.SqlDbType.Bit).Value = _begoods.Domestic;
            sqlCom.Parameters.Add("@warranty", System.Data.SqlDbType.Bit).Value = _begoods.Warranty;
            sqlCom.Parameters.Add("@isok", System.Data.SqlDbType.Bit).Value = _begoods.Isok;
            sqlCom.Parameters.Add("@iskit", System.Data.SqlDbType.Bit).Value = _begoods.Iskit;
            sqlCom.Parameters.Add("@remark", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Remark;
            sqlCom.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = _begoods.Status;
            sqlCom.Parameters.Add("@goods_id_km", System.Data.SqlDbType.VarChar, 20).Value = _begoods.Goods_id_km;
            sqlCom.Parameters.Add("@qty_buy", System.Data.SqlDbType.Decimal).Value = _begoods.Qty_buy;
            sqlCom.Parameters.Add("@qty_km", System.Data.SqlDbType.Decimal).Value = _begoods.Qty_km;
            sqlCom.Parameters.Add("@medunit", System.Data.SqlDbType.VarChar, 3).Value = _begoods.Medunit;
            sqlCom.Parameters.Add("@medunit_name", System.Data.SqlDbType.NVarChar, 150).Value = _begoods.Medunit_name;
            sqlCom.Parameters.Add("@medqty", System.Data.SqlDbType.Decimal).Value = _begoods.Medqty;
            sqlCom.Parameters.Add("@medrtprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medrtprice;
            sqlCom.Parameters.Add("@medwsprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medwsprice;
            sqlCom.Parameters.Add("@medlastimpprice", System.Data.SqlDbType.Decimal).Value = _begoods.Medlastimpprice;
            sqlCom.Parameters.Add("@unit_imp", System.Data.SqlDbType.Bit).Value = _begoods.Unit_imp;
            sqlCom.Parameters.Add("@unit_exp", System.Data.SqlDbType.Bit).Value = _begoods.Unit_exp;
            sqlCom.Parameters.Add("@Supp_id", System.Data.SqlDbType.NVarChar, 20).Value = _begoods.Supp_id;
            sqlCom.Parameters.Add("@Supp_name", System.Data.SqlDbType.NVarChar, 250).Value = _begoods.Supp_name;
            sqlCom.Parameters.Add("@Averimppr", System.Data.SqlDbType.Decimal).Value = _begoods.Averimppr;
            return DataAccess.MyExcuteCommand(sqlCom, "Insert tblgoods");
        }
        /// <summary>
        /// Loads one goods row by exact goods_id and maps it to a tblGoods through MyConvert, or
        /// returns null when no row matches. Callers in this class use the result directly:
        /// InsertOrUpdate and GetPriceByUnit inside a try, UnitCh without one.
        /// </summary>
        public static tblGoods SelectByID(string _goods_id)
        {
            
            // The id goes into the text through SqlText and is compared exactly, not trimmed,
            // unlike the RTRIM comparisons in the two-argument SelectByID and in ChangeStatus.
            string sql = "SELECT [minqty],[maxqty],[unit_imp],[unit_exp], [barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[supp_id]  " +
                                @",[supp_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",[image],[open_date],[dis_frmdate],[dis_todate],[dis_amt],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km], [medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],averimppr" +
                      " FROM tblgoods where goods_id = '" + SqlText(_goods_id) +"'";
            // MyExecuteDataTable takes only SQL text, which is why the id is spliced in as an
            // escaped literal here.
            DataTable dt = DataAccess.MyExecuteDataTable(sql);
            if(dt.Rows.Count==0)
                return null;
            // Only the first row is used, so a duplicate goods_id would still yield a single
            // object.
            DataRow rows = dt.Rows[0];
            tblGoods _itblgoods = new tblGoods();

            _itblgoods.Barcode = MyConvert.CVString(rows["barcode"]);
            _itblgoods.Sizes = MyConvert.CVString(rows["sizes"]);
            _itblgoods.Goods_id = MyConvert.CVString(rows["goods_id"]);
            _itblgoods.Kit_id = MyConvert.CVString(rows["kit_id"]);
            _itblgoods.Full_name = MyConvert.CVString(rows["full_name"]);
            _itblgoods.Packunit = MyConvert.CVString(rows["packunit"]);
            _itblgoods.Packunit_name = MyConvert.CVString(rows["packunit_name"]);
            _itblgoods.Piceunit = MyConvert.CVString(rows["piceunit"]);
            _itblgoods.Piceunit_name = MyConvert.CVString(rows["piceunit_name"]);
            _itblgoods.Packqty = MyConvert.CVDouble(rows["packqty"]);
            _itblgoods.Packrtprice = MyConvert.CVDouble(rows["packrtprice"]);
            _itblgoods.Packwsprice = MyConvert.CVDouble(rows["packwsprice"]);
            _itblgoods.Packlastimpprice = MyConvert.CVDouble(rows["packlastimpprice"]);
            _itblgoods.Grp_id = MyConvert.CVString(rows["grp_id"]);
            _itblgoods.Grp_name = MyConvert.CVString(rows["grp_name"]);
            _itblgoods.Madein_id = MyConvert.CVString(rows["madein_id"]);
            _itblgoods.Madein_name = MyConvert.CVString(rows["madein_name"]);
            _itblgoods.Supp_id = MyConvert.CVString(rows["supp_id"]);
            _itblgoods.Supp_name = MyConvert.CVString(rows["supp_name"]);
            _itblgoods.Lastimpprice = MyConvert.CVDouble(rows["lastimpprice"]);
            _itblgoods.Rtprice = MyConvert.CVDouble(rows["rtprice"]);
            _itblgoods.Wsprice = MyConvert.CVDouble(rows["wsprice"]);
            _itblgoods.Dis_percent = MyConvert.CVDouble(rows["dis_percent"]);
            _itblgoods.Dis_amt = MyConvert.CVDouble(rows["dis_amt"]);
            // The image is cast directly instead of going through MyConvert, so a NULL image in
            // the row makes this cast throw and the method fails instead of returning a goods
            // object.
            _itblgoods.Image = (Byte[])rows["image"];
            _itblgoods.Open_date = MyConvert.CVDateString(rows["open_date"]);
            _itblgoods.Dis_frmdate = MyConvert.CVDateString(rows["dis_frmdate"]);
            _itblgoods.Dis_todate = MyConvert.CVDateString(rows["dis_todate"]);
            _itblgoods.Tax_code = MyConvert.CVString(rows["tax_code"]);
            _itblgoods.Merc_type = MyConvert.CVString(rows["merc_type"]);
            _itblgoods.Attr_type = MyConvert.CVString(rows["attr_type"]);
            _itblgoods.Warranty_time = MyConvert.CVDouble(rows["warranty_time"]);
            _itblgoods.Domestic = MyConvert.CVBoolean(rows["domestic"]);
            _itblgoods.Warranty = MyConvert.CVBoolean(rows["warranty"]);
            _itblgoods.Isok = MyConvert.CVBoolean(rows["isok"]);
            _itblgoods.Iskit = MyConvert.CVBoolean(rows["iskit"]);
            _itblgoods.Remark = MyConvert.CVString(rows["remark"]);
            _itblgoods.Status = MyConvert.CVBoolean(rows["status"]);
            _itblgoods.Goods_id_km = MyConvert.CVString(rows["goods_id_km"]);
            _itblgoods.Qty_buy = MyConvert.CVDouble(rows["qty_buy"]);
            _itblgoods.Qty_km = MyConvert.CVDouble(rows["qty_km"]);
            _itblgoods.Medunit = MyConvert.CVString(rows["medunit"]);
            _itblgoods.Medunit_name = MyConvert.CVString(rows["medunit_name"]);
            _itblgoods.Medqty = MyConvert.CVDouble(rows["medqty"]);
            _itblgoods.Medrtprice = MyConvert.CVDouble(rows["medrtprice"]);
            _itblgoods.Medwsprice = MyConvert.CVDouble(rows["medwsprice"]);
            _itblgoods.Medlastimpprice = MyConvert.CVDouble(rows["medlastimpprice"]);
            _itblgoods.Unit_imp = MyConvert.CVBoolean(rows["unit_imp"]);
            _itblgoods.Unit_exp = MyConvert.CVBoolean(rows["unit_exp"]);
            _itblgoods.Minqty = MyConvert.CVDouble(rows["minqty"]);
            _itblgoods.Maxqty = MyConvert.CVDouble(rows["maxqty"]);
            // averimppr is read here, so the object form carries the average import price that the
            // DataTable forms of SelectByID and the sync query leave out.
            _itblgoods.Averimppr = MyConvert.CVDouble(rows["averimppr"]);
            return _itblgoods;
        }
        /// <summary>
        /// Marks a goods id as needing sync for this computer. It inserts a tblSynGoods row with
        /// status_syn false when none exists for the goods and station pair, and otherwise resets
        /// status_syn to 0. SelectAllSys reads back exactly the rows with status_syn 0 for the same
        /// station name.
        /// </summary>
        public static void UpdtblSynGoods(string _goods_id)
        {
            // The offline check comes first, so offline mode never touches tblSynGoods.
            if (MyVariable.m_globle_offline) return;
            try
            {
                // The existence test and the write run as one batch keyed on goods id plus
                // station, so repeated calls for the same pair update the existing row instead of
                // adding another.
                string sql2 = " IF NOT EXISTS (select goods_id_syn FROM  tblSynGoods WHERE goods_id_syn = @goods_id_syn and station_syn = @station_syn)  insert into tblSynGoods(goods_id_syn,station_syn,status_syn)values(@goods_id_syn,@station_syn,@status_syn) ELSE  update tblSynGoods set status_syn = 0  WHERE goods_id_syn =@goods_id_syn and station_syn =@station_syn";
                SqlCommand sqlCom = new SqlCommand(sql2);
                sqlCom.Parameters.Add("@goods_id_syn", System.Data.SqlDbType.VarChar, 20).Value = _goods_id;
                // The station is SystemInformation.ComputerName, so two machines reporting the
                // same name share one set of sync rows.
                sqlCom.Parameters.Add("@station_syn", System.Data.SqlDbType.VarChar, 150).Value = SystemInformation.ComputerName;
                // @status_syn is only used by the insert branch; the update branch writes 0
                // literally.
                sqlCom.Parameters.Add("@status_syn", System.Data.SqlDbType.Bit, 150).Value = false;
                DataAccess.MyExcuteCommand(sqlCom, "update tblSynGoods");
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; any other exception propagates to the caller.
                System.Windows.Forms.MessageBox.Show("Error update systblGoods " + ex.Message);
            }
        }
        /// <summary>
        /// Returns matching rows as a DataTable instead of an object, comparing RTRIM(goods_id) so
        /// trailing spaces in the stored id don't block a match. _cond is appended right after the
        /// quoted id, so it must begin with its own connector such as " and ..."; a null _cond
        /// appends nothing, because concatenating null adds no text. This select has no averimppr
        /// column.
        /// </summary>
        public static DataTable SelectByID(string _goods_id, string _cond)
        {

            string sql = "SELECT [minqty],[maxqty],[unit_imp],[unit_exp],[barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[supp_id]  " +
                                @",[supp_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice]" +
                                @" FROM tblgoods where Rtrim(goods_id) = '" + SqlText(_goods_id) + "' "+_cond??"";
            return DataAccess.MyExecuteDataTable(sql);
        }
        /// <summary>
        /// Lists all goods with a non-empty id, plus whatever filter _cond appends. The
        /// piceunit_name column here is not the stored one but the base, medium and pack unit names
        /// joined by spaces, so "Can", "Box" and "Crate" give "Can Box Crate", and that joined
        /// value is the only piceunit_name in the result.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            string sql = "SELECT [minqty],[maxqty],[unit_imp],[unit_exp], [barcode] ,[sizes] ,[goods_id]" +
                                @",[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name] + ' ' + [medunit_name] + ' ' + [packunit_name] as piceunit_name  " +
                                @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[supp_id]  " +
                                @",[supp_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice],Averimppr" +
                                @" FROM tblgoods where goods_id != '' " + _cond??"";
            return DataAccess.MyExecuteDataTable(sql);
        }
        /// <summary>
        /// Returns the goods joined to tblSynGoods rows with status_syn 0 for this computer's name,
        /// which is the set UpdtblSynGoods produces. The station name is spliced in through
        /// SqlText, and the select has no averimppr column.
        /// </summary>
        public static DataTable SelectAllSys(string _cond)
        {
            string sql = "SELECT [minqty],[maxqty],[unit_imp],[unit_exp], [barcode] ,[sizes] ,[goods_id]" +
                                @",[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[supp_id]  " +
                                @",[supp_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice]" +
                                @" FROM tblgoods as A " +
                                @" INNER JOIN tblSynGoods as B ON A.goods_id = B.goods_id_syn where B.status_syn = 0 and B.station_syn = '" + SqlText(SystemInformation.ComputerName) + "'";
            return DataAccess.MyExecuteDataTable(sql);
        }
        /// <summary>
        /// Same column list and filter as SelectAll, but returned as a DataSet whose result table
        /// is named _table. piceunit_name here is the stored column rather than the joined names,
        /// and averimppr is not selected.
        /// </summary>
        public static DataSet SelectAll(string _cond, string _table)
        {
            string sql = "SELECT [minqty],[maxqty],[unit_imp],[unit_exp], [barcode] ,[sizes] ,[goods_id] ,[kit_id] ,[full_name],[packunit] ,[packunit_name] ,[piceunit] ,[piceunit_name]  " +
                                @",[packqty],[packrtprice],[packwsprice],[packlastimpprice],[grp_id],[grp_name],[madein_id],[madein_name],[supp_id]  " +
                                @",[supp_name],[lastimpprice],[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",[image],[open_date],[dis_frmdate],[dis_todate],[tax_code],[merc_type],[attr_type],[warranty_time]  " +
                                @",[domestic],[warranty],[isok],[iskit],[remark],[status],[goods_id_km],[qty_buy],[qty_km],[medrtprice],[medwsprice],[medqty],[medunit],[medunit_name],[medlastimpprice]" +
                                @" FROM tblgoods where goods_id != '' " + _cond??"";
            return DataAccess.MyExecuteDataset(sql, _table);
        }
        /// <summary>
        /// Removes a good and every row keyed to it in stock info, transactions, barcodes and stock
        /// timeout, then records a history entry. Each delete is a separate call, so if one throws,
        /// the deletes before it stay done, the rest and the history entry are skipped, and the
        /// error goes to a message box instead of the caller. Matching is on exact goods_id, with
        /// no trimming.
        /// </summary>
        public static void DelAllTableByGoods_id(string _goods_id)
        {
            try
            {
                // tblGoods is cleared first; the dependent tables follow by the same id.
                DataAccess.MyExecuteNonQuery("delete from tblGoods where goods_id ='" + SqlText(_goods_id) + "'");
                DataAccess.MyExecuteNonQuery("delete from tblStockInfo where goods_id ='" + SqlText(_goods_id) + "'");
                DataAccess.MyExecuteNonQuery("delete from tblTransaction where goods_id ='" + SqlText(_goods_id) + "'");
                DataAccess.MyExecuteNonQuery("delete from tblBarcode where goods_id ='" + SqlText(_goods_id) + "'");
                DataAccess.MyExecuteNonQuery("delete from tblStockTimeout where goods_id ='" + SqlText(_goods_id) + "'");

                // The history entry reuses the "05" code from InsertOrUpdate's edit entry and is
                // written only after all five delete calls returned.
                BOtblHis.InsUpd("05", "Xóa vĩnh viễn mặt hàng", "Mã hàng" + _goods_id);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The integer is written straight into the statement and the id is matched after RTRIM.
        /// The lookup helpers in this class offer only goods whose status is 1.
        /// </summary>
        public static void ChangeStatus(string _goods_id, int status)
        {
            DataAccess.MyExecuteNonQuery("update tblGoods set status =" + status + " where RTRIM(goods_id) ='" + SqlText(_goods_id) + "'");
        }
        /// <summary>
        /// Replaces all of a good's barcodes with the list box items, one insert per item, and
        /// returns them joined by commas: items "111" and "222" give "111,222". The delete runs
        /// first, so an empty list clears the barcodes and returns an empty string. Any failure
        /// shows a message and returns an empty string, leaving the delete and the inserts done so
        /// far in place.
        /// </summary>
        public static string UpdateBarcode(DevExpress.XtraEditors.ListBoxControl list_barcode, string _goods_id)
        {
            try
            {
                // The delete compares the trimmed id, so it also catches rows whose stored id has
                // trailing spaces, while the inserts below write the id as given.
                DataAccess.MyExecuteNonQuery("delete from tblBarcode where RTRIM(goods_id) ='" + SqlText(_goods_id) + "'");
                string sql = "";
                string barcode = "";
                if (list_barcode.Items.Count > 0)
                {
                    for (int i = 0; i < list_barcode.Items.Count; i++)
                    {
                        barcode = list_barcode.Items[i].ToString();
                        // Each item is inserted without an existence check, unlike the string
                        // overload of UpdateBarcode.
                        DataAccess.MyExecuteNonQuery("insert into tblBarcode(goods_id,barcode) values('" + SqlText(_goods_id) + "','" + SqlText(barcode) + "')");
                        sql += barcode;
                        // The separator is added after every item but the last, so the result has
                        // no trailing comma.
                        if (i < list_barcode.Items.Count - 1)
                            sql += ",";
                    }
                }
                return sql;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhập được mã vạch");
                return "";
            }
        }
        /// <summary>
        /// Same replace-and-join pattern as UpdateBarcode, for tblsizes: items "S", "M" and "L"
        /// return "S,M,L". Here the delete matches goods_id exactly instead of trimmed.
        /// </summary>
        public static string UpdateSize(DevExpress.XtraEditors.ListBoxControl list_size, string _goods_id)
        {
            try
            {
                DataAccess.MyExecuteNonQuery("delete from tblsizes where goods_id ='" + SqlText(_goods_id) + "'");
                string sql = "";
                string size = "";
                if (list_size.Items.Count > 0)
                {
                    for (int i = 0; i < list_size.Items.Count; i++)
                    {
                        size = list_size.Items[i].ToString();
                        DataAccess.MyExecuteNonQuery("insert into tblsizes(goods_id,sizes) values('" + SqlText(_goods_id) + "','" + SqlText(size) + "')");
                        sql += size;
                        if (i < list_size.Items.Count - 1)
                            sql += ",";
                    }
                }
                return sql;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhập được sizes/color");
                return "";
            }
        }
        /// <summary>
        /// Binds a SearchLookUpEdit to all active goods (status 1) with id, barcode, name and
        /// retail price, shown by full_name and valued by goods_id, and turns on the grid's
        /// auto-filter row. When no active goods exist it returns before binding, so the editor
        /// keeps any earlier data source. Errors go to a message box rather than to the caller.
        /// </summary>
        public static void AddSearchLookUpAutoComplete(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DevExpress.XtraEditors.TextEdit txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                // NullText is cleared and the prompt is set to show for empty values, so an editor
                // with no selection shows NullValuePrompt.
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                // The auto-filter row is switched on before the query, so it stays on even when
                // the method returns early with no goods.
                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                // Only status 1 goods are offered, so a good switched off through ChangeStatus
                // drops out of these lookups the next time they are filled.
                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice " +
                            " FROM tblGoods as A  where A.status = 1");

                // The early return leaves DataSource, the display and value members and EditValue
                // exactly as they were.
                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                // _selected must be a goods_id, since goods_id is the ValueMember; it is assigned
                // only after the data source is bound.
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Same binding as AddSearchLookUpAutoComplete, and also fills txt_goods_id's autocomplete
        /// list from the same rows, so typing in the text box suggests active goods.
        /// </summary>
        public static void AddSearchLookUpEdit(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DevExpress.XtraEditors.TextEdit txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice " +
                            " FROM tblGoods as A  where A.status = 1");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                try
                {
                    // A fresh collection replaces the text box's whole suggestion list on every
                    // call.
                    AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();
                    foreach (DataRow row in _tb.Rows)
                    {
                        // Each suggestion is full_name, MyVariable.m_cha_barcode and goods_id
                        // joined by single spaces; GoodsInfo parses text containing m_cha_barcode
                        // when m_lorvevik_size is off. The values are trimmed so stored trailing
                        // spaces don't end up inside the suggestion.
                        AutoComplete.Add((row["full_name"].ToString().Trim() + " " + MyVariable.m_cha_barcode + " " + row["goods_id"].ToString().Trim()));
                    }
                    txt_goods_id.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    // Suggest mode only shows the drop-down of matches; unlike the SuggestAppend
                    // used by AutoComplate, it doesn't complete the typed text inline.
                    txt_goods_id.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    txt_goods_id.MaskBox.AutoCompleteCustomSource = AutoComplete;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }

        /// <summary>
        /// Takes a plain WinForms TextBox and binds the wholesale price instead of the retail
        /// price; otherwise it works like AddSearchLookUpAutoComplete and sets no autocomplete on
        /// the text box.
        /// </summary>
        public static void AddSearchLookUpAuto(DevExpress.XtraEditors.SearchLookUpEdit _cbo, TextBox txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                // wsprice in place of rtprice is the only difference in the query from the retail
                // variants.
                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.wsprice " +
                            " FROM tblGoods as A  where A.status = 1");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";

                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Same steps as the six-argument AddSearchLookUpEdit: retail price column, active goods
        /// only, and autocomplete on txt_goods_id.
        /// </summary>
        public static void AddSearchLookUpEditNhap(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DevExpress.XtraEditors.TextEdit txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice " +
                            " FROM tblGoods as A  where A.status = 1");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                try
                {
                    AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();
                    foreach (DataRow row in _tb.Rows)
                    {
                        AutoComplete.Add((row["full_name"].ToString().Trim() + " " + MyVariable.m_cha_barcode + " " + row["goods_id"].ToString().Trim()));
                    }
                    txt_goods_id.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    txt_goods_id.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    txt_goods_id.MaskBox.AutoCompleteCustomSource = AutoComplete;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Like the six-argument AddSearchLookUpEdit, but the lookup table carries wsprice instead
        /// of rtprice.
        /// </summary>
        public static void AddSearchLookUpEditW(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DevExpress.XtraEditors.TextEdit txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.wsprice " +
                            " FROM tblGoods as A  where A.status = 1");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";

                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                try
                {
                    AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();
                    foreach (DataRow row in _tb.Rows)
                    {
                        AutoComplete.Add((row["full_name"].ToString().Trim() + " " + MyVariable.m_cha_barcode + " " + row["goods_id"].ToString().Trim()));
                    }
                    txt_goods_id.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    txt_goods_id.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    txt_goods_id.MaskBox.AutoCompleteCustomSource = AutoComplete;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Lists only goods that appear in tblTransaction rows whose imp_id equals _exp_id, without
        /// filtering on status, so inactive goods in those transactions still show. The inner join
        /// yields one row per matching transaction, so a good on three transaction lines of that id
        /// is listed three times. It then hides or formats grid columns and fills the text box's
        /// autocomplete from the same rows.
        /// </summary>
        public static void AddSearchLookUpEditByCus(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DevExpress.XtraEditors.TextEdit txt_goods_id, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;

                DataTable _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice " +
                            " FROM tblGoods as A INNER JOIN tblTransaction as B ON A.goods_id = B.goods_id " +
                            " where B.imp_id = '" + SqlText(_exp_id) + "'");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                // Each column tweak sits in its own empty catch: the view may have no column of
                // that name, and a failed lookup only skips that one step without stopping the
                // rest.
                try
                {
                    Goods_Look_GrdView.Columns["sizes"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    Goods_Look_GrdView.Columns["timeout"].Visible = false;
                }
                catch
                {

                }
                // rtprice and exp_qty share one try, so if the rtprice step fails the exp_qty
                // format is skipped too. The "{0:n0}" format shows a number with group separators
                // and no decimals, so 12500.6 displays as 12,501 under an en-US culture.
                try
                {
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatString = "{0:n0}";
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatString = "{0:n0}";
                }
                catch
                {

                }

                try
                {
                    Goods_Look_GrdView.Columns["grp_name"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    // Autocomplete is built last, from the same filtered rows, so the text box
                    // suggests only goods from that imp_id.
                    AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();
                    foreach (DataRow row in _tb.Rows)
                    {
                        AutoComplete.Add((row["full_name"].ToString().Trim() + " " + MyVariable.m_cha_barcode + " " + row["goods_id"].ToString().Trim()));
                    }
                    txt_goods_id.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    txt_goods_id.MaskBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    txt_goods_id.MaskBox.AutoCompleteCustomSource = AutoComplete;
                }
                catch (Exception)
                {
                    throw;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Variant without a text box: binds active goods with their retail price and applies the
        /// same column hiding and number formats, but sets no autocomplete.
        /// </summary>
        public static void AddSearchLookUpEdit(DevExpress.XtraEditors.SearchLookUpEdit _cbo, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;
                DataTable _tb = null;
                _tb = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice " +
                            " FROM tblGoods as A  where A.status = 1");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                try
                {
                    Goods_Look_GrdView.Columns["sizes"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    Goods_Look_GrdView.Columns["timeout"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatString = "{0:n0}";
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatString = "{0:n0}";
                }
                catch
                {

                }

                try
                {
                    Goods_Look_GrdView.Columns["grp_name"].Visible = false;
                }
                catch
                {

                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Binds active goods that have stock rows, with their wholesale price, remark and a
        /// computed on-hand quantity end_qty. Goods with no tblStockInfo row are left out by the
        /// inner join, and the column tweaks below run just as in the retail variant.
        /// </summary>
        public static void AddSearchLookUpEditW(DevExpress.XtraEditors.SearchLookUpEdit _cbo, string NullValuePrompt, string _exp_id, string _selected, DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }

                Goods_Look_GrdView.OptionsView.ShowAutoFilterRow = true;
                DataTable _tb = null;

                // end_qty sums, over all of a good's stock rows, opening plus imported plus resale
                // minus exported minus sold: rows (10+5+1)-(2+4) and (3+0+0)-(1+0) give 10 + 2 =
                // 12. In SQL a NULL in any of the five columns makes that row's term NULL, and SUM
                // skips it.
                _tb = DataAccess.MyExecuteDataTable(" select A.goods_id,B.full_name,B.wsprice,B.remark " +
                            " ,Sum((A.begin_qty + A.imp_qty + A.resale_qty) - (A.exp_qty + A.sale_qty)) as end_qty " +
                            " from tblStockInfo as A Inner join tblGoods as B ON A.goods_id = B.goods_id " +
                            " where B.status = 1 " +
                            " Group by A.goods_id,B.full_name,B.wsprice,B.remark ");

                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                try
                {
                    Goods_Look_GrdView.Columns["sizes"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    Goods_Look_GrdView.Columns["timeout"].Visible = false;
                }
                catch
                {

                }
                try
                {
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["rtprice"].DisplayFormat.FormatString = "{0:n0}";
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    Goods_Look_GrdView.Columns["exp_qty"].DisplayFormat.FormatString = "{0:n0}";
                }
                catch
                {

                }

                try
                {
                    Goods_Look_GrdView.Columns["grp_name"].Visible = false;
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Binds a table the caller built; it must have full_name and goods_id columns, since those
        /// are the display and value members. An empty table returns without binding, and a null
        /// table throws inside the try and is reported in a message box.
        /// </summary>
        public static void AddSearchLookUpEdit(DevExpress.XtraEditors.SearchLookUpEdit _cbo, DataTable _tb, string NullValuePrompt, string _selected)
        {
            try
            {
                _cbo.Properties.NullText = "";
                if (!string.IsNullOrEmpty(NullValuePrompt))
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else
                {
                    _cbo.Properties.NullValuePrompt = NullValuePrompt;
                    _cbo.Properties.NullValuePromptShowForEmptyValue = true;
                }
               
               
                if (_tb.Rows.Count == 0)
                    return;
                _cbo.Properties.DataSource = _tb;
                _cbo.Properties.DisplayMember = "full_name";
                _cbo.Properties.ValueMember = "goods_id";
                if (!string.IsNullOrEmpty(_selected))
                {
                    _cbo.EditValue = _selected;
                }
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Add SearchLookUpEdit tblGoods");
            }

        }
        /// <summary>
        /// Shows or hides the discount dates, discount values, remark and image columns together.
        /// There is no try here, so a view missing one of these columns sends the failure to the
        /// caller after the columns before it were already changed.
        /// </summary>
        public static void VisibleColumnCoreAll(DevExpress.XtraGrid.Views.Grid.GridView view_tblgoods, bool _visible)
        {
            view_tblgoods.Columns["dis_frmdate"].Visible = _visible;
            view_tblgoods.Columns["dis_todate"].Visible = _visible;
            view_tblgoods.Columns["dis_percent"].Visible = _visible;
            view_tblgoods.Columns["dis_amt"].Visible = _visible;
            view_tblgoods.Columns["remark"].Visible = _visible;
            view_tblgoods.Columns["image"].Visible = _visible;
        }
        /// <summary>
        /// Opens the goods form empty for a new good, with its Add New button hidden, and waits for
        /// it to close. On success the new goods id goes into _txt and the method returns true; on
        /// cancel the box stays empty and gets the focus. The box is cleared before the form opens,
        /// so any previous value is gone either way.
        /// </summary>
        public static bool AddFast(DevExpress.XtraEditors.TextEdit _txt)
        {
            try
            {
                _txt.Text = string.Empty;
                 // An empty id with false opens FrmGoods for a new good; EditFast and Edit pass an
                 // id with true for editing.
                 FrmGoods frm = new FrmGoods("",false);
            frm.btn_Add_New.Visible = false;
            frm.ShowDialog();
            // isOK is read from the form after ShowDialog has returned, so it reflects how the
            // user left the dialog.
            if (frm.isOK)
            {
                _txt.Text = frm.txt_goodsid.Text.Trim();
                return true;
            }
            _txt.Focus();
            return false;
            }
            catch (Exception ex)
            {

                // Any exception, including one thrown by the form itself, ends here with a message
                // box and false.
                DevExpress.XtraEditors.XtraMessageBox.Show("Không thêm được mặt hàng " + ex.Message);
                return false;
            }
          
        }
        /// <summary>
        /// Opens the goods form for the id typed in _txt; a blank box shows a message and stops.
        /// After a successful save the box shows the form's trimmed goods id and gets the focus
        /// with its text selected.
        /// </summary>
        public static void EditFast(DevExpress.XtraEditors.TextEdit _txt)
        {
            try
            {
                string _txt_id = _txt.Text.Trim();
                if (string.IsNullOrEmpty(_txt_id))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không có mã hàng để sửa", "Bạn nhập mã hàng vào ô sau đó ấn nút sửa");
                    return;
                }
            // The id is trimmed again here, so spaces around the typed id don't reach the form.
            FrmGoods frm = new FrmGoods(_txt.Text.Trim(), true);
            frm.ShowDialog();
            if (frm.isOK)
            {
                _txt.Text = frm.txt_goodsid.Text.Trim();
                _txt.Focus();
                _txt.SelectAll();
            }

            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("Không sửa được mặt hàng " + ex.Message);
            }
        }
        /// <summary>
        /// Focuses the box and selects its text, so the next typing replaces the old value.
        /// </summary>
        public static void Focus(DevExpress.XtraEditors.TextEdit _txt)
        {
            _txt.Focus();
            _txt.SelectAll();
        }
        /// <summary>
        /// Resolves scanned or typed text to one active goods row, or returns null. The text is
        /// trimmed and upper-cased, split into a code and a size depending on m_lorvevik_size, and
        /// the code is matched against goods_id or the main barcode; failing that, tblBarcode is
        /// asked for a goods id and the row is read by that id. Only _size is ever assigned back;
        /// _timeout keeps whatever the caller passed.
        /// </summary>
        public static DataRow GoodsInfo(string _barcode, ref string _size, ref string _timeout)
        {
            // Upper-casing comes first, so the code and the size below are both upper case:
            // "ab12|xl" becomes code "AB12" and size "XL".
            _barcode = _barcode.Trim().ToUpper();
            string _siz1 = string.Empty;
            string _code = string.Empty;
            
            // With size mode on and a pipe present, everything before the first pipe is the code
            // and everything after it, trimmed, is the size, so "AB12|XL" gives code "AB12" and
            // size "XL". With no pipe, or with size mode off, the whole text is the code and _size
            // becomes empty.
            if (_barcode.Contains("|") && MyVariable.m_lorvevik_size)
            {
                try
                {
                    int i1 = _barcode.IndexOf("|");
                    int i3 = _barcode.LastIndexOf(MyVariable.m_cha_barcode) + 1;
                    _code = _barcode.Substring(0, i1);
                    int i4 = _barcode.Length - (i1 + 1);
                    _siz1 = _barcode.Substring(i1 + 1, i4).Trim();
                    _size = _siz1;
                }
                catch
                {
                }
            }
            else
            {
                _size = _siz1;
                _code = _barcode;

            }
            // With size mode off and the text containing m_cha_barcode, the code is read from two
            // characters past the first pipe to the end, which skips the pipe and one following
            // space: "MILK 1L | G001" has its pipe at index 8 and yields "G001".
            if (_barcode.Contains(MyVariable.m_cha_barcode) && !MyVariable.m_lorvevik_size)
            {
                try
                {
                    int i1 = _barcode.IndexOf("|");
                    int i3 = _barcode.LastIndexOf(MyVariable.m_cha_barcode) + 1;
                    int i5 = _barcode.Length -(i1 + 2);
                    _code = _barcode.Substring(i1 + 2, i5);
                }
                catch
                {
                }
            }
            
            try
            {
                // The first lookup accepts either the goods id or the main barcode column as an
                // exact match, and active goods only.
                string sql = "SELECT A.[minqty],A.[maxqty], A.[unit_imp],A.[unit_exp], A.[barcode] ,A.[sizes] ,A.[goods_id] ,A.[kit_id] ,A.[full_name],A.[packunit] ,A.[packunit_name] ,A.[piceunit] ,A.[piceunit_name]  " +
                   @",A.[packqty],A.[packrtprice],A.[packwsprice],A.[packlastimpprice],A.[grp_id],A.[grp_name],A.[madein_id],A.[madein_name],A.[supp_id],A.Image  " +
                                @",A.[supp_name],A.[lastimpprice],A.[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",A.[image],A.[open_date],A.[dis_frmdate],A.[dis_todate],A.[tax_code],A.[merc_type],A.[attr_type],A.[warranty_time]  " +
                                @",A.[domestic],A.[warranty],A.[isok],A.[iskit],A.[remark],A.[goods_id_km],A.[qty_buy],A.[qty_km], " +
                                " A.[medrtprice],A.[medwsprice],A.[medqty],A.[medunit],A.[medunit_name],A.[medlastimpprice] from tblgoods as A " +
                                "   WHERE (A.goods_id ='" + SqlText(_code) + "' OR A.barcode = '" + SqlText(_code) + "') and " +
                                " A.status =1";
                DataTable _dt = DataAccess.MyExecuteDataTable(sql);
                // When nothing matches, the code is tried as an extra barcode: GetInfofromId gets
                // the goods_id column, tblBarcode and the code as the barcode key, and an empty
                // answer makes the method return null.
                if (_dt == null || _dt.Rows.Count == 0)
                {
                    string _barcode_new = cSystemLib.GetInfofromId("goods_id", "tblBarcode", "barcode", _code,"");
                    if (string.IsNullOrEmpty(_barcode_new))
                    {
                        return null;
                    }
                    // The second query reads by the returned id with RTRIM, again limited to
                    // active goods.
                    sql = "SELECT A.[minqty],A.[maxqty],A.[unit_imp],A.[unit_exp], A.[barcode] ,A.[sizes] ,A.[goods_id] ,A.[kit_id] ,A.[full_name],A.[packunit] ,A.[packunit_name] ,A.[piceunit] ,A.[piceunit_name]  " +
                   @",A.[packqty],A.[packrtprice],A.[packwsprice],A.[packlastimpprice],A.[grp_id],A.[grp_name],A.[madein_id],A.[madein_name],A.[supp_id],A.Image  " +
                                @",A.[supp_name],A.[lastimpprice],A.[rtprice],[wsprice],[dis_percent],[dis_amt]  " +
                                @",A.[image],A.[open_date],A.[dis_frmdate],A.[dis_todate],A.[tax_code],A.[merc_type],A.[attr_type],A.[warranty_time]  " +
                                @",A.[domestic],A.[warranty],A.[isok],A.[iskit],A.[remark],A.[goods_id_km],A.[qty_buy],A.[qty_km], " +
                                " A.[medrtprice],A.[medwsprice],A.[medqty],A.[medunit],A.[medunit_name],A.[medlastimpprice] from tblgoods as A " +
                                "   WHERE (RTRIM(A.goods_id) ='" + SqlText(_barcode_new) + "') and " +
                                " A.status =1";
                    _dt = DataAccess.MyExecuteDataTable(sql);
                }
                // If the second query also finds nothing, Rows[0] throws and the catch turns that
                // into null, as it does for any database error in this block.
                return _dt.Rows[0];
            }
            catch (Exception ex)
            {

                return null;
            }
            
        }
        /// <summary>
        /// Records the result of an import on the goods row: last import price, retail and
        /// wholesale prices, supplier, averimppr and full name. Which column receives _impprice
        /// depends on the unit: lastimpprice by default, or medlastimpprice or packlastimpprice
        /// when piceunit equals medunit or packunit, in which case lastimpprice gets _amount / _qty
        /// instead. It writes to CE or SQL Server by m_globle_offline; errors show a message and
        /// return false.
        /// </summary>
        public static bool Updlastimppr(string _goods_id, string piceunit, string medunit, string packunit, double _impprice, string _supp, string _supp_name, double _amount, double _qty, double _rtprice, double _wrprice, double _averimppr,string _full_name)
        {
            try
            {

                // Per-unit cost of the import line: _amount 240000 over _qty 24 gives 10000. Only
                // the medium and pack statements read it, through @avg.
                double _averageImp = _amount / _qty;

                // Default when the unit matches neither the medium nor the pack unit: _impprice
                // goes straight into lastimpprice.
                string sql = "UPDATE  tblgoods SET lastimpprice =@impprice,rtprice = @rtprice,wsprice = @wsprice, supp_id =@supp_id, supp_name =@supp_name,averimppr = @averimppr,full_name = @full_name WHERE goods_id = @goods_id";
                if (piceunit == medunit)
                {
                    // Medium-unit import: the entered price is kept as the medium unit's last
                    // import price, and lastimpprice takes the per-unit average computed above.
                    sql = "UPDATE  tblgoods SET lastimpprice = @avg,rtprice = @rtprice,wsprice = @wsprice, medlastimpprice =@impprice, supp_id =@supp_id, supp_name =@supp_name,averimppr = @averimppr,full_name = @full_name WHERE goods_id = @goods_id";
                }
                // Tested after the medium case, so if all three unit codes are equal the pack
                // statement wins.
                if (piceunit == packunit)
                {
                    sql = "UPDATE  tblgoods SET lastimpprice = @avg,rtprice = @rtprice,wsprice = @wsprice, packlastimpprice =@impprice, supp_id =@supp_id, supp_name =@supp_name,averimppr = @averimppr,full_name = @full_name WHERE goods_id = @goods_id";
                }
                // Both branches bind the same nine parameters, including @avg, whichever statement
                // was chosen.
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand sqlCom = new SqlCeCommand(sql);
                    sqlCom.Parameters.Add("@impprice", System.Data.SqlDbType.Decimal).Value = _impprice;
                    sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value = _wrprice;
                    sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = _rtprice;
                    sqlCom.Parameters.Add("@avg", System.Data.SqlDbType.Decimal).Value = _averageImp;
                    sqlCom.Parameters.Add("@averimppr", System.Data.SqlDbType.Decimal).Value = _averimppr;
                    // On CE supplier and goods ids are NVarChar; in the SQL Server branch they are
                    // VarChar with the same sizes.
                    sqlCom.Parameters.Add("@supp_id", System.Data.SqlDbType.NVarChar, 6).Value = _supp;
                    sqlCom.Parameters.Add("@supp_name", System.Data.SqlDbType.NVarChar, 100).Value = _supp_name;
                    sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.NVarChar, 20).Value = _goods_id;
                    sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 100).Value = _full_name;
                    return DataAccess.MyExcuteCommand_Ce(sqlCom, "Updlastimppr");
                }
                else
                {
                    SqlCommand sqlCom = new SqlCommand(sql);
                    sqlCom.Parameters.Add("@impprice", System.Data.SqlDbType.Decimal).Value = _impprice;
                    sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value = _wrprice;
                    sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = _rtprice;
                    sqlCom.Parameters.Add("@avg", System.Data.SqlDbType.Decimal).Value = _averageImp;
                    sqlCom.Parameters.Add("@averimppr", System.Data.SqlDbType.Decimal).Value = _averimppr;
                    sqlCom.Parameters.Add("@supp_id", System.Data.SqlDbType.VarChar, 6).Value = _supp;
                    sqlCom.Parameters.Add("@supp_name", System.Data.SqlDbType.NVarChar, 100).Value = _supp_name;
                    sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.VarChar, 20).Value = _goods_id;
                    sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 100).Value = _full_name;
                    return DataAccess.MyExcuteCommand(sqlCom, "Updlastimppr");
                }
               
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhật được giá nhập cuối");
                return false;
            }
            
        }

        /// <summary>
        /// Sets lastimpprice, supplier, averimppr (from _avg) and the retail and wholesale prices
        /// in one statement, whatever the unit. Store selection and error handling are the same as
        /// in the longer overload.
        /// </summary>
        public static bool Updlastimppr(string _goods_id, double _impprice, string _supp, string _supp_name, double _avg , double _rtprice, double _wsprice, double _packqty, double _medqty)
        {
            try
            {
                string sql = "UPDATE  tblgoods SET lastimpprice =@impprice,supp_id =@supp_id, supp_name =@supp_name,averimppr = @avg,rtprice = @rtprice,wsprice = @wsprice WHERE goods_id = @goods_id";
               
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand sqlCom = new SqlCeCommand(sql);
                    sqlCom.Parameters.Add("@impprice", System.Data.SqlDbType.Decimal).Value = _impprice;
                    sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = _rtprice;
                    sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value = _wsprice;
                    sqlCom.Parameters.Add("@avg", System.Data.SqlDbType.Decimal).Value = _avg;
                    sqlCom.Parameters.Add("@supp_id", System.Data.SqlDbType.NVarChar, 6).Value = _supp;
                    sqlCom.Parameters.Add("@supp_name", System.Data.SqlDbType.NVarChar, 100).Value = _supp_name;
                    sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.NVarChar, 20).Value = _goods_id;
                    return DataAccess.MyExcuteCommand_Ce(sqlCom, "Updlastimppr");
                }
                else
                {
                    SqlCommand sqlCom = new SqlCommand(sql);
                    sqlCom.Parameters.Add("@impprice", System.Data.SqlDbType.Decimal).Value = _impprice;
                    sqlCom.Parameters.Add("@wsprice", System.Data.SqlDbType.Decimal).Value =  _wsprice;
                    sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value =_rtprice;
                    sqlCom.Parameters.Add("@avg", System.Data.SqlDbType.Decimal).Value = _avg;
                    sqlCom.Parameters.Add("@supp_id", System.Data.SqlDbType.VarChar, 6).Value = _supp;
                    sqlCom.Parameters.Add("@supp_name", System.Data.SqlDbType.NVarChar, 100).Value = _supp_name;
                    sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.VarChar, 20).Value = _goods_id;
                    return DataAccess.MyExcuteCommand(sqlCom, "Updlastimppr");
                }

            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhật được giá nhập cuối");
                return false;
            }
        }
        /// <summary>
        /// Sets only the retail price, matching the trimmed id; an empty id shows a message and
        /// returns false. The price is written into the statement as the double's text form, and
        /// the result is whatever MyExecuteNonQuery reports.
        /// </summary>
        public static bool updrtprice(string _goods_id, double _rtprice)
        {
            if(string.IsNullOrEmpty(_goods_id)){
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mã hàng để cập nhật");
                return false;
            }
            return DataAccess.MyExecuteNonQuery("update tblgoods set rtprice = " + _rtprice + " where RTRIM(goods_id) ='" + SqlText(_goods_id) + "'");
        }
        /// <summary>
        /// Replaces the component list of kit _gs_id_par with the rows of _tb: it deletes the kit's
        /// tblKit rows, then inserts one row per table row. It does nothing when the table is empty
        /// or the kit id blank, so an empty table never clears an existing kit. Each row must carry
        /// goods_id, full_name, piceunit, qty and expprice; expprice is stored in the rtprice
        /// column, tran_date is MyVariable.m_global_cur_date and status is true.
        /// </summary>
        public static void UpdateKit(DataTable _tb, string _gs_id_par)
        {
            if (_tb.Rows.Count == 0) return;
            if (string.IsNullOrEmpty(_gs_id_par)) return;

            // The delete runs outside the try, so an exception from it reaches the caller. A
            // failure inside the loop stops further inserts, shows a message and keeps the rows
            // already written.
            DataAccess.MyExecuteNonQuery("Delete from tblKit where RTRIM(goodskit_id) ='" + SqlText(_gs_id_par) + "'");
            try
            {
                foreach (DataRow _row in _tb.Rows)
                {

                    // CVString and CVDouble read each cell by name, so the caller's table must use
                    // exactly these column names.
                    string goods_id = MyConvert.CVString(_row["goods_id"]);
                    string full_name = MyConvert.CVString(_row["full_name"]);
                    string piceunit = MyConvert.CVString(_row["piceunit"]);
                    double qty = MyConvert.CVDouble(_row["qty"]);
                    double expprice = MyConvert.CVDouble(_row["expprice"]);
                    string sql2 = "insert into tblKit(tran_date,goodskit_id,goods_id,piceunit,full_name,rtprice,qty,remark,status)values(@tran_date,@goodskit_id,@goods_id,@piceunit,@full_name,@rtprice,@qty,@remark,@status)";
                    // The offline flag is checked per row, and each insert picks the CE or SQL
                    // Server command for itself.
                    if (MyVariable.m_globle_offline)
                    {
                        SqlCeCommand sqlCom = new SqlCeCommand(sql2);
                        sqlCom.Parameters.Add("@tran_date", System.Data.SqlDbType.DateTime).Value = MyVariable.m_global_cur_date;
                        sqlCom.Parameters.Add("@tran_time", System.Data.SqlDbType.NVarChar, 10).Value = cSystemLib.gettime();
                        sqlCom.Parameters.Add("@goodskit_id", System.Data.SqlDbType.NVarChar, 20).Value = _gs_id_par;
                        sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.NVarChar, 20).Value = goods_id;
                        sqlCom.Parameters.Add("@piceunit", System.Data.SqlDbType.NVarChar, 3).Value = piceunit;
                        sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 100).Value = full_name;
                        sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.NVarChar).Value = expprice;
                        sqlCom.Parameters.Add("@qty", System.Data.SqlDbType.Decimal).Value = qty;
                        sqlCom.Parameters.Add("@remark", System.Data.SqlDbType.NVarChar, 250).Value = "";
                        sqlCom.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = true;
                        DataAccess.MyExcuteCommand_Ce(sqlCom, "update kit");
                    }
                    else
                    {
                        SqlCommand sqlCom = new SqlCommand(sql2);
                        sqlCom.Parameters.Add("@tran_date", System.Data.SqlDbType.DateTime).Value = MyVariable.m_global_cur_date;
                        sqlCom.Parameters.Add("@tran_time", System.Data.SqlDbType.VarChar, 10).Value = cSystemLib.gettime();
                        sqlCom.Parameters.Add("@goodskit_id", System.Data.SqlDbType.VarChar, 20).Value = _gs_id_par;
                        sqlCom.Parameters.Add("@goods_id", System.Data.SqlDbType.VarChar, 20).Value = goods_id;
                        sqlCom.Parameters.Add("@piceunit", System.Data.SqlDbType.VarChar, 3).Value = piceunit;
                        sqlCom.Parameters.Add("@full_name", System.Data.SqlDbType.NVarChar, 100).Value = full_name;
                        sqlCom.Parameters.Add("@rtprice", System.Data.SqlDbType.Decimal).Value = expprice;
                        sqlCom.Parameters.Add("@qty", System.Data.SqlDbType.Decimal).Value = qty;
                        sqlCom.Parameters.Add("@remark", System.Data.SqlDbType.NVarChar, 250).Value = "";
                        sqlCom.Parameters.Add("@status", System.Data.SqlDbType.Bit).Value = true;
                        DataAccess.MyExcuteCommand(sqlCom, "update kit");
                    }
                }
            }
            catch (Exception ex)
            {

             DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message , "Lỗi UPdate kit");

            }
        }
        /// <summary>
        /// Fills the editor's autocomplete list with every active good as "full_name | goods_id"
        /// and turns on SuggestAppend, which lists matches and also completes the typed text
        /// inline. Errors are swallowed without a message.
        /// </summary>
        public static void AutoComplate(DevExpress.XtraEditors.TextEdit textEdit1)
        {
            try
            {
                AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();

                string sql = "select goods_id, full_name from tblGoods where status =1";


                DataSet _dataSet = DataAccess.MyExecuteDataset(sql, "Table1");

                foreach (DataRow row in _dataSet.Tables["Table1"].Rows)
                {
                    // Entries use a literal " | " between name and id, not the m_cha_barcode
                    // separator the lookup helpers use.
                    AutoComplete.Add((row["full_name"].ToString().Trim() + " | " + row["goods_id"].ToString().Trim()));
                }
                textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                textEdit1.MaskBox.AutoCompleteCustomSource = AutoComplete;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Same list narrowed by _cond, which is appended right after "status =1" and so needs its
        /// own leading connector such as " and ...".
        /// </summary>
        public static void AutoComplate(DevExpress.XtraEditors.TextEdit textEdit1, string _cond)
        {
            try
            {
                AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();

                string sql = "select goods_id, full_name from tblGoods where status =1 " + _cond??"";

                DataSet _dataSet = DataAccess.MyExecuteDataset(sql, "Table1");

                foreach (DataRow row in _dataSet.Tables["Table1"].Rows)
                {
                    AutoComplete.Add((row["full_name"].ToString().Trim() + " | " + row["goods_id"].ToString().Trim()));
                }
                textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                textEdit1.MaskBox.AutoCompleteCustomSource = AutoComplete;

            }
            catch
            {

            }
        }


        /// <summary>
        /// Same as the first overload, applied to the inner mask box of a SearchLookUpEdit.
        /// </summary>
        public static void AutoComplate(DevExpress.XtraEditors.SearchLookUpEdit textEdit1)
        {
            try
            {
                AutoCompleteStringCollection AutoComplete = new AutoCompleteStringCollection();

                string sql = "select goods_id, full_name from tblGoods where status =1";

                DataSet _dataSet = DataAccess.MyExecuteDataset(sql, "Table1");

                foreach (DataRow row in _dataSet.Tables["Table1"].Rows)
                {
                    AutoComplete.Add((row["full_name"].ToString().Trim() + " | " + row["goods_id"].ToString().Trim()));
                }
                textEdit1.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                textEdit1.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                textEdit1.MaskBox.AutoCompleteCustomSource = AutoComplete;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Reads a kit's component rows, priced from the current goods table: expprice is the
        /// component's present rtprice and pay_amt is rtprice times qty, so 15000 times 3 gives
        /// 45000. Components whose goods row no longer exists drop out of the inner join. The kit
        /// id is matched exactly here, while UpdateKit deletes by trimmed id.
        /// </summary>
        public static DataTable GetKitByGooodsID(string goodskit_id)
        {
            string sql = "SELECT A.[goodskit_id],A.[goods_id],A.[piceunit],B.rtprice as expprice, B.rtprice * A.qty as pay_amt, A.[full_name],A.[tran_date],A.[qty],A.[remark],A.[status] " +
                " FROM [tblKit] as A INNER JOIN tblGoods as B ON A.goods_id = B.goods_id where goodskit_id ='" + SqlText(goodskit_id)+"' ";
            return DataAccess.MyExecuteDataTable( sql);
        }

        /// <summary>
        /// Reads goods_id from the grid through BOObject.GetRowCellValueString and opens the goods
        /// form in edit mode. It returns true only when the form reports isOK; a blank id shows a
        /// how-to message and returns false, and any exception returns false without a message.
        /// </summary>
        public static bool Edit(GridView view_tblgoods)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(view_tblgoods, "goods_id").ToString();
                if (string.IsNullOrEmpty(goodsid))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("CLick vào mặt hàng cần sửa - > Ấn F6 hoặc nút Sửa");
                    return false;
                }

                FrmGoods frm = new FrmGoods(goodsid, true);   
                frm.ShowDialog();
                if (frm.isOK)
                {

                    return true;
                }
                return false;
            }
            catch
            {


                return false;
            }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the good from every related table; only an OK answer
        /// goes ahead. DelAllTableByGoods_id reports its own errors without rethrowing, so once
        /// confirmed this shows the success message and returns true.
        /// </summary>
        public static bool Del(GridView view_tblgoods)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(view_tblgoods, "goods_id").ToString();
                if (cSystemLib.NewMsgBox("Bạn muôn xóa mặt hàng này không ? " + goodsid, "Việc này đồng nghĩa xóa bỏ khỏi phần mềm", MessageBoxResult.Cancel) != MessageBoxResult.OK)
                    return false;
                DelAllTableByGoods_id(goodsid);
                DevExpress.XtraEditors.XtraMessageBox.Show("Xóa mặt hàng thành công ");
                return true;
            }
            catch
            {
                return false;
            }

           
        }
        /// <summary>
        /// Lets the user change the unit and price of one line in dataSet1's Table1.
        /// BOObject.AddGridCheck finds the line by goods, unit, size and timeout, and nothing
        /// happens if it returns none. The current price is taken from impprice or expprice by the
        /// types code and passed to frmChoiseUnit; after the dialog closes, the first matched line
        /// gets the chosen unit id, unit name and price. Exceptions are swallowed.
        /// </summary>
        public static void ChangeUnit(DataSet dataSet1, string _goodsid, string _piceunit, string _sizes, string _timeout, string types, bool isEdit)
        {
            if (string.IsNullOrEmpty(_goodsid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                return;
            }
            try
            {
                DataRow[] _row = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                if (_row == null || _row.Length == 0) return;
                double price = 0;
                // Codes 13, 11 and 53 start from impprice; 00, 12, 10 and 51 start from expprice;
                // any other code starts from 0 and gets no price written back.
                switch (types)
                {

                    case "13":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "11":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "00":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "12":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "10":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "53":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "51":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                }
                frmChoiseUnit frm = new JaldeZa.frmChoiseUnit(dataSet1, _goodsid, _piceunit, _sizes, price, types);
                frm.ShowDialog();
                // The row is overwritten as soon as the dialog returns, with no check of how it
                // was closed, so closing it without changes writes back the dialog's current
                // values.
                _row[0]["piceunit"] = cControlUI.getcomboboxid(frm.cmb_unit);
                _row[0]["piceunit_name"] = cControlUI.getcomboboxName(frm.cmb_unit);
                // Code 11 reads impprice above but writes the dialog price to expprice; 13 and 53
                // write impprice, and the remaining codes write expprice.
                switch (types)
                {

                    case "13":
                        _row[0]["impprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "11":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "00":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "12":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "10":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "53":
                        _row[0]["impprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "51":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Variant with no price lookup: the dialog opens with price 0, the row's piceunit gets the
        /// unit name rather than its id, and the chosen price goes to rtprice. Exceptions are
        /// swallowed.
        /// </summary>
        public static void ChangeUnitTem(DataSet dataSet1, string _goodsid, string _piceunit, string _sizes, string _timeout, string types, bool isEdit)
        {
            if (string.IsNullOrEmpty(_goodsid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                return;
            }
            try
            {
                DataRow[] _row = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                if (_row == null || _row.Length == 0) return;
                double price = 0;
               
                frmChoiseUnit frm = new JaldeZa.frmChoiseUnit(dataSet1, _goodsid, _piceunit, _sizes, price, types);
                frm.ShowDialog();
                _row[0]["piceunit"] = cControlUI.getcomboboxName(frm.cmb_unit);
                _row[0]["rtprice"] = frm.txt_rtprice.EditValue;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Like the first ChangeUnit, but the current unit comes from cmb_unit's id and the choices
        /// are echoed back into cmb_unit and txt_price. This overload writes the unit id but not
        /// piceunit_name.
        /// </summary>
        public static void ChangeUnit(DataSet dataSet1, string _goodsid, DevExpress.XtraEditors.ComboBoxEdit cmb_unit, DevExpress.XtraEditors.TextEdit txt_price, string _sizes, string _timeout, string types, bool isEdit)
        {
            if (string.IsNullOrEmpty(_goodsid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                return;
            }
            // The unit id is read before the try, so it is the combo's value at the moment of the
            // call that AddGridCheck searches for.
            string _piceunit = cControlUI.getcomboboxid(cmb_unit);
            try
            {
                DataRow[] _row = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                if (_row == null || _row.Length == 0)
                {

                    return;
                }
                double _imp_qty = MyConvert.CVDouble(_row[0]["qty"]);
                double price = 0;
                switch (types)
                {

                    case "13":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "11":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "00":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "12":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "10":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "53":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "51":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                }
                frmChoiseUnit frm = new frmChoiseUnit(dataSet1, _goodsid, _piceunit, _sizes, price, types);
                frm.ShowDialog();
                _row[0]["piceunit"] = cControlUI.getcomboboxid(frm.cmb_unit);
                switch (types)
                {

                    case "13":
                        _row[0]["impprice"] =frm.txt_rtprice.EditValue;
                        break;
                    case "11":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "00":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "12":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "10":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "53":
                        _row[0]["impprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "51":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                }
                // Runs after the switch for every code, so for 13 and 53 both impprice and
                // expprice end up holding the dialog price.
                _row[0]["expprice"] = frm.txt_rtprice.EditValue;//Gán giá xác nhận
                cmb_unit.SelectedItem = cControlUI.getcomboboxid(frm.cmb_unit);
                // The price box shows the dialog's text form of the price, not a reformatted
                // number.
                txt_price.Text = frm.txt_rtprice.Text;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same as the previous overload, except that the line's qty and imp_id are passed to
        /// frmChoiseUnit and piceunit_name is written back as well.
        /// </summary>
        public static void ChangeUnit(DataSet dataSet1, string _goodsid, DevExpress.XtraEditors.ComboBoxEdit cmb_unit, DevExpress.XtraEditors.TextEdit txt_price, string _sizes, string _timeout, string types, bool isEdit,string imp_id)
        {
            if (string.IsNullOrEmpty(_goodsid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                return;
            }
            string _piceunit = cControlUI.getcomboboxid(cmb_unit);
            try
            {
                DataRow[] _row = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                if (_row == null || _row.Length == 0)
                {

                    return;
                }
                double _imp_qty = MyConvert.CVDouble(_row[0]["qty"]);
                double price = 0;
                switch (types)
                {

                    case "13":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "11":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "00":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "12":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "10":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                    case "53":
                        price = MyConvert.CVDouble(_row[0]["impprice"]);
                        break;
                    case "51":
                        price = MyConvert.CVDouble(_row[0]["expprice"]);
                        break;
                }
                frmChoiseUnit frm = new frmChoiseUnit(dataSet1, _goodsid, _piceunit, _sizes, price, _imp_qty, types,imp_id);
                frm.ShowDialog();
                _row[0]["piceunit"] = cControlUI.getcomboboxid(frm.cmb_unit);
                _row[0]["piceunit_name"] = cControlUI.getcomboboxName(frm.cmb_unit);
                switch (types)
                {

                    case "13":
                        _row[0]["impprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "11":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "00":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "12":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "10":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "53":
                        _row[0]["impprice"] = frm.txt_rtprice.EditValue;
                        break;
                    case "51":
                        _row[0]["expprice"] = frm.txt_rtprice.EditValue;
                        break;
                }
                _row[0]["expprice"] = frm.txt_rtprice.EditValue;//Gán giá xác nhận
                cmb_unit.SelectedItem = cControlUI.getcomboboxid(frm.cmb_unit);
                txt_price.Text = frm.txt_rtprice.Text;

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Turns a price into the price for _unit of good _goods_id according to the types code. It
        /// returns _price unchanged when multi-unit mode is off, when the unit matches none of the
        /// good's three units, or for a code not listed. Codes 13, 00 and 12 pick a stored price
        /// (last import, retail or wholesale) for the base, medium or pack unit; codes 11, 51, 53
        /// and 10 multiply the passed base price by the medium or pack quantity.
        /// </summary>
        public static double GetPriceByUnit(string _goods_id, string _unit, string type, double _price)
        {
            // The global multi-unit flag is checked before any database read, so single-unit mode
            // costs nothing here.
            if (!MyVariable.m_lorvevik_mutilUnit) return _price;
            try
            {
                tblGoods _tblGoods = BOtblGoods.SelectByID(_goods_id);



                switch (type)
                {
                    case "13":
                        // The three tests run in turn and a later match overwrites an earlier one,
                        // so if the medium and pack units share a code the pack price is returned.
                        if (_unit == _tblGoods.Piceunit)
                        {
                            _price = _tblGoods.Lastimpprice;
                        }
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price = _tblGoods.Medlastimpprice;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _tblGoods.Packlastimpprice;
                        }
                        break;
                    case "11":
                        if (_unit == _tblGoods.Medunit)
                        {
                            // Example: a base price of 5000 for a unit equal to the pack unit with
                            // Packqty 24 gives 120000; the base unit itself leaves 5000 untouched.
                            _price = _price * _tblGoods.Medqty;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _price * _tblGoods.Packqty;
                        }
                        break;
                    case "51":
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price = _price * _tblGoods.Medqty;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _price * _tblGoods.Packqty;
                        }
                        break;
                    case "53":
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price =_price * _tblGoods.Medqty;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price =_price * _tblGoods.Packqty;
                        }
                        break;
                    case "10":
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price = _price * _tblGoods.Medqty;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _price * _tblGoods.Packqty;
                        }
                        break;
                    case "00":
                        // Retail picks a stored price per unit rather than scaling, so a pack
                        // retail price can differ from Rtprice times Packqty.
                        if (_unit == _tblGoods.Piceunit)
                        {
                            _price = _tblGoods.Rtprice;
                        }
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price = _tblGoods.Medrtprice;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _tblGoods.Packrtprice;
                        }
                        break;
                    case "12":
                        if (_unit == _tblGoods.Piceunit)
                        {
                            _price = _tblGoods.Wsprice;
                        }
                        if (_unit == _tblGoods.Medunit)
                        {
                            _price = _tblGoods.Medwsprice;
                        }
                        if (_unit == _tblGoods.Packunit)
                        {
                            _price = _tblGoods.Packwsprice;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {

                // A goods id with no stored row makes SelectByID return null and the first
                // property read throw; the message is shown and the input price is returned
                // unchanged.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "LỖi lấy về giá theo đơn vị");
            }

            return _price;
        }
        /// <summary>
        /// Refills _cmb with the tblUnit entries whose id is one of the good's three unit codes,
        /// then selects the item that cSystemLib.GetFullValue returns for sName, _unitch and
        /// tblUnit. There is no null check, so an unknown goods id fails on the first property read
        /// and the exception goes to the caller.
        /// </summary>
        public static void UnitCh(string _goods_id, string _unitch, DevExpress.XtraEditors.ComboBoxEdit _cmb)
        {
            tblGoods _tblGoods = BOtblGoods.SelectByID(_goods_id);
            cControlUI.ComboAddItem("tblUnit", "id", "sName", "where id in('" + SqlText(_tblGoods.Piceunit) + "','" + SqlText(_tblGoods.Medunit) + "','" + SqlText(_tblGoods.Packunit) + "')", _cmb, 0);
            _cmb.SelectedItem = cSystemLib.GetFullValue("sName", _unitch, "tblUnit");
        }
        /// <summary>
        /// Replaces a good's extra barcodes from a "-"-separated string, so "111-222" inserts 111
        /// and 222. An empty string returns before the delete, leaving existing barcodes in place.
        /// A single barcode without "-" is inserted without the existence check used in the split
        /// case.
        /// </summary>
        public static void UpdateBarcode(string list_barcode, string _goods_id)
        {
            if (string.IsNullOrEmpty(list_barcode))
            {
                return;
            }
            try
            {
                // The delete matches the exact id, while the list-box overload deletes by trimmed
                // id.
                DataAccess.MyExecuteNonQuery("delete from tblBarcode where goods_id ='" + SqlText(_goods_id) + "'");
                if (list_barcode.Contains("-"))
                {
                    string[] _bc = list_barcode.Split('-');
                    foreach (string bc in _bc)
                    {
                        // The delete has already run, so this check only sees other goods'
                        // barcodes and ones inserted earlier in this loop, which turns "111-111"
                        // into a single row.
                        if (!cSystemLib.isExists("tblbarcode", "barcode", bc))
                        {
                            DataAccess.MyExecuteNonQuery("insert into tblBarcode(goods_id,barcode) values('" + SqlText(_goods_id) + "','" + SqlText(bc) + "')");
                        }
                    }
                }
                else
                {
                    DataAccess.MyExecuteNonQuery("insert into tblBarcode(goods_id,barcode) values('" + SqlText(_goods_id) + "','" + SqlText(list_barcode) + "')");
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhập được mã vạch");
            }

        }
        /// <summary>
        /// Replaces a good's sizes from a "|"-separated string, keeping only the part of each entry
        /// before its first "-": "S-red|M|L-blue" stores S, M and L, and a single "XL-black" stores
        /// XL. An empty string returns before the delete, so existing sizes stay. The delete
        /// matches trimmed ids, while UpdateSize matches them exactly.
        /// </summary>
        public static void UpdateSizes(string list_sizes, string _goods_id)
        {
            if (string.IsNullOrEmpty(list_sizes))
            {
                return;
            }
            try
            {
                DataAccess.MyExecuteNonQuery("delete from tblSizes where RTRIM(goods_id) ='" + SqlText(_goods_id) + "'");
                if (list_sizes.Contains("|"))
                {
                    string[] listsize = list_sizes.Split('|');

                    if (listsize.Length > 0)
                    {
                        foreach (string _sizes in listsize)
                        {
                            if (_sizes.Contains("-"))
                            {
                                string[] _sz = _sizes.Split('-');
                                // Only the text before the first "-" is stored, so "L-blue"
                                // becomes "L".
                                DataAccess.MyExecuteNonQuery("insert into tblSizes(goods_id,sizes) values('" + SqlText(_goods_id) + "','" + SqlText(_sz[0]) + "')");
                                
                            }
                            else
                                DataAccess.MyExecuteNonQuery("insert into tblSizes(goods_id,sizes) values('" + SqlText(_goods_id) + "','" + SqlText(_sizes) + "')");
                        }
                    }
                }
                else
                {
                    if (list_sizes.Contains("-"))
                    {
                        string[] _sz = list_sizes.Split('-');
                        DataAccess.MyExecuteNonQuery("insert into tblSizes(goods_id,sizes) values('" + SqlText(_goods_id) + "','" + SqlText(_sz[0]) + "')");
                        // The single-entry case returns right after its one insert.
                        return;
                        
                    }
                    DataAccess.MyExecuteNonQuery("insert into tblSizes(goods_id,sizes) values('" + SqlText(_goods_id) + "','" + SqlText(list_sizes) + "')");
                   
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không cập nhập được size/color");
            }
        }
        /// <summary>
        /// When MyBranch.m_old_wsprice is on, returns the most recent expprice recorded in
        /// tblTransaction for this imp_id, good and unit under transaction code "12" with status 1;
        /// otherwise returns the price passed in. A missing, zero or negative result, or any error,
        /// also falls back to _wsprice. Unlike Getrtprice there is no guard on a blank imp_id and
        /// goods_id is compared without trimming.
        /// </summary>
        public static string GetWsprice(string _wsprice,string _imp_id, string _goods_id,string _unit)
        {
            try
            {
                if (MyBranch.m_old_wsprice)
                {
                    try
                    {
                        // The extra conditions and the ORDER BY by date then time, newest first,
                        // travel together as the last argument, and "top (1)" in the column
                        // argument keeps only that newest price.
                        string _newPrice = cSystemLib.GetInfofromId("top (1) expprice", "tblTransaction", "imp_id", _imp_id, " and goods_id ='" + SqlText(_goods_id) + "' and piceunit ='" + SqlText(_unit) + "' and trans_code ='12' and status = 1 Order by tran_date desc,tran_time desc");
                        // CVDouble is used only for the test; the text itself is returned, so the
                        // caller gets the value exactly as GetInfofromId produced it.
                        if (MyConvert.CVDouble(_newPrice) > 0)
                        {
                            return _newPrice;
                        }
                        return _wsprice;
                    }
                    catch 
                    {
                        return _wsprice;
                    }
                }
                return _wsprice;

            }
            catch
            {

                return _wsprice;
            }
        }
        /// <summary>
        /// Retail counterpart of GetWsprice using transaction code "00"; it also requires a
        /// non-empty _imp_id and compares RTRIM(goods_id). For example, stored prices 12000 and
        /// then 13000 on a later date return "13000", while a newest price of 0 returns _rtprice
        /// even if older positive prices exist.
        /// </summary>
        public static string Getrtprice(string _rtprice, string _imp_id, string _goods_id, string _unit)
        {
            try
            {
                if (MyBranch.m_old_rtprice && !string.IsNullOrEmpty(_imp_id))
                {
                    try
                    {
                        string _newPrice = cSystemLib.GetInfofromId(" top (1) expprice", "tblTransaction", "imp_id", _imp_id, " and RTRIM(goods_id) ='" + SqlText(_goods_id) + "' and piceunit ='" + SqlText(_unit) + "' and trans_code ='00' and status = 1 Order by tran_date desc ,tran_time desc");
                        if (MyConvert.CVDouble(_newPrice) >0)
                        {
                            return _newPrice;
                        }
                        return _rtprice;
                    }
                    catch
                    {
                        return _rtprice;
                    }
                }
                return _rtprice;
            }
            catch
            {

                return _rtprice;
            }
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null stays null and concatenates into the statement as nothing, leaving an
        /// empty literal. String values this class splices into SQL text go through here, while
        /// numbers such as status and rtprice are spliced in directly.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }
    }
}
