/*
 * Writes and reads an audit history table, tblHis. InsUpd appends one active row per call. The
 * caller supplies id, fullname and remark; the date, time, user and branch come from the shared
 * MyVariable state, and the station is the machine name. The row goes to SQL Server Compact when
 * MyVariable.m_globle_offline is set, or to SQL Server otherwise. GetALl reads the active rows
 * back with a filter fragment that the caller supplies.
 */
using System;
using JaldeZa;
using System.Data;
using DevExpress.XtraPrinting.Native;
using JaldeZa;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Windows.Forms;

namespace JaldeZa
{
    class BOtblHis
    {
        /// <summary>
        /// Always inserts and never updates. Status is always true, so GetALl will see the new row.
        /// The method returns whatever the DataAccess executor reports for the command.
        /// </summary>
        public static bool InsUpd(String id, String fullname, String remark)
        {
            String sSql =
                @"INSERT INTO [tblHis]([id],[fullname] ,[tran_Date],[tran_time],[user_name] ,[station_name],[remark],[status],[branch_id],[branch_name])
                 VALUES(@id,@fullname ,@tran_Date,@tran_time,@user_name ,@station_name,@remark,@status,@branch_id,@branch_name)";
            // Both branches run the same SQL text. Parameters are matched by name, so the order of
            // the Add calls does not matter; status is added last here but before the branch
            // columns in the other branch.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.NVarChar, 2).Value = id;
                cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = fullname;
                // Only the date part of the session date is passed here; the time of day is stored
                // separately in tran_time.
                cmd.Parameters.Add("@tran_Date", SqlDbType.DateTime).Value = MyVariable.m_global_cur_date.ToShortDateString();
                cmd.Parameters.Add("@tran_time", SqlDbType.NVarChar, 50).Value = cSystemLib.gettime();
                cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_username;
                cmd.Parameters.Add("@station_name", SqlDbType.NVarChar, 50).Value = SystemInformation.ComputerName;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = remark;
                cmd.Parameters.Add("@branch_id", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_branchID;
                cmd.Parameters.Add("@branch_name", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_branchName;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblHis");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@id", SqlDbType.Char, 2).Value = id;
                cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = fullname;
                cmd.Parameters.Add("@tran_Date", SqlDbType.DateTime).Value = MyVariable.m_global_cur_date.ToShortDateString();
                cmd.Parameters.Add("@tran_time", SqlDbType.VarChar, 50).Value = cSystemLib.gettime();
                cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_username;
                cmd.Parameters.Add("@station_name", SqlDbType.VarChar, 50).Value = SystemInformation.ComputerName;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = remark;
                cmd.Parameters.Add("@status", SqlDbType.Bit).Value = true;
                cmd.Parameters.Add("@branch_id", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_branchID;
                cmd.Parameters.Add("@branch_name", SqlDbType.NVarChar, 50).Value = MyVariable.m_global_branchName;
                return DataAccess.MyExcuteCommand(cmd, "insert tblHis");
            }
        }

        public static DataTable GetALl(string _cond)
        {
            // _cond is appended as raw SQL right after the status test, so it must be empty or
            // start with a connector. For example, "and A.user_name = 'x'" gives "... where status
            // = 1 and A.user_name = 'x' ". The alias A lets the fragment qualify column names. The
            // id column is not selected.
            String sSql = @"select [fullname] ,[tran_Date],[tran_time],[user_name] ,[station_name],[remark],[status],[branch_id],[branch_name] FROM [tblHis] as A where status = 1 "+_cond+" ";
                 return DataAccess.MyExecuteDataTable(sSql);
             
         }


    }
}
