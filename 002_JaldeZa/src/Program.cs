/*
 * Starts the application by reading whether it runs offline and testing the database connection.
 * Offline mode uses a local SQL Server Compact database; online mode uses SQL Server and gets one
 * retry after a wait. Next it calls AlterTableDB.AddColumnOffLine for four columns and registers
 * this computer in tblStations. It then starts the real-time messaging client with keys from the
 * ini settings and runs the login form. connectdata is the shared connection test, and it stores
 * each connection string it builds in cSystemLib.
 */
using DevExpress.Utils;
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.IO;

namespace JaldeZa
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            WaitDialogForm x = new WaitDialogForm();
            try
            {
                // If reading the system setting throws, the offline flag keeps its earlier value
                // and startup goes on.
                MyVariable.m_globle_offline = cSystemLib.ReadSystem();
            }
            catch (Exception)
            {
            }
            try
            {
                // Only online does a failed check lead to a retry: the dialog counts 0 to 4 in
                // two-second steps, about ten seconds, then checks once more and exits on a second
                // failure. Offline, a failed check just closes the dialog.
                if (!connectdata())
                {
                    if (!MyVariable.m_globle_offline)
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            x.Caption = "Kiểm trả đường truyền... " + i;
                            System.Threading.Thread.Sleep(2000);
                        }
                        if (!connectdata())
                        {
                            Environment.Exit(0);
                            cSystemLib.ApplicationExit();
                        }
                    }
                    x.Close();
                }
                x.Close();
            }
            catch (Exception)
            {
                x.Close();
            }
            // Each call gives table, column and SQL type, and all four run on every start, after
            // the connection check.
            AlterTableDB.AddColumnOffLine("tblStockinfo", "isbc", "Bit");
            AlterTableDB.AddColumnOffLine("tblGoods", "averimppr", "numeric");
            AlterTableDB.AddColumnOffLine("tblTableinfo", "remark", "nvarchar(255)");
            AlterTableDB.AddColumnOffLine("tblTableinfo", "notes", "nvarchar(255)");
            // This computer's work station (FrmListStation), numbered after the others.
            if (!cSystemLib.isExists("tblStations", "name", SystemInformation.ComputerName))
                cSystemLib.ExecuteCommand("insert into tblStations(id, name) select coalesce(max(id), 0) + 1, @name from tblStations", "tblStations", "@name", SystemInformation.ComputerName);

            try
            {
                // Any exception from here on, including one thrown while the login form runs,
                // lands in the catch below.
                MyVariable.m_softname = JaldeZa.BOObject.ConfigSoftware();
                key = cSystemLib.ReadIni("REALTIMEKEY");
                realtime = cSystemLib.ReadIni("REALTIMEUID");
                new RealTimeMsg(realtime, key).start();
                Application.Run(new FrmLogIn());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Đã xảy ra lỗi: " + ex.Message + "\n\nStackTrace:\n" + ex.StackTrace);
                // The relative path puts the log in the current working directory, and each error
                // replaces the previous file's text.
                File.WriteAllText("error_log.txt", ex.ToString());
            }
        }
        #region CreateDataOffline
        private static void getDataForOfflineReport()
        {
          
        }
        #endregion


        #region Create Database Offline

        /// <summary>
        /// Returns true when a connection with the newly built string opens. Only SqlCeException or
        /// SqlException gives false; other exceptions reach the caller. Its own wait dialog is
        /// closed on both paths.
        /// </summary>
        public static bool connectdata()
        {

            WaitDialogForm x = new WaitDialogForm();
            x.Caption = "Đang kiểm tra kết nối ...";

            if (MyVariable.m_globle_offline)
            {
                try
                {
                    // The string is saved in cSystemLib before the open test, so it stays set even
                    // when the test fails.
                    cSystemLib.strSQLCeconn = cSystemLib.sqlCeConn();
                    SqlCeConnection conn = new SqlCeConnection(cSystemLib.strSQLCeconn);
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                }
                catch (SqlCeException)
                {
                    x.Close();
                    return false;
                }
            }
            else
            {
                try
                {
                    cSystemLib.strSQLconn = cSystemLib.sqlConn();
                    SqlConnection conn = new SqlConnection(cSystemLib.strSQLconn);
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                }
                catch (SqlException)
                {
                    x.Close();
                    return false;
                }
            }
            x.Close();
            return true;
        }
        /// <summary>
        /// Empty until Main reads them from the ini settings just before starting the messaging
        /// client.
        /// </summary>
        private static string key = string.Empty;
        private static string realtime = string.Empty;
        #endregion


    }

    class SqlCEConnection
    {
    }
}
