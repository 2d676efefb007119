/*
 * Saves and reads account-history rows in the tblStore table, against either a SQL Server database
 * or a local SQL Server Compact file. InsertOrUpdate picks an INSERT or UPDATE statement from the
 * edit flag. It then passes the statement to InsUpd or InsUpd_Ce, depending on the global offline
 * flag. Both of those bind the same eleven named parameters from the tblAccHis object and hand the
 * command to DataAccess to run. SelectAll reads rows with a computed closing amount.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace JaldeZa
{
    class BOtbltblAccHis
    {
        public static bool InsertOrUpdate(tblAccHis _bestore, bool isEditt)
        {
            bool ret = false;
            string csql = "";

            // The INSERT writes all eleven columns. The UPDATE matches on id and sets every column
            // except tran_date, so an edit keeps the stored transaction date.
            if (isEditt == false)
            {
                csql = " INSERT INTO [tblStore] ([id],[type],[fullname],[address]  ,[phone],[tran_date]  ,[branch_id],[branch_name],[begin_amt],[credit_amt],[debit_amt])  VALUES ( @id,@type,@fullname,@address  ,@phone,@tran_date,@branch_id,@branch_name,@begin_amt,@credit_amt,@debit_amt)";
            }
            else
            {
                csql = " UPDATE [tblStore] SET type=@type,fullname=@fullname,address=@address  ,phone=@phone ,branch_id=@branch_id,branch_name =@branch_name, begin_amt=@begin_amt,credit_amt=@credit_amt,debit_amt=@debit_amt WHERE id =@id ";
            }
            // The same SQL text goes to either path, which works because both bind identical
            // parameter names.
            if (MyVariable.m_globle_offline)
            {
                ret = InsUpd_Ce(_bestore, csql);
            }
            else
            {
                ret = InsUpd(_bestore, csql);
            }
            return ret;
        }

        /// <summary>
        /// Fills every parameter from the record's properties and returns whatever
        /// DataAccess.MyExcuteCommand reports for the command.
        /// </summary>
        public static bool InsUpd(tblAccHis _bestore, string ssql)
        {
            SqlCommand cmd = new SqlCommand(ssql);

            cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _bestore.ID;
            cmd.Parameters.Add("@type", SqlDbType.Char, 2).Value = _bestore.Type;
            cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _bestore.Fullname;
            cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _bestore.Address;
            cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _bestore.Phone;
            cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _bestore.Tran_date;
            cmd.Parameters.Add("@branch_id", SqlDbType.Char, 3).Value = _bestore.Branch_id;
            cmd.Parameters.Add("@branch_name", SqlDbType.Char).Value = _bestore.Branch_name;
            cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestore.Begin_amt;
            cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _bestore.Credit_amt;
            cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _bestore.Debit_amt;
            return DataAccess.MyExcuteCommand(cmd, "Insert tblAccHis");
        }
        /// <summary>
        /// Mirrors InsUpd for SQL Server Compact, using NChar where the server version uses Char
        /// for the fixed-length text columns.
        /// </summary>
        public static bool InsUpd_Ce(tblAccHis _bestore, string ssql)
        {
            SqlCeCommand cmd = new SqlCeCommand(ssql);
            cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _bestore.ID;
            cmd.Parameters.Add("@type", SqlDbType.NChar, 2).Value = _bestore.Type;
            cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _bestore.Fullname;
            cmd.Parameters.Add("@address", SqlDbType.NVarChar, 150).Value = _bestore.Address;
            cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _bestore.Phone;
            cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _bestore.Tran_date;
            cmd.Parameters.Add("@branch_id", SqlDbType.NChar, 3).Value = _bestore.Branch_id;
            cmd.Parameters.Add("@branch_name", SqlDbType.NChar).Value = _bestore.Branch_name;
            cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestore.Begin_amt;
            cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _bestore.Credit_amt;
            cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _bestore.Debit_amt;
            return DataAccess.MyExcuteCommand_Ce(cmd, "Insert tblAccHis");
        }
       
        /// <summary>
        /// _cond is appended directly after the FROM clause, so it must be a complete clause such
        /// as a WHERE or ORDER BY. A null _cond adds nothing, and every row comes back.
        /// </summary>
        public static DataTable SelectAll(string _cond)
        {
            string ssql;
            // end_amt is debit minus credit and leaves out begin_amt, so debit 500 and credit 200
            // give 300.
            ssql = "SELECT [id],[Type],[fullname],[address]  ,[phone],[tran_date] ,[branch_id],[branch_name],[begin_amt],[credit_amt],[debit_amt],[debit_amt] - [credit_amt] as end_amt  FROM [tblStore]  " + _cond ?? "";

            return DataAccess.MyExecuteDataTable(ssql);
        }
    }
}
