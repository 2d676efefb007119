/*
 * Reads and updates rows of tblTable, which holds each table's busy, booking and
 * check-in/check-out state, by building SQL text and handing it to DataAccess. Every method is
 * static and keeps no state, so the class imposes no call order. Id values pass through SqlText
 * before they are quoted into a statement, and DateTime values are written in one fixed invariant
 * format. Two of the check-in updates first query tblTableinfo and write only when no matching row
 * is found. The select methods return either a raw DataTable or one row mapped into a tblTable
 * object through MyConvert.
 */
using System;


using System.Linq;


using System.Data;

using System.Data.SqlServerCe;





namespace JaldeZa
{
    class BOtblTable
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string, so a null id is matched as id = ''.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? "" : _value.Replace("'", "''");
        }

        /// <summary>
        /// _isbusy is written as a bare, unquoted integer; the method returns whatever
        /// MyExecuteNonQuery reports.
        /// </summary>
        public static bool UpdateBuzy(string _id, int _isbusy)
        {
            return DataAccess.MyExecuteNonQuery
                                  ("update tblTable set isbusy = " + _isbusy + " where id = '" + SqlText(_id) + "'");
        }
        public static bool UpdateBook(string _id, int _isbooked)
        {
            return DataAccess.MyExecuteNonQuery
                                  ("update tblTable set isbooked = " + _isbooked + " where id = '" + SqlText(_id) + "'");
        }

        /// <summary>
        /// The timestamp uses the 24-hour "yyyy-MM-dd HH:mm:ss" pattern under the invariant
        /// culture, so the text is the same whatever the machine's regional settings are.
        /// </summary>
        public static bool UpdateTimeout(string _id, DateTime _timeout)
        {
            return DataAccess.MyExecuteNonQuery
                                  ("update tblTable set check_out = '" + _timeout.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' where id = '" + SqlText(_id) + "'");
        }

        public static bool UpdateTimein(string _id, DateTime _timein)
        {
            return DataAccess.MyExecuteNonQuery
                                  ("update tblTable set check_in = '" + _timein.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' where id = '" + SqlText(_id) + "'");
        }
        /// <summary>
        /// Sets check_in and isbusy together only when tblTableinfo has no row with this id; if
        /// such a row exists, nothing is written and the method returns false.
        /// </summary>
        public static bool UpdateTimeinBusyExit(string _id, DateTime _timein, int _busy)
        {
            try
            {
                string sql1 = "select id from tblTableinfo where id ='" + SqlText(_id) + "'";
                DataTable dt = DataAccess.MyExecuteDataTable(sql1);
                int dt_count = dt.Rows.Count;

                if (dt.Rows.Count <= 0)
                {
                    return DataAccess.MyExecuteNonQuery
                 ("update tblTable set check_in = '" + _timein.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' , isbusy =" + _busy + " where id = '" + SqlText(_id) + "'");
                }

                return false;
            }
            catch
            {
                // Any exception from the lookup or the update is caught and reported as false,
                // which is the same result as a skipped update.
                return false;
            }
        }


        /// <summary>
        /// Differs from UpdateTimeinBusyExit only in the lookup: the update is blocked only by a
        /// tblTableinfo row for this id whose qty is 1, so rows with any other qty still let it go
        /// ahead.
        /// </summary>
        public static bool UpdateTimeinBusy(string _id, DateTime _timein, int _busy)
        {
            try
            {
                string sql1 = "select id from tblTableinfo where qty =1 and id ='" + SqlText(_id) + "'";
                DataTable dt = DataAccess.MyExecuteDataTable(sql1);
                int dt_count = dt.Rows.Count;

                if (dt.Rows.Count <= 0)
                {
                    return DataAccess.MyExecuteNonQuery
                 ("update tblTable set check_in = '" + _timein.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' , isbusy =" + _busy + " where id = '" + SqlText(_id) + "'");
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes both timestamps in a single statement, so they change together.
        /// </summary>
        public static bool UpdateTimeinout(string _id, DateTime _timein, DateTime _timeout)
        {
            return DataAccess.MyExecuteNonQuery
                               ("update tblTable set check_in = '" + _timein.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "',check_out = '" + _timeout.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' where id = '" + SqlText(_id) + "'");
        }

        /// <summary>
        /// _cond is appended verbatim after "WHERE status =1", so it must be empty or begin with a
        /// connector such as "and"; only rows with status 1 are returned, ordered by id.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            string sql = "SELECT [id],[floor_id],[floor_name],[description],[isbusy],[check_in],[check_out],[book_name],[book_time],"
                        + "[book_date] ,[book_tel],[isbooked],[status] FROM [tblTable] WHERE status =1  "
                        + _cond
                        + "  order by id";
            return DataAccess.MyExecuteDataTable(sql);
        }
        /// <summary>
        /// Unlike SelectAll, this does not filter on status; _cond is again appended as-is after
        /// the id test.
        /// </summary>
        public static DataTable SelectByID(string _tableid, string _cond)
        {
            string sql = "SELECT [id],[floor_id],[floor_name],[description],[isbusy],[check_in],[check_out],[book_name],[book_time],"
                        + "[book_date] ,[book_tel],[isbooked],[status] FROM [tblTable] WHERE id ='" + SqlText(_tableid) + "' "
                        + _cond
                        + "  order by id";
            return DataAccess.MyExecuteDataTable(sql);
        }
        /// <summary>
        /// Returns null when no row matches; otherwise only the first row is mapped.
        /// </summary>
        public static tblTable SelectBy(string _tableid, string _cond)
        {
            string sql = "SELECT [id],[floor_id],[floor_name],[description],[isbusy],[check_in],[check_out],[book_name],[book_time],"
                       + "[book_date] ,[book_tel],[isbooked],[status] FROM [tblTable] WHERE id ='" + SqlText(_tableid) + "' "
                       + _cond
                       + "  order by id";
            DataTable dt = DataAccess.MyExecuteDataTable(sql);
            if (dt.Rows.Count == 0) return null;
            DataRow row =  dt.Rows[0];

            tblTable tbTable = new tblTable();
            tbTable.Id = MyConvert.CVString(row["id"]);
            tbTable.Floor_id = MyConvert.CVString(row["floor_id"]);
            tbTable.Floor_name = MyConvert.CVString(row["floor_name"]);
            tbTable.Description = MyConvert.CVString(row["description"]);
            // The update methods store isbusy and isbooked as integers, and MyConvert turns them
            // into booleans here.
            tbTable.Isbusy = MyConvert.CVBoolean(row["isbusy"]);
            tbTable.Check_in = MyConvert.CVDateTime(row["check_in"]);
            tbTable.Check_out = MyConvert.CVDateTime(row["check_out"]);
            tbTable.Book_name = MyConvert.CVString(row["book_name"]);
            tbTable.Book_time = MyConvert.CVString(row["book_time"]);
            tbTable.Book_date = MyConvert.CVDateTime(row["book_date"]);
            tbTable.Book_tel = MyConvert.CVString(row["book_tel"]);
            tbTable.Isbooked = MyConvert.CVBoolean(row["isbooked"]);



             // The status column is selected but not copied onto the returned object.
             return tbTable;
        }


    }
}
