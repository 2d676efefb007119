/*
 * Changes SQL Server schema by joining table names, column names and type text into T-SQL strings
 * and passing each string to DataAccess to run. The column helpers each send one ALTER TABLE per
 * call, and the first AddColumn overload is the one that checks for an existing column. The table
 * builders create tblForm, tblVoucher, tblFormRole and tblMenu, and they fill tblForm and tblMenu
 * with fixed rows through a series of inserts. existMenu, DropMenu and CreateMenu all work on the
 * table name tblMenu. CreateMenu fills that table only when it is absent, and DropMenu removes it
 * so that a later CreateMenu fills it again. Every method is static, and the database is the only
 * state they share.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Holds only static methods and no fields, so callers use it through the type name. Each
    /// method builds its SQL text in a local string and hands that string straight to DataAccess,
    /// without reading anything back except in the two tblMenu existence checks.
    /// </summary>
    class AlterTableDB
    {
        #region thêm, xóa, sửa cột trong bảng
        /// <summary>
        /// Adds one column only when it is missing. COL_LENGTH returns NULL when the column does
        /// not exist, so the IF wraps the ALTER, and a repeat call with the same names runs without
        /// changing anything. Example: AddColumn("tblVoucher","code","nvarchar(20)") sends IF
        /// COL_LENGTH('tblVoucher', 'code') IS NULL BEGIN ALTER TABLE tblVoucher ADD code
        /// nvarchar(20) END. COL_LENGTH is also NULL when the table itself does not exist, so in
        /// that case the ALTER still runs and the server reports the missing table.
        /// </summary>
        public static  void AddColumn(string tbName, string column, string typeDate)
        {
            // tbName appears twice: once quoted inside COL_LENGTH as a string literal, and once
            // bare after ALTER TABLE. A name that needs brackets must therefore be written so it
            // works in both places. typeDate is pasted in as given, so it can carry NULL, NOT NULL
            // or DEFAULT clauses along with the type.
            string query = "IF COL_LENGTH('" + tbName + "', '" + column + "') IS NULL " +
                            " BEGIN " +
                            " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate +" " +
                            " END ";
            // The method returns nothing. A caller cannot tell from it whether the column was just
            // added or was already present.
            DataAccess.MyExecuteNonQueryNoMes(query);
        }


        /// <summary>
        /// Sends the same ALTER ... ADD as AddColumn, but without the COL_LENGTH check. If the
        /// column already exists, SQL Server rejects the statement, so the caller must know the
        /// column is absent. Example: AddColumnOffLine("tblForm","sort","int") builds ' ALTER TABLE
        /// tblForm ADD sort int '.
        /// </summary>
        public static void AddColumnOffLine(string tbName, string column, string typeDate)
        {
            string query = " ALTER TABLE "+tbName+" ADD " + column + " " + typeDate+" ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// The second argument goes right after DROP CONSTRAINT, so it must be the name of a
        /// constraint, such as PK_tblMenu created below, not a column name. If the name does not
        /// exist, the server rejects the statement.
        /// </summary>
        public static void DROPKEY( string tbName, string column )
        {
            string query = " ALTER TABLE " + tbName + " DROP CONSTRAINT "+column+" ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// The multi-column overloads put every name/type pair into one ALTER TABLE, separated by
        /// commas. SQL Server applies a single statement as a whole, so if any one of the columns
        /// already exists, none of the listed columns is added. Example with two pairs:
        /// AddColumn("t","a","int","b","bit") builds ' ALTER TABLE t ADD a int,b bit '.
        /// </summary>
        public static void AddColumn(string tbName, string column, string typeDate, string column1, string typeDate1)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate + "," + column1 + " " + typeDate1 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// Three-column form. The pairs go into the statement in argument order, and that becomes
        /// the order of the new columns, which are appended after the table's existing ones.
        /// </summary>
        public static void AddColumn(string tbName, string column, string typeDate,string column1, string typeDate1, string column2, string typeDate2)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate + "," + column1 + " " + typeDate1 + "," + column2 + " " + typeDate2 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// Four-column form of the same comma-separated ADD list. There is no existence check, so
        /// every name passed must be new to the table and no name may appear twice in one call.
        /// </summary>
        public static void AddColumn(string tbName, string column, string typeDate, string column1, string typeDate1, string column2, string typeDate2, string column3, string typeDate3)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate + "," + column1 + " " + typeDate1 + "," + column2 + " " + typeDate2 + "," + column3 + " " + typeDate3 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }


        /// <summary>
        /// Five-column form. The typeDate arguments are pasted unquoted, so a value such as
        /// 'nvarchar(50) NULL' passes straight through as the text of that column's definition.
        /// </summary>
        public static void AddColumn(string tbName, string column, string typeDate, string column1, string typeDate1,string column2, string typeDate2,string column3,string typeDate3,string column4, string typeDate4)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate + "," + column1 + " " + typeDate1 + "," + column2 + " " + typeDate2 + "," + column3 + " " + typeDate3 + "," + column4 + " " + typeDate4 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// Eight-column form: the unsuffixed pair plus pairs 1 through 7. A call therefore passes
        /// the table name and 16 more strings, and the statement gets seven commas between its
        /// eight definitions.
        /// </summary>
        public static void AddColumn(string tbName, string column, string typeDate, string column1, string typeDate1, string column2, string typeDate2, string column3, string typeDate3, string column4, string typeDate4, string column5, string typeDate5, string column6, string typeDate6, string column7, string typeDate7)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column + " " + typeDate + "," + column1 + " " + typeDate1 + "," + column2 + " " + typeDate2 + "," + column3 + " " + typeDate3 + "," + column4 + " " + typeDate4 + "," + column5 + " " +typeDate5 + "," + column6 + " " + typeDate6 + "," + column7 + " " + typeDate7 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// Fifteen-column form, numbered from column1 instead of an unsuffixed column. It takes 31
        /// strings in all, the table name plus 15 name/type pairs, and emits them in order from
        /// column1 typeDate1 to column15 typeDate15.
        /// </summary>
        public static void AddColumn(string tbName,string column1, string typeDate1, string column2, string typeDate2, string column3, string typeDate3, string column4, string typeDate4, string column5, string typeDate5, string column6, string typeDate6, string column7, string typeDate7,string column8, string typeDate8,string column9, string typeDate9, string column10, string typeDate10, string column11, string typeDate11, string column12, string typeDate12, string column13, string typeDate13, string column14, string typeDate14, string column15, string typeDate15)
        {
            string query = " ALTER TABLE " + tbName + " ADD " + column1 + " " + typeDate1 +"," + column2 + " " + typeDate2 + "," + column3 + " " + typeDate3 + "," + column4 + " " + typeDate4 + "," + column5 + " " + typeDate5 + "," + column6 + " " + typeDate6 + "," + column7 + " " + typeDate7 + "," + column8 + " " + typeDate8 + "," + column9 + " " + typeDate9 + "," + column10 + " " + typeDate10 + "," + column11 + " " + typeDate11 + "," + column12 + " " + typeDate12 + "," + column13 + " " + typeDate13 + "," + column14 + " " + typeDate14 + "," + column15 + " " + typeDate15 + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }

        /// <summary>
        /// Changes the definition of an existing column, and typeDate replaces that whole
        /// definition. If NULL or NOT NULL is left out of typeDate, the server applies its default
        /// nullability rather than keeping the old setting. The statement is also refused when the
        /// stored values cannot convert to the new type.
        /// </summary>
        public static void AlterColumn(string tbName, string column, string typeDate)
        {
            string query = " ALTER TABLE " + tbName + " ALTER COLUMN " + column + " " + typeDate + " ";
            DataAccess.MyExecuteNonQueryNoMes(query);
        }


        #endregion
        /// <summary>
        /// Creates tblForm and then inserts eight fixed rows into it. Everything runs inside one
        /// try with an empty catch, so if any call throws, the remaining inserts are skipped and
        /// the caller gets no sign of it. The table declares no primary key, so nothing in the
        /// table itself rejects a second row with an id already present.
        /// </summary>
        public static void createTabletblForm()

        {
            try

            {


                // id is the only NOT NULL column, while name and status accept NULL. The embedded
                // \r\n pairs and the tab only lay out the text and have no effect on how the
                // server reads the statement.
                String query = "CREATE TABLE[tblForm](\r\n\r\n" +
                               "   [id][Nvarchar](50) NOT NULL,\r\n" +
                               "  [name] [nvarchar](50) NULL,\r\n" +
                               "	[status] [bit] NULL)";
                DataAccess.MyExecuteNonQueryNoMes(query);
                // Each row goes in through its own statement, after the CREATE. Every id here
                // names a form and every row is stored with status 1, so any later change to a
                // form's status has to update these rows.
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm]([id], [name], [status]) " +
                                                  "VALUES(N'FrmListExportBal', N'Xuất cân đối', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT  into [tblForm] ([id], [name], [status]) " +
                                                  "VALUES(N'FrmListExportSupp', N'Xuất trả ncc', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status])" +
                                                  " VALUES(N'FrmListFromBal', N'Nhập cân đối', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status]) " +
                                                  "VALUES(N'FrmListFromSupps', N'Nhập hàng', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status])" +
                                                  " VALUES(N'FrmListGood', N'Danh sách hàng', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status])" +
                                                  " VALUES(N'FrmListMoreStore', N'Chuyển nội bộ', 1)");
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status]) " +
                                                  "VALUES(N'FrmTransLists', N'Dánh sách bán lẻ', 1)");
                // Last of the eight rows. A new form entry would be another insert like these with
                // a distinct id, since this method never looks for rows that are already there.
                DataAccess.MyExecuteNonQueryNoMes("INSERT into [tblForm] ([id], [name], [status])" +
                                                  " VALUES(N'FrmTransListsWs', N'Danh sách bán sỉ', 1)");
            }
            catch
            {
            }

        }

        /// <summary>
        /// Creates tblVoucher with no rows and no key. Any exception thrown while creating it is
        /// swallowed by the empty catch, so the caller gets no sign of whether the table now
        /// exists.
        /// </summary>
        public static void createTableVoucher()

        {
            try

            {


                // A [numeric] with no precision or scale is numeric(18,0) in SQL Server, so
                // dis_amt, dis_per and num hold whole numbers only; for example, storing 12.5
                // keeps 13 after rounding. frm_date and to_date are datetime, so they keep the
                // time of day as well as the date.
                String query = "CREATE TABLE [tblVoucher](\r\n\r\n" +
                               "   [id][Nvarchar](50) NOT NULL,\r\n" +
                               "  [name] [nvarchar](50) NULL,\r\n" +
                               " [frm_date] [datetime] NULL,\r\n" +
                               " [to_date] [datetime] NULL,\r\n" +
                               "[dis_amt] [numeric] NULL,\r\n" +
                               "[dis_per] [numeric] NULL,\r\n" +
                               " [num] [numeric] NULL,\r\n" +
                               "[used] [bit] NULL,\r\n" +
                               "   [status] [bit] NULL,\r\n" +
                               "  [pub] [bit] NULL)";
                DataAccess.MyExecuteNonQueryNoMes(query);
            }
            catch
            {
            }

        }



        /// <summary>
        /// Creates tblFormRole, where each row pairs an int user id with a form id and four bit
        /// flags plus status. Neither u_id nor form_id is a declared key, so the table accepts more
        /// than one row for the same pair. The empty catch hides any failure of the CREATE.
        /// </summary>
        public static void createTabletblFormRold(String id)

        {
            try
            {
                // form_id is nvarchar(50), the same type and width as tblForm.id, so ids from
                // tblForm fit here. No foreign key links the two tables, however, so a form_id is
                // not checked against tblForm.
                String query = " CREATE TABLE [tblFormRole](\r\n" +
                               "    [u_id]\r\n" +
                               "        [int] NOT NULL,\r\n" +
                               "" +
                               " [form_id] [nvarchar](50) NOT NULL,\r\n" +
                               "" +
                               "[name] [nvarchar](150) NULL,\r\n" +
                               "	[views] [bit] NULL,\r\n" +
                               "	[adds] [bit] NULL,\r\n" +
                               "	[edits] [bit] NULL,\r\n" +
                               "	[dels] [bit] NULL,\r\n" +
                               "	[status] [bit] NULL)";
                DataAccess.MyExecuteNonQueryNoMes(query);
            }
            catch (Exception Err)
            {
            }

        }
        /// <summary>
        /// Reports whether a table named tblMenu exists by counting matching rows in
        /// INFORMATION_SCHEMA.TABLES, and a count of 0 gives false. Any exception, including a
        /// failed query, also returns false, so a false result does not by itself prove that the
        /// table is absent. Views are listed in that schema view too, so a view called tblMenu also
        /// counts.
        /// </summary>
        public static bool existMenu()
        {
            try
            {

            String query = "SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblMenu'";
            DataTable dt = DataAccess.MyExecuteDataTable(query);
            // COUNT(*) returns exactly one row, so Rows[0][0] is present whenever the query
            // succeeds. The match is on the name alone, so the same name in two schemas gives a
            // count of 2 and the method still returns true.
            if (MyConvert.CVInt32(dt.Rows[0][0]) > 0)
                return true;
            return false;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Drops tblMenu and then shows a DevExpress message box, so it has to run where the
        /// application can display UI. It makes no existence check before the DROP; existMenu is
        /// the method that answers that question. Once the table is gone, CreateMenu's check no
        /// longer finds it and fills it again.
        /// </summary>
        public static void DropMenu()
        {
            String query = "DROP TABLE tblMenu";
            DataAccess.MyExecuteNonQuery(query);
             XtraMessageBox.Show("Menu roback done");
        }
         
        /// <summary>
        /// Creates tblMenu and fills it with a fixed menu tree, but returns at once if a table
        /// named tblMenu already exists. The rows are linked through parent: PAGE rows have parent
        /// 0, GROUP rows point at a page id, and the other rows point at a group id. Each insert is
        /// a separate statement, so a run that stops partway leaves a table holding only some rows.
        /// The existence check then skips later runs until DropMenu removes the table.
        /// </summary>
        public static void CreateMenu()
        {
            // The same count as existMenu, but with no try around it. Any exception from the
            // query, or from reading Rows[0][0], goes on to the caller instead of being read as
            // the table being absent.
            String query = "SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblMenu'";
            DataTable dt = DataAccess.MyExecuteDataTable(query);
            if (MyConvert.CVInt32(dt.Rows[0][0]) > 0)
                return;
            // id is the primary key PK_tblMenu, so every id inserted below must be unique, and a
            // repeated id makes that insert fail. id, parent, subitem and sort are smallint, which
            // limits them to 32767. skip, status and active default to 1 only when an insert
            // leaves them out. Every insert below names all columns, so an explicit NULL is stored
            // as NULL: row 7's skip, for example, stays NULL rather than becoming 1.
            query = " CREATE TABLE[tblMenu] (          \r\n"+
                    "  [id] smallint NOT NULL\r\n"+
                    ", [parent] smallint NULL\r\n"+
                    ", [subitem] smallint NULL\r\n"+
                    ", [menukey] nvarchar(100)  NULL\r\n"+
                    ", [prompt] nvarchar(100)  NULL\r\n"+
                    ", [tooltip] nvarchar(100)  NULL\r\n"+
                    ", [sort] smallint NULL\r\n"+
                    ", [skip] bit DEFAULT 1 NULL\r\n"+
                    ", [status] bit DEFAULT 1 NULL\r\n"+
                    ", [imageidx] nvarchar(100)  NULL\r\n"+
                    ", [types] nchar(1)  NULL\r\n"+
                    ", [active] bit DEFAULT 1 NULL\r\n"+
                    ", CONSTRAINT [PK_tblMenu] PRIMARY KEY ([id]));";
             // The table must exist before any insert runs. After that, insert order matters only
             // for reading the code: parent is a plain smallint with no foreign key, so rows need
             // not follow their parents in order. Row 109, for example, is inserted between rows
             // 94 and 95.
             DataAccess.MyExecuteNonQuery(query);
            // Row 1 is a top-level PAGE, with parent 0 and subitem 0. Values match the column list
            // in order: id, parent, subitem, menukey, prompt, tooltip, sort, skip, status,
            // imageidx, types, active. For this row that gives sort 0, skip 1, status 1, imageidx
            // '8', types 'P' and active 1.
            query =" INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
                   "1,0,0,N'PAGE',N'Tổng hợp',NULL,0,1,1,N'8',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 2 is a GROUP under page 1 (parent 1). In this seed, PAGE and GROUP rows hold the
            // literal 'PAGE' or 'GROUP' in menukey where the other rows hold a form name, and row
            // 2 has subitem 0 and sort 0 like row 1.
            query =
            "  INSERT INTO  [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "2,1,0,N'GROUP',N'HÀNG HÓA',N'Danh mục hàng hóa',0,1,1,N'0',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 3 is a form row: parent 2 ties it to group 2, and its subitem and sort are both
            // 1. Rows 4 to 9 of the same group have subitem 2.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "3,2,1,N'FrmGoods',N'Hàng hóa',N'Thêm mới măt hàng',1,1,1,N'8',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "4,2,2,N'FrmGoodsLabelPrn',N'In tem',N'In tem mã vạch',2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "5,2,2,N'FrmStoreExits',N'Tồn kho',N'Thông tin hàng tồn kho',4,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // The order within a group comes from sort, not from id. Row 5 has sort 4 and row 6
            // has sort 3, so when sorted by sort, row 6 comes before row 5.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "6,2,2,N'FrmTonByDatetime',N'Tồn theo ngày',N'Tồn theo ngày',3,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Rows 7 and 8 differ from the other rows of group 2. They have types 'C', active 0
            // and skip NULL, and their imageidx and types are written as plain '...' literals
            // instead of N'...'. For these ASCII values the stored text is the same either way.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "7,2,2,N'FrmFloor',N'Đăng ký tầng',NULL,5,NULL,1,'5','C',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "8,2,2,N'FrmTable',N'Đăng ký bàn',NULL,6,NULL,1,'5','C',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 9 has NULL menukey, prompt and tooltip, with status 0; only its place in group 2
            // (parent 2, sort 7) is set. Several rows further down, such as 17, 32, 33, 48 to 59
            // and 81 to 87, have the same NULL menukey and status 0.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "9,2,2,NULL,NULL,NULL,7,NULL,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);

            // Row 10 starts a second group under page 1, and rows 11 to 17 point at it with parent
            // 10.
            query ="    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "10,1,0,N'GROUP',N'KHO HÀNG',N'Danh mục kho hàng',0,1,1,N'0',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // imageidx is nvarchar(100), so these numbers are stored as text. Any ordering or
            // comparison on that column is therefore textual: '18' sorts before '5'.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "11,10,1,N'FrmFromSupp',N'Nhập hàng',N'Nhập hàng từ nhà cung cấp',1,1,1,N'18',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "12,10,2,N'FrmExportSupp',N'Xuất trả',N'Xuất trả nhà cung cấp',2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "13,10,2,N'FrmMoreStore',N'Xuất chuyển',N'Xuất chuyển nội bộ giữa các kho quầy',3,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "14,10,2,N'frmGoodsUtil',N'Kiểm kho',N'Kiểm kê số lượng tồn thực tế và tồn phần mềm',4,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Rows 15 and 16 have status 0 and skip NULL but still name a form in menukey. This
            // seed sets status and menukey independently, so a row can carry a form key and still
            // have status 0.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "15,10,2,N'FrmFromBal',N'Nhập cân đối',N'Nhập cân đối hàng thiếu',5,NULL,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "16,10,2,N'FrmExpBal',N'Xuất cân đối',N'Xuất cân đối hàng thừa',6,NULL,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "17,10,2,NULL,NULL,NULL,7,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
           
            
            // Row 18 is a GROUP whose sort is NULL rather than 0. In an ascending SQL Server sort,
            // NULL comes before 0.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "18,1,0,N'GROUP',N'BÁN HÀNG',N'Bán lẻ hàng hóa',NULL,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
             query=
             "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
             "19,18,1,N'FrmPosSale',N'Bán hàng',N'Tạo hóa đơn bán hàng',1,1,1,N'23',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "20,18,2,N'FrmTransList',N'Danh sách ',N'Danh sách hàng đã bán',2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "21,18,2,N'FrmPosSaleOrder',N'Đặt hàng',N'Tạo hóa đơn đặt hàng',3,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "22,18,2,N'FrmTransListOrder',N'Danh sách đặt',N'Danh sách đặt',4,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "23,18,2,N'FrmCustomer',N'Khách hàng',N'Dan sách khách hàng',5,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 25 follows row 23 with no row 24; ids only need to be unique, not consecutive.
            // It names a form and sits under group 18, yet keeps subitem 0, and it is the one row
            // here with types 'T'.
            query= 
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "25,18,0,N'FrmSaleFasts',N'Bán nhanh',NULL,7,0,1,N'5',N'T' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            
            
            // Rows 26 to 33 form a group under page 1 in which every row has types 'W' and active
            // 0. This differs from groups 2, 10 and 18, whose rows mostly have 'P' and 1.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "26,1,0,N'GROUP',N'BÁN SỈ',NULL,0,1,1,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "27,26,1,N'FrmPosSaleCus',N'Bán sỉ',N'Bán si hàng hóa',1,1,1,N'12',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "28,26,2,N'FrmTransListWs',N'Danh sách',N'Danh sách hàng đã bán',2,1,1,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // The menukey of row 29 is stored exactly as written. A lookup that matches menukey
            // against form names must use this spelling.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "29,26,2,N'FrmExpportWsBaoGia',N'Đặt hàng',N'Đơn đặt hàng',3,1,1,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "30,26,2,N'FrmTransListWsBaoGia',N'Danh sách đặt hàng',N'Danh sách đặt hàng',4,1,1,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "31,26,2,N'FrmWsCustomer',N'Khách hàng',N'Danh sách khách hàng',5,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "32,26,2,NULL,NULL,NULL,6,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "33,26,2,NULL,NULL,NULL,7,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            
            // Row 34 is a GROUP under page 1 with NULL prompt and skip. The rows that follow (36
            // to 40) give parent 35, not 34, so they hang under row 35 in the tree.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "34,1,0,N'GROUP',NULL,NULL,0,NULL,1,N'0',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "35,35,1,NULL,NULL,NULL,1,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "36,35,2,NULL,NULL,NULL,2,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "37,35,2,NULL,NULL,NULL,3,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "38,35,2,NULL,NULL,NULL,4,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "39,35,2,NULL,NULL,NULL,5,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "40,35,2,NULL,NULL,NULL,6,1,0,N'5',N'W',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 41 is the second PAGE (parent 0). Rows 42 to 59 belong to it through groups 42
            // and 52, and all of them have types 'S' and active 0.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "41,0,0,N'PAGE',N'Công nợ',NULL,0,1,1,N'10',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "42,41,0,N'GROUP',N'Quỹ cửa hàng',NULL,0,1,1,N'0',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 43 puts the number 1 in the tooltip position. SQL Server converts it implicitly,
            // so tooltip holds the text '1'.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "43,42,1,N'FrmCashStatus',N'Quỹ tiền mặt',1,1,1,1,N'25',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "44,42,2,N'FrmCashCus',N'Khách hàng',N'Công nợ khách hàng',2,1,1,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "45,42,2,N'FrmCashSupp',N'Nhà cung cấp',N'Công nợ nhà cung cấp',3,1,1,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "46,42,2,N'FrmInOutOtherCash',N'Thu chi khác',N'Phiếu thu chi khác',4,1,1,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 47 names a form but has subitem 0 and sort 0, like a group row. Sorted by sort
            // within group 42, it therefore comes ahead of row 43, whose sort is 1.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "47,42,0,N'FrmListInOutMoreCash',N'Xuất chuyển quỹ',N'Xuất chuyển quỹ nội bộ',0,1,1,N'0',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Rows 48 to 51 reuse the sort values 1 to 4 that rows 43 to 46 already hold in group
            // 42. Sort alone does not set a single order there, and ties come back in whatever
            // order the reading query gives.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "48,42,1,NULL,NULL,NULL,1,0,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "49,42,2,NULL,NULL,NULL,2,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "50,42,2,NULL,NULL,NULL,3,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "51,42,2,NULL,NULL,NULL,4,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 52 sits under page 41 with subitem 0 like a group, but with NULL menukey and
            // prompt. Rows 53 to 59 point at it with parent 52.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "52,41,0,NULL,NULL,NULL,0,0,0,N'0',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "53,52,1,NULL,NULL,NULL,1,0,0,N'0',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "54,52,2,NULL,NULL,NULL,2,0,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "55,52,2,NULL,NULL,NULL,3,0,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "56,52,2,NULL,NULL,NULL,4,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "57,52,2,NULL,NULL,NULL,5,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "58,52,2,NULL,NULL,NULL,6,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "59,52,2,NULL,NULL,NULL,7,1,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            
            
            // Row 60 is the third PAGE (parent 0). Groups 61, 69 and 80 point to it, and its rows
            // go back to types 'P' and active 1.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "60,0,0,N'PAGE',N'Báo cáo - Thống kê',NULL,0,1,1,N'12',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "61,60,0,N'GROUP',N'Doanh thu bán lẻ',N'Doanh thu bán lẻ',0,1,1,N'0',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "62,61,1,N'FrmTongQuan',N'Tổng quan',N'Tổng quan hàng hóa',1,1,1,N'13',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "63,61,2,N'FrmReportsSale',N'Báo cáo bán hàng',NULL,2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "64,61,2,N'FrmReports',N'Báo cáo kho hàng',NULL,3,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 65 is the one row in group 61 with types 'S' and active 0. Its siblings 62 to 68
            // have 'P' and 1.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "65,61,2,N'FrmReportsCash',N'Báo cáo quỹ',NULL,4,0,0,N'5',N'S',0); ";
            DataAccess.MyExecuteNonQuery(query);
            // Rows 66, 67 and 70 to 77 have a prompt and a tooltip but a NULL menukey and status
            // 0. They give a label without a form key.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "66,61,2,NULL,N'Khách hàng',N'Doanh thu theo khách hàng',5,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "67,61,2,NULL,N'Nhà cung cấp',N'Doanh thu theo nhà cung cấp',6,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "68,61,2,NULL,NULL,NULL,7,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Group 69 has skip 0 and status 0, and rows 70 to 79 point at it with parent 69.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "69,60,0,N'GROUP',N'Báo cáo mặt hàng',NULL,0,0,0,N'0',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "70,69,1,NULL,N'Ngày',N'Báo cáo hàng bán theo ngày',1,0,0,N'2',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "71,69,2,NULL,N'Quầy hàng',N'Báo cáo hàng bán theo quầy',2,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "72,69,2,NULL,N'Nhân viên',N'Báo cáo hàng bán theo nhân viên',3,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "73,69,2,NULL,N'Khách hàng',N'Báo cáo hàng bán theo khách hàng',4,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "74,69,2,NULL,N'Nhà cung cấp',N'Báo cáo hàng bán theo nhà cc',5,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "75,69,2,NULL,N'Nhóm hàng',NULL,6,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "76,69,2,NULL,N'Mặt hàng',NULL,7,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "77,69,2,NULL,N'Thuộc tính',NULL,8,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "78,69,2,NULL,NULL,NULL,9,NULL,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "79,69,2,NULL,NULL,NULL,10,NULL,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Group 80 also has skip 0 and status 0. Rows 81 to 87 under it carry only their tree
            // position and sort values 1 to 7.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "80,60,0,N'GROUP',N'Báo cáo kho hàng',NULL,0,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "81,80,1,NULL,NULL,NULL,1,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "82,80,2,NULL,NULL,NULL,2,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "83,80,2,NULL,NULL,NULL,3,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "84,80,2,NULL,NULL,NULL,4,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "85,80,2,NULL,NULL,NULL,5,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "86,80,2,NULL,NULL,NULL,6,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "87,80,2,NULL,NULL,NULL,7,1,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            
            
            // Row 88 is the fourth PAGE. Like row 89 after it, it passes the number 1 in the
            // tooltip position, which is stored as the text '1'.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "88,0,0,N'PAGE',N'Hệ thống',1,0,1,1,N'7',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "89,88,0,N'GROUP',N'Quản lý cửa hàng',1,0,1,1,N'0',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "90,89,1,N'FrmBranch',N'Thông tin cửa hàng',NULL,1,1,1,N'24',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "91,89,2,N'FrmUserGrp',N'Nhóm người dùng',NULL,2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // No row 92 is inserted, and id 108 is not used either, because ids only need to be
            // unique. Groups 89 and 98 both hang under page 88.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "93,89,2,N'FrmUser',N'Người dùng',NULL,3,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "94,89,2,N'FrmListHis',N'Lịch sử',NULL,4,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 109 shares parent 89 and sort 5 with row 95, so the two rows tie on sort within
            // that group.
            query=" INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
                  "109,89,2,'FrmStations',N'Trạm làm việc',NULL,5,1,1,'5','P',1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "95,89,2,N'FrmListDiscount',N'Chiết khấu- giảm giá',NULL,5,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 96 names a form but has skip 0 and status 0, the same pair that rows 97 and 66
            // to 77 use.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "96,89,2,N'FrmVoucher',N'Thẻ Voucher',NULL,6,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "97,89,2,NULL,NULL,NULL,7,0,0,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "98,88,0,N'GROUP',N'Cấu hình',NULL,0,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "99,98,1,N'FrmSysParams',N'Cấu hình',NULL,1,1,1,N'4',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // menukey holds these strings exactly as written, including 'deleteData', 'Corect' and
            // 'CorectCash', which do not start with Frm as most other keys do.
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "100,98,2,N'deleteData',N'Xóa dữ liệu',NULL,2,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "101,98,2,N'Corect',N'Hiệu chỉnh tồn',NULL,3,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "102,98,2,N'CorectCash',N'Hiệu chỉnh công nợ',NULL,4,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "103,98,2,N'FrmRepDesign',N'Thiết kế hóa đơn',NULL,5,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=
            "    INSERT INTO  [tblMenu]  ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
            "104,98,2,N'FrmChangeSysDate',N'Đổi ngày hệ thống',NULL,6,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            query=" INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
                  "105,98,2,N'FrmStoreAvg',N'Tính giá vốn',NULL,7,1,1,N'5',N'P' ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // Row 106 names a form with status 0, although it sits in group 98, whose other named
            // rows have status 1.
            query=" INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n"+
                  "106,98,2,'FrmSupply',N'Nhà cung cấp',NULL,8,1,0,'5','P',1); ";
            DataAccess.MyExecuteNonQuery(query);
            // The leading \r\n is only whitespace before INSERT. Row 107 sets just id, parent,
            // subitem and active, and stores NULL for sort, skip and status instead of the column
            // defaults.
            query=" \r\nINSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (\r\n" +
                  "107,98,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL ,1); ";
            DataAccess.MyExecuteNonQuery(query);
            // The confirmation box appears only after every insert call has returned, and it runs
            // on the calling thread, so CreateMenu needs a context that can show UI.
            XtraMessageBox.Show("Menu created done");

        }
    }
}
