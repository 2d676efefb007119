/*
 * Provides SQL Server access for the app and a customer save routine built on it. The connection
 * string is built once and read by every helper. Each helper opens its own connection, so no
 * connection is shared between calls. The non-query helpers count success as exactly one affected
 * row, and the dataset helpers return null on a SqlException. InUpdCustomer looks up matching
 * tblCustomer rows through the command-based MyExecuteDataset, then runs an UPDATE or an INSERT
 * through the command-based MyExecuteNonQuery and shows the caller's messages.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    class csSQL
    {
        #region Define
        // Data source, 1433 is the default port for using Sql Server
        public static string strSQLconn = "Data Source=" + (cSystemLib.ReadIni("VENDORSERVER") is string s && s.Length > 0 ? s : "127.0.0.1") + ", 1619;Initial Catalog=SampleCompanyDb;Persist Security Info=True;User ID=<db_user>;Password=<db_password>";
        #endregion
        #region Method
        /// <summary>
        /// Runs raw SQL text and returns true only when exactly one row is affected, so zero or two
        /// affected rows both give false. A SqlException is shown in a message box and gives false;
        /// any other exception propagates.
        /// </summary>
        public static bool MyExecuteNonQuery(string sSql)
        {
            bool bSucceed = false;
            using (SqlConnection cnn = new SqlConnection(strSQLconn))
            {
                SqlCommand cmd = new SqlCommand(sSql, cnn);
                try
                {
                    if (cnn.State == ConnectionState.Closed) cnn.Open();
                    // ExecuteNonQuery returns -1 for statements with no row count, so those also
                    // report false.
                    if (cmd.ExecuteNonQuery() == 1) bSucceed = true;
                    if (cnn.State == ConnectionState.Open) cnn.Close();
                }
                catch (SqlException ex)
                {
                    if (cnn.State == ConnectionState.Open) cnn.Close();
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return bSucceed;
        }

        /// <summary>
        /// Same rules as the text overload, but for a parameterized command. The command is bound
        /// to a fresh connection, and the using block disposes that connection afterwards.
        /// </summary>
        private static bool MyExecuteNonQuery(SqlCommand cmd)
        {
            bool bSucceed = false;
            using (SqlConnection cnn = new SqlConnection(strSQLconn))
            {
                cmd.Connection = cnn;
                try
                {
                    if (cnn.State == ConnectionState.Closed) cnn.Open();
                    if (cmd.ExecuteNonQuery() == 1) bSucceed = true;
                    if (cnn.State == ConnectionState.Open) cnn.Close();
                }
                catch (SqlException ex)
                {
                    if (cnn.State == ConnectionState.Open) cnn.Close();
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return bSucceed;
        }

        /// <summary>
        /// A SqlException gives false with no message. The finally block disposes cmd, so callers
        /// must not reuse the command after this call.
        /// </summary>
        public static bool MyExcuteCommand(SqlCommand cmd, string _msg)
        {

            bool b = false;
            SqlConnection cnn;
            cnn = new SqlConnection(strSQLconn);
            cmd.Connection = cnn;
            // Forces CommandType to Text, overriding any stored-procedure setting on the passed
            // command.
            cmd.CommandType = CommandType.Text;
            try
            {
                cnn.Open();
                if (cmd.ExecuteNonQuery() == 1)
                {
                    b = true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
            finally
            {
                if (cnn.State == ConnectionState.Open) cnn.Close();
                cmd.Dispose();
            }
            return b;
        }

        /// <summary>
        /// Returns a new DataSet holding one table with the given name. Fill opens and closes the
        /// closed connection itself, and a SqlException returns null, so callers must check for
        /// null.
        /// </summary>
        public static DataSet MyExecuteDataset(string sql, string table)
        {
            SqlConnection cnn = new SqlConnection(strSQLconn);
            SqlDataAdapter da = new SqlDataAdapter(sql, cnn);

            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds, table);
            }
            catch (SqlException)
            {
                return null;
            }
            return ds;
        }

        /// <summary>
        /// The command-based variant used by InUpdCustomer for its parameterized lookup.
        /// </summary>
        private static DataSet MyExecuteDataset(SqlCommand cmd, string table)
        {
            cmd.Connection = new SqlConnection(strSQLconn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds, table);
            }
            catch (SqlException)
            {
                return null;
            }
            return ds;
        }

        private static void AddTextParam(SqlCommand cmd, string name, string value)
        {
            // A null value becomes an empty string, so every named parameter has a value.
            // AddWithValue infers the SQL type from the .NET string.
            cmd.Parameters.AddWithValue(name, value ?? string.Empty);
        }

        /// <summary>
        /// Saves a customer keyed by _hdd (accnum), _PMname (bankname) and _type. An empty
        /// _msg_true or _msg_false suppresses that message.
        /// </summary>
        public static void InUpdCustomer(string _type, string _sname, string _address, string _phone, string _PMname, string _key, string _conps, string _hdd, string _rmark, string _opendate, string _msg_true, string _msg_false)
        {
            string sSql = "select * from tblCustomer where accnum= @hdd and bankname =@PMname and type =@type";
            SqlCommand cmdSel = new SqlCommand(sSql);
            AddTextParam(cmdSel, "@hdd", _hdd);
            AddTextParam(cmdSel, "@PMname", _PMname);
            AddTextParam(cmdSel, "@type", _type);
            // Tables[0] below is this "Table1", since the DataSet starts empty.
            DataSet dsUpd = MyExecuteDataset(cmdSel, "Table1");
            // A null here means the lookup hit a SqlException, so nothing is written.
            if (dsUpd == null)
            {
                if (!string.IsNullOrEmpty(_msg_false))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_msg_false);
                }
                return;
            }
            if (dsUpd.Tables[0].Rows.Count != 0)
            {
                // Rows are found by account, payment name and type, and the update filters on the
                // same three; it leaves Type and Status unchanged.
                sSql = "UPDATE tblCustomer SET  sName =@sname, fullname =@sname, ";
                sSql = sSql + "address =@address, phone =@phone, fax =@phone, bankname =@PMname, ";
                sSql = sSql + " Vatnum =@key, contactps =@conps, remark =@rmark,tran_time =@tran_time,open_date = @opendate ";
                sSql = sSql + " WHERE accnum = @hdd and bankname =@PMname and type =@type ";
            }
            else
            {
                sSql = "INSERT INTO tblCustomer(Type, sName, fullname, address, phone, fax, bankname, accnum, Vatnum, contactps, remark, open_date, Status,tran_time) ";
                sSql = sSql + "VALUES(@type,@sname,@sname,@address,@phone, ";
                // New rows are stored with Status 1. Both the INSERT and the UPDATE write _phone
                // into fax and _sname into fullname.
                sSql = sSql + " @phone,@PMname,@hdd,@key,@conps,@rmark,@opendate,1,@tran_time )";
            }
            SqlCommand cmd = new SqlCommand(sSql);
            AddTextParam(cmd, "@type", _type);
            AddTextParam(cmd, "@sname", _sname);
            AddTextParam(cmd, "@address", _address);
            AddTextParam(cmd, "@phone", _phone);
            AddTextParam(cmd, "@PMname", _PMname);
            AddTextParam(cmd, "@key", _key);
            AddTextParam(cmd, "@conps", _conps);
            AddTextParam(cmd, "@hdd", _hdd);
            AddTextParam(cmd, "@rmark", _rmark);
            AddTextParam(cmd, "@opendate", _opendate);
            // Stores only the time of day in the current culture's short format, for example "2:05
            // PM", with no date.
            AddTextParam(cmd, "@tran_time", DateTime.Now.ToShortTimeString());
            try
            {
                // Success means exactly one affected row, so an update that changes several rows
                // sharing this accnum, payment name and type also reports failure and shows
                // _msg_false.
                if (MyExecuteNonQuery(cmd) == true)
                {
                    if (!string.IsNullOrEmpty(_msg_true))
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show(_msg_true);
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(_msg_false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(_msg_false);
                    }
                    
                }
            }
            catch
            {
                // Catches exceptions other than SqlException thrown during execution, and shows
                // the same failure message.
                if (!string.IsNullOrEmpty(_msg_false))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(_msg_false);
                }
            }
        }
        #endregion
    }
}
