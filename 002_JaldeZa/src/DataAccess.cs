/*
 * Runs SQL text and prepared commands against one of two databases: a local SQL Server Compact
 * database when the global MyVariable.m_globle_offline flag is true, or a SQL Server database
 * otherwise, with connection strings taken from cSystemLib unless the caller passes one. Most
 * methods open a connection, run one statement or fill a DataTable or DataSet, close the
 * connection, and report SqlException or SqlCeException through message boxes, returning false,
 * null or an empty string instead of rethrowing. Server errors go through NotConnect, which can
 * ask the user to switch the global flag to offline. After that switch, every later call that
 * reads the flag uses the compact database. The reader and connection-taking scalar helpers leave
 * the connection open for the caller to close.
 */
using System;

using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public class DataAccess
    {
        /// <summary>
        /// Six public two-character string codes, "01" to "06". Callers comparing stored values
        /// against them must keep the leading zero, because "1" does not equal ISTORE.
        /// </summary>
        public const string ISTORE = "01";
        public const string ISTOREEXPORT = "02";
        public const string ISTOREMORE = "03";
        public const string ISTOREBALIMPORT = "04";
        public const string ISTOREBALEXPORT = "05";
        public const string ISTOREINVENTORY = "06";
        /// <summary>
        /// Executes one non-query statement on whichever engine the global offline flag selects.
        /// Returns true only when at least one row is reported affected. The flag is read again on
        /// every call, so a switch made by NotConnect takes effect on the next call.
        /// </summary>
        public static bool MyExecuteNonQuery(string sSql)
        {
            bool result = false;
            if (MyVariable.m_globle_offline == true)
            {                
                using (SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn))
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        // ExecuteNonQuery returns the affected row count, or -1 for statements
                        // that report none. An UPDATE that touches 3 rows gives true, one that
                        // matches nothing gives false, and a CREATE TABLE gives -1 and therefore
                        // false even though it succeeded.
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlCeException ex)
                    {
                        // The using block would also close the connection, but this closes it
                        // before the message boxes below, which wait for the user.
                        if (connection.State == ConnectionState.Open) connection.Close();
                        // A SqlCeException whose message mentions both nvarchar and datetime is
                        // treated as a date-text conversion failure caused by the Windows regional
                        // time format. The user gets an explanatory message, and the method
                        // returns false without the generic error box.
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            XtraMessageBox.Show("Hệ thống ngày giờ window phải là AM và PM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Process.Start with a URL hands it to the shell, which opens the
                            // default browser on a help page while this method returns.
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        // Any other compact-database error is shown with its raw message, and
                        // result stays false.
                        MessageBox.Show("Lỗi " + ex.Message);
                    }

                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn))
                {
                    SqlCommand cmd = new SqlCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        // NotConnect runs before the date check. A lost-connection message
                        // produces its Yes/No offline prompt. Any other error makes NotConnect
                        // show the exception text itself.
                        NotConnect(ex.Message, ex);
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            XtraMessageBox.Show("Hệ thống ngày giờ window phải là AM và PM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        // For an error that is neither a lost connection nor a date conversion,
                        // NotConnect has already shown the message, so the user sees this second
                        // box with the same text.
                        MessageBox.Show("Lỗi " + ex.Message);
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Same execution and true/false rule as MyExecuteNonQuery, but every exception is
        /// swallowed with no message and no NotConnect. A connection failure therefore returns
        /// false, and the offline flag is left unchanged.
        /// </summary>
        public static bool MyExecuteNonQueryNoMes(string sSql)
        {
            bool result = false;
            try
            {
                if (MyVariable.m_globle_offline == true)
                {
                    using (SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn))
                    {
                        SqlCeCommand cmd = new SqlCeCommand(sSql, connection);
                        try
                        {
                            if (connection.State == ConnectionState.Closed) connection.Open();
                            result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                            if (connection.State == ConnectionState.Open) connection.Close();

                        }
                        catch
                        {
                        }

                    }
                }
                else
                {
                    using (SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn))
                    {
                        SqlCommand cmd = new SqlCommand(sSql, connection);
                        try
                        {
                            if (connection.State == ConnectionState.Closed) connection.Open();
                            result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                            if (connection.State == ConnectionState.Open) connection.Close();

                        }
                        catch
                        {
                        }

                    }
                }
                // result can only be true if ExecuteNonQuery reported one or more rows. Both inner
                // catches leave it false.
                return result;
            }
            catch
            {
                // Reached only if something outside the inner try blocks throws, such as a
                // connection-string error raised while the connection objects are constructed.
                return result;
            }
        }

        /// <summary>
        /// Overload that takes the engine choice as an argument instead of reading
        /// MyVariable.m_globle_offline. Otherwise it uses the same cSystemLib connection strings
        /// and the same affected-rows rule.
        /// </summary>
        public static bool MyExecuteNonQuery(string sSql, Boolean m_globle_offline)
        {
            bool result = false;
            if (m_globle_offline == true)
            {
                using (SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn))
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlCeException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            MessageBox.Show("Hệ thống ngày giờ window phải là AM và PM");
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        XtraMessageBox.Show(ex.Message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn))
                {
                    SqlCommand cmd = new SqlCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        // NotConnect may set the global offline flag. This overload still decides
                        // by its own m_globle_offline argument, so a caller must read the global
                        // again to follow a switch.
                        NotConnect(ex.Message, ex);
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            MessageBox.Show("Hệ thống ngày giờ window phải là AM và PM");
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Like the flag overload, but opens the caller's connection string. That string must suit
        /// the engine the flag picks: a compact string when the flag is true, a SQL Server string
        /// when it is false.
        /// </summary>
        public static bool MyExecuteNonQuery(string sSql, Boolean m_globle_offline,string conn)
        {
            bool result = false;
            if (m_globle_offline == true)
            {
                using (SqlCeConnection connection = new SqlCeConnection(conn))
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlCeException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            MessageBox.Show("Hệ thống ngày giờ window phải là AM và PM");
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(conn))
                {
                    SqlCommand cmd = new SqlCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = ((cmd.ExecuteNonQuery() < 1) ? false : true);
                        if (connection.State == ConnectionState.Open) connection.Close();

                    }
                    catch (SqlException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        NotConnect(ex.Message, ex);
                        if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                        {
                            MessageBox.Show("Hệ thống ngày giờ window phải là AM và PM");
                            System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                            return false;
                        }
                        XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Fills a new DataSet with the query results, naming the first result table after the
        /// table argument. Returns null after any database error.
        /// </summary>
        public static DataSet MyExecuteDataset(string sql, string table)
        {
            DataSet result = new DataSet();
            if (MyVariable.m_globle_offline == true)
            {
                // The adapter is not wrapped in using. Fill opens a closed connection itself and
                // closes it again when done.
                SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, connection);
                try
                {
                    da.Fill(result, table);

                }
                catch (SqlCeException ex)
                {
                    if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                    {
                        XtraMessageBox.Show("Hệ thống ngày giờ window phải là AM và PM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                        // Callers must test for null before reading Tables[table], because each
                        // failure path returns null rather than an empty DataSet.
                        return null;
                    }
                    MessageBox.Show("Lỗi" + ex.Message);
                    return null;
                }
            }
            else
            {
                SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                SqlDataAdapter da = new SqlDataAdapter(sql, connection);
                try
                {
                    da.Fill(result, table);

                }
                catch (SqlException ex)
                {
                    NotConnect(ex.Message, ex);
                    if (ex.Message.Contains("nvarchar") && ex.Message.Contains("datetime"))
                    {
                        XtraMessageBox.Show("Hệ thống ngày giờ window phải là AM và PM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        System.Diagnostics.Process.Start("http://support.example/tt/huong-dan-thay-doi-cau-hinh-ngon-ngu-ngay-gio-ve-mac-dinh-cua-window-124");
                        return null;
                    }
                    // In the server branch, NotConnect has already shown or prompted, so no
                    // further message is shown before returning null.
                    return null;
                }
            }

            return result;
        }
        /// <summary>
        /// Fills a single DataTable named "Table1" from the query on the engine the global flag
        /// selects. Returns null when the query fails.
        /// </summary>
        public static DataTable MyExecuteDataTable(string sql)
        {
            DataTable result = new DataTable("Table1");
            if (MyVariable.m_globle_offline == true)
            {
                SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlCeException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The caller gets null, not an empty table, so row loops need a null check
                    // first.
                    return null;
                }
            }
            else
            {
                SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                SqlDataAdapter da = new SqlDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlException ex)
                {
                    NotConnect(ex.Message, ex);
                    // The offline switch NotConnect may perform does not retry this query. The
                    // caller still receives null for this call.
                    return null;
                }
            }

            return result;
        }
        /// <summary>
        /// Same as MyExecuteDataTable(sql), except that a server-side SqlException returns null
        /// with no message and no NotConnect call. A compact-database error still shows its message
        /// box.
        /// </summary>
        public static DataTable MyExecuteDataTableNOMsg(string sql)
        {
            DataTable result = new DataTable("Table1");
            if (MyVariable.m_globle_offline == true)
            {
                SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlCeException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                SqlDataAdapter da = new SqlDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlException)
                {
                    return null;
                }
            }

            return result;
        }
        /// <summary>
        /// Runs the query on a caller-supplied connection string while the engine is still chosen
        /// by the global offline flag. It fills a DataSet and hands back only its first table.
        /// </summary>
        public static DataTable MyExecuteDataTable(string sql, string conn)
        {
            DataSet result = new DataSet();
            // A DataSet is used here instead of a DataTable, so the table name comes from the
            // adapter's default rather than "Table1".
            if (MyVariable.m_globle_offline == true)
            {
                SqlCeConnection connection = new SqlCeConnection(conn);
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlCeException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                SqlConnection connection = new SqlConnection(conn);
                SqlDataAdapter da = new SqlDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlException ex)
                {
                    NotConnect(ex.Message, ex);
                    return null;
                }
            }
            // The query must yield at least one result set, because Tables[0] is read on every
            // successful path. A statement that returns no rows still produces an empty first
            // table.
            return result.Tables[0];
        }

        /// <summary>
        /// Same as MyExecuteDataTable(sql), except that the engine is chosen by the argument
        /// instead of the global flag. It uses cSystemLib's connection strings.
        /// </summary>
        public static DataTable MyExecuteDataTable(string sql, Boolean m_globle_offline)
        {
            DataTable result = new DataTable("Table1");
            if (m_globle_offline == true)
            {
                SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlCeException ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                SqlDataAdapter da = new SqlDataAdapter(sql, connection);
                try
                {
                    da.Fill(result);

                }
                catch (SqlException ex)
                {
                    NotConnect(ex.Message, ex);
                    return null;
                }
            }

            return result;
        }
        /// <summary>
        /// Decides whether a SqlException is a lost server connection by searching its message
        /// text. Only that case offers the offline switch. Returns true only when the user answered
        /// Yes and the global state was changed. Other errors show the message and return false.
        /// </summary>
        public static Boolean NotConnect(string _error, SqlException ex)
        {
            if (_error.Contains("Could not open a connection to"))
            {
                // The Yes/No prompt asks whether to move to offline selling mode. Answering No
                // leaves every flag untouched.
                DialogResult return_value = XtraMessageBox.Show("Đứt kết nối đến server, Bạn muốn chuyển chế độ bán hàng mất mạng không", "Connect Server", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (return_value == DialogResult.No) return false;
                // m_globle_offline routes all later flag-reading calls to the compact database.
                // m_globle_offline_of_online is also set true alongside it.
                MyVariable.m_globle_offline_of_online = true;
                MyVariable.m_globle_offline = true;
                // The working date is recomputed through cSystemLib.GetWrkDate. Its argument is
                // the system variable m_date_auto converted to a Boolean by MyConvert.CVBoolean.
                MyVariable.m_global_cur_date = cSystemLib.GetWrkDate(MyConvert.CVBoolean(cSystemLib.SysVarValue("m_date_auto")));
                return true;
            }
            else
            {
                // Non-connection errors get a plain message box with the exception text appended
                // directly.
                MessageBox.Show("Lỗi"+ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the first column of the first row from the query, on the engine the global flag
        /// selects.
        /// </summary>
        public static object MyExecuteScalar(string sSql)
        {
            // Starting from an empty string means a failed query returns "", while ExecuteScalar
            // itself yields null for no rows and DBNull.Value for a null column. Callers may need
            // to handle all three.
            object result = "";
            if (MyVariable.m_globle_offline == true)
            {
                using (SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn))
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = cmd.ExecuteScalar();
                        if (connection.State == ConnectionState.Open) connection.Close();
                        // Disposal happens only on success. On failure the using block still
                        // disposes the connection, but the command is left to the garbage
                        // collector.
                        cmd.Dispose();

                    }
                    catch (SqlCeException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn))
                {
                    SqlCommand cmd = new SqlCommand(sSql, connection);
                    try
                    {
                        if (connection.State == ConnectionState.Closed) connection.Open();
                        result = cmd.ExecuteScalar();
                        if (connection.State == ConnectionState.Open) connection.Close();
                        cmd.Dispose();

                    }
                    catch (SqlException ex)
                    {
                        if (connection.State == ConnectionState.Open) connection.Close();
                        // The NotConnect prompt may switch to offline mode, but this call still
                        // returns "" rather than retrying.
                        NotConnect(ex.Message, ex);

                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Runs a caller-built SqlCommand, for example one with parameters, on a new connection to
        /// cSystemLib.strSQLconn. It overwrites the command's Connection and sets CommandType to
        /// Text. Returns true only when exactly one row is affected. The _msg argument is not read
        /// here.
        /// </summary>
        public static bool MyExcuteCommand(SqlCommand cmd, string _msg)
        {
            bool result = false;
            SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;

            // The finally block closes the connection and disposes the caller's command on every
            // path, so the command must not be reused after this call.
            try
            {               
                    connection.Open();
                    // The test is an exact match on 1. An UPDATE that changes 2 rows returns false
                    // even though it succeeded, and so does one that changes 0 rows.
                    result = (cmd.ExecuteNonQuery() == 1) ? true : false;

            }
            catch (SqlException ex)
            {
                NotConnect(ex.Message, ex);
            }
            finally
            { if (connection.State == ConnectionState.Open) connection.Close(); cmd.Dispose(); }
            return result;
        }
        /// <summary>
        /// Same as the previous overload, but the command runs on the given SQL Server connection
        /// string instead of the configured one.
        /// </summary>
        public static bool MyExcuteCommand(SqlCommand cmd, string _msg,string _conn)
        {
            bool result = false;
            SqlConnection connection = new SqlConnection(_conn);
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;

            try
            {
                connection.Open();
                result = (cmd.ExecuteNonQuery() == 1) ? true : false;

            }
            catch (SqlException ex)
            {
                NotConnect(ex.Message, ex);
            }
            finally
            { if (connection.State == ConnectionState.Open) connection.Close(); cmd.Dispose(); }
            return result;
        }
        /// <summary>
        /// Compact-database version of MyExcuteCommand. It uses a new connection to
        /// cSystemLib.strSQLCeconn, keeps the same exactly-one-row rule, and disposes the command
        /// in finally.
        /// </summary>
        public static bool MyExcuteCommand_Ce(SqlCeCommand cmd, string _msg)
        {
            bool result = false;
            SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;

            try
            {
                if (connection.State == ConnectionState.Closed) connection.Open();
                result = (cmd.ExecuteNonQuery() == 1) ? true : false;

            }
            catch (SqlCeException ex)
            {
                // Here _msg is used as the caption of the error box, so callers can label which
                // operation failed.
                XtraMessageBox.Show(ex.Message, _msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            { if (connection.State == ConnectionState.Open) connection.Close(); cmd.Dispose(); }
            return result;
        }
        /// <summary>
        /// Same as the previous overload, but on a caller-supplied compact connection string.
        /// </summary>
        public static bool MyExcuteCommand_Ce(SqlCeCommand cmd, string _msg,string _conn)
        {
            bool result = false;
            SqlCeConnection connection = new SqlCeConnection(_conn);
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;

            try
            {
                if (connection.State == ConnectionState.Closed) connection.Open();
                result = (cmd.ExecuteNonQuery() == 1) ? true : false;

            }
            catch (SqlCeException ex)
            {
                XtraMessageBox.Show(ex.Message, _msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            { if (connection.State == ConnectionState.Open) connection.Close(); cmd.Dispose(); }
            return result;
        }

        /// <summary>
        /// Attaches the caller's connection to the command, opens it and returns a live
        /// SqlCeDataReader. The connection must be closed on entry, because Open is called
        /// unconditionally. The caller owns closing both the reader and the connection. On a
        /// SqlCeException it returns null and leaves the connection in whatever state Open left it.
        /// </summary>
        public static SqlCeDataReader MyExcuteReader_Ce(SqlCeCommand cmd, SqlCeConnection connection)
        {
            SqlCeDataReader dr = null;
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;
            try
            {
                connection.Open();
                dr = cmd.ExecuteReader();
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show(ex.Message, " ");
                dr = null;
            }
            return dr;
        }
        /// <summary>
        /// SQL Server version of MyExcuteReader_Ce. It has the same ownership rule: the reader and
        /// connection stay open after return and must be closed by the caller. A SqlException goes
        /// to NotConnect, and the method returns null.
        /// </summary>
        public static SqlDataReader MyExcuteReader(SqlCommand cmd, SqlConnection connection)
        {
            SqlDataReader dr = null;
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;
            try
            {
                connection.Open();
                dr = cmd.ExecuteReader();
            }
            catch (SqlException ex)
            {
                NotConnect(ex.Message, ex);
                dr = null;
            }
            return dr;
        }

        /// <summary>
        /// Opens the given connection and returns ExecuteScalar's value, or null after a
        /// SqlException. It leaves the connection open.
        /// </summary>
        public static object MyExecuteScalar(SqlCommand cmd, SqlConnection connection)
        {
            object result = null;
            // Unlike the reader helpers, this does not assign cmd.Connection. The caller must
            // already have bound the command to the same connection object passed in, or the
            // command runs without an open connection.
            cmd.CommandType = CommandType.Text;
            try{
                connection.Open();
                result = cmd.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                NotConnect(ex.Message, ex);
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Compact-database twin of MyExecuteScalar(cmd, connection). The caller must bind the
        /// command to this connection beforehand and must close the connection afterwards. Errors
        /// are shown in a message box, and the method returns null.
        /// </summary>
        public static object MyExecuteScalar_ce(SqlCeCommand cmd, SqlCeConnection connection)
        {
            object result = null;
            cmd.CommandType = CommandType.Text;
            try
            {
                connection.Open();
                result = cmd.ExecuteScalar();
            }
            catch (SqlCeException ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = null;
            }
            return result;
        }
    }
}
