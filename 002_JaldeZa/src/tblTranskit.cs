/*
 * Stores the component lines of a kit transaction in tblTransKit. tblTranskit holds the values for
 * one line. The public BOtblTranskit.Insert fills one with default values and hands it to the
 * private Insert, which writes it through SQL Server Compact or SQL Server depending on
 * MyVariable.m_globle_offline. The two GetTransInfo overloads read lines back by kit id, with or
 * without a transaction number.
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
    /// <summary>
    /// Holds the column names of tblTranskit as constants, each equal to the name of the column it
    /// stands for.
    /// </summary>
    class BEtblTranskit
    {
        public const string tbName = "tblTranskit";
        public const string goodskit_id = "goodskit_id";
        public const string trans_num = "trans_num";
        public const string goods_id = "goods_id";
        public const string piceunit = "piceunit";
        public const string full_name = "full_name";
        public const string impprice = "impprice";
        public const string expprice = "expprice";
        public const string dis_amt = "dis_amt";
        public const string amount = "amount";
        public const string pay_amt = "pay_amt";
        public const string dis_percent = "dis_percent";
        public const string exppricech = "exppricech";
        public const string surplus = "surplus";
        public const string qty = "qty";
        public const string qtych = "qtych";
        public const string remark = "remark";
        public const string status = "status";
    }

    /// <summary>
    /// A data holder for one kit line. Every property reads or writes its field with no checks.
    /// Numbers are kept as doubles here and sent to the database as Decimal parameters.
    /// </summary>
    class tblTranskit
    {
        String trans_num;  
        String goodskit_id;  
        String goods_id;  
        String full_name;  
        String piceunit;  
        double qty;  
        double qtych;  
        double impprice;
        /// <summary>
        /// Imppricech is read back by GetTransInfo, but it is never set by the public Insert and
        /// never written by the INSERT statement.
        /// </summary>
        double imppricech;
        double expprice;  
        double exppricech;  
        double dis_percent;  
        double dis_amt;  
        double amount;  
        double pay_amt;  
        double surplus;  
        String remark;  
        Boolean status;

        public string Trans_num
        {
            get { return trans_num; }
            set { trans_num = value; }
        }

        public string Goodskit_id
        {
            get { return goodskit_id; }
            set { goodskit_id = value; }
        }

       
        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }


        public string Full_name
        {
            get { return full_name; }
            set { full_name = value; }
        }


        public string Piceunit
        {
            get { return piceunit; }
            set { piceunit = value; }
        }


        public double Qty
        {
            get { return qty; }
            set { qty = value; }
        }


        public double Qtych
        {
            get { return qtych; }
            set { qtych = value; }
        }


        public double Impprice
        {
            get { return impprice; }
            set { impprice = value; }
        }


        public double Imppricech
        {
            get { return imppricech; }
            set { imppricech = value; }
        }


        public double Expprice
        {
            get { return expprice; }
            set { expprice = value; }
        }


        public double Exppricech
        {
            get { return exppricech; }
            set { exppricech = value; }
        }


        public double Dis_percent
        {
            get { return dis_percent; }
            set { dis_percent = value; }
        }


        public double Dis_amt
        {
            get { return dis_amt; }
            set { dis_amt = value; }
        }


        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }


        public double Pay_amt
        {
            get { return pay_amt; }
            set { pay_amt = value; }
        }


        public double Surplus
        {
            get { return surplus; }
            set { surplus = value; }
        }


        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
    }


    class BOtblTranskit
    {
         /// <summary>
         /// Builds the line as undiscounted and unchanged. Pay_amt copies amount, Qtych copies qty,
         /// and the discounts, Exppricech and Surplus are set to 0. For example, amount 150000 with
         /// qty 3 stores pay_amt 150000 and qtych 3. Remark is set to an empty string so its
         /// parameter is never null.
         /// </summary>
         public static bool Insert(string trans_num, string goodskit_id, string goods_id,
             string piceunit, string full_name, double impprice, double expprice, double amount, double qty)
        {
            // A new instance starts with zeros, null strings and false. Every field the INSERT
            // writes is assigned below, so none of these defaults reaches the database.
            tblTranskit tb = new tblTranskit();
            tb.Goodskit_id = goodskit_id;
            tb.Trans_num  = trans_num;
            tb.Goods_id = goods_id;
            tb.Piceunit = piceunit;
            tb.Full_name = full_name;
            tb.Impprice = impprice;
            tb.Expprice = expprice;
            tb.Dis_amt = 0;
            tb.Amount  = amount;
            tb.Pay_amt = amount;
            tb.Dis_percent = 0;
            tb.Exppricech = 0;
            tb.Surplus = 0;
            tb.Qty = qty;
            tb.Qtych = qty;
            tb.Remark = "";
            tb.Status = true;
            return Insert(tb);
        }

        /// <summary>
        /// Writes one line and returns the DataAccess result. It uses the offline branch when
        /// MyVariable.m_globle_offline is set.
        /// </summary>
        private static bool Insert(tblTranskit _tbltrans)
         {
             bool ret = false;
             // The column list and the VALUES list pair up by position, seventeen entries each.
             // Adding a column means adding it to both lists and adding a parameter in each
             // branch.
             String sSql = @" INSERT INTO [tblTransKit]([trans_num],[goods_id],[goodskit_id],[piceunit],[qty],[qtych],[impprice], [expprice] ,[exppricech] ,[amount],[pay_amt] ,[dis_percent] ,[dis_amt],[surplus],[remark],[Status],[full_name])
             VALUES(  @trans_num,@goods_id,@goodskit_id ,@piceunit,@qty,@qtych,@impprice ,   @expprice ,@exppricech ,@amount ,@pay_amt ,@dis_percent ,@dis_amt,@surplus,@remark,@Status ,@full_name)";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _tbltrans.Trans_num;
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tbltrans.Goods_id;
                cmd.Parameters.Add("@goodskit_id", SqlDbType.NVarChar, 50).Value = _tbltrans.Goodskit_id;
                cmd.Parameters.Add("@full_name", SqlDbType.NVarChar, 150).Value = _tbltrans.Full_name;
                cmd.Parameters.Add("@piceunit", SqlDbType.NVarChar, 3).Value = _tbltrans.Piceunit;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                // Each double is assigned to a Decimal parameter, so the provider converts it when
                // the command runs.
                cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                ret = DataAccess.MyExcuteCommand_Ce(cmd, "insert into tbltranskit");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tbltrans.Trans_num;
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tbltrans.Goods_id;
                cmd.Parameters.Add("@goodskit_id", SqlDbType.VarChar, 50).Value = _tbltrans.Goodskit_id;
                cmd.Parameters.Add("@full_name", SqlDbType.NVarChar, 150).Value = _tbltrans.Full_name;
                cmd.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _tbltrans.Piceunit;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                // Differs from the branch above only in the provider and in using VarChar for the
                // code columns; the SQL text and parameter names are identical.
                ret = DataAccess.MyExcuteCommand(cmd, "insert into tbltranskit");
            }
             return ret;
         }

        /// <summary>
        /// Reads the lines of one kit within one transaction. Both keys are quoted with single
        /// quotes doubled, and a null key is sent as an empty literal rather than raising an error.
        /// _cond is appended raw after the key test, so it must be empty or start with a connector
        /// such as " and A.status = 1".
        /// </summary>
        public static DataTable GetTransInfo(String trans_num, String _goodskit_id, String _cond)  {
               String sSql = @"SELECT A.goods_id, A.trans_num, A.piceunit,A.qty, A.qtych, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.surplus,A.remark, A.Status, A.full_name " +
                            " FROM tblTranskit A "+
                            " WHERE A.trans_num ='"+(trans_num ?? "").Replace("'", "''")+"' and goodskit_id ='"+(_goodskit_id ?? "").Replace("'", "''")+"'"  +
                            (_cond??"") ;
              DataTable dt;
            // Any failure returns null rather than an empty table, so callers must check for null
            // before using the rows.
            try { dt = DataAccess.MyExecuteDataTable(sSql); }
            catch { dt = null; }
              return dt;
         }

        /// <summary>
        /// Runs the same query keyed only on the kit id, so it returns that kit's lines from every
        /// transaction number.
        /// </summary>
        public static DataTable GetTransInfo(String _goodskit_id, String _cond)
        {
            String sSql = @"SELECT A.goods_id, A.trans_num, A.piceunit,A.qty, A.qtych, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.surplus,A.remark, A.Status, A.full_name " +
                         " FROM tblTranskit A " +
                         " WHERE goodskit_id ='" + (_goodskit_id ?? "").Replace("'", "''") + "'" +
                         (_cond ?? "");
            DataTable dt;
            // As in the other overload, an exception here yields null.
            try { dt = DataAccess.MyExecuteDataTable(sSql); }
            catch { dt = null; }
            return dt;
        }
    }
}
