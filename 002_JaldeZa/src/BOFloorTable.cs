/*
 * Manages dining tables in tblTable and the goods ordered on them. CountTable and GetTableById
 * read tables; the check-in and check-out methods set the busy and booked flags and stamp times;
 * InUpdGoodsToTableInfo builds a tblTableInfo line from the goods master and passes it to
 * BOtblTableInfo.InsertOrUpdate. The SQL is built by concatenation into one static field that
 * every method overwrites.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    class BOFloorTable
    {
        /// <summary>
        /// This field is shared by all methods and calls, and each method assigns it just before
        /// running its statement.
        /// </summary>
        private static string _ssql = "";

        private static string SqlText(string _value)
        {
            return (_value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Counts tables with status 1. _cond is appended as given, so it must be a complete
        /// fragment such as one starting with "and".
        /// </summary>
        public static int CountTable(string _cond)
        {
            _ssql = "select id from tblTable where status  = 1 " + _cond ?? "" ;
            return DataAccess.MyExecuteDataset(_ssql, "Table1").Tables["Table1"].Rows.Count;
        }

        /// <summary>
        /// Checks a table in only if it is not busy, sets IsBusy to _ch, and clears IsBooked. The
        /// returned flag is whatever MyExecuteNonQuery reports. DateTime.Now is written in the
        /// current culture's default text format.
        /// </summary>
        public static bool UpdateStatusTableCheckIn(string _id, string _cond, int _ch)
        {
            _ssql = @"update tblTable set IsBusy=" + _ch + ",isBooked=0, check_in = '"+DateTime.Now+"'  where id='" + SqlText(_id) + "' " + _cond + " and IsBusy = 0";
            return DataAccess.MyExecuteNonQuery(_ssql);
        }

        
        /// <summary>
        /// Frees the table, stamps check-in and check-out with the same current time, and blanks
        /// timein and timeout.
        /// </summary>
        public static void UpdateStatusTableCheckInOut(string _id, string _cond) {
            _ssql = @"update tblTable set IsBusy=0,IsBooked=0, check_in = '" + DateTime.Now + "', check_out = '" + DateTime.Now + "',timein ='',timeout = '' where id='" + SqlText(_id) + "' " + _cond ?? "" ;
            DataAccess.MyExecuteNonQuery(_ssql);
        }
        public static void UpdateStatusTableCheckOut(string _id, string _cond)
        {
            _ssql = @"update tblTable set IsBusy=0,IsBooked=0, check_out = '" + DateTime.Now + "' where id='" + SqlText(_id) + "' " + _cond ?? "" ;
            DataAccess.MyExecuteNonQuery(_ssql);
        }

        /// <summary>
        /// Returns the first matching row, or null when no table has that id under _cond.
        /// </summary>
        public static DataRow GetTableById(string _id, string _cond)
        {
            _ssql = "select * from tblTable where id ='" + SqlText(_id) + "' " + _cond ?? "" ;
            DataSet _dts = DataAccess.MyExecuteDataset(_ssql, "Table1");
            if (_dts.Tables["Table1"].Rows.Count > 0)
            {
                return _dts.Tables["Table1"].Rows[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Builds an order line for a table from the goods master and hands it to InsertOrUpdate.
        /// The _isUpd flag is not used when building the line.
        /// </summary>
        public static void InUpdGoodsToTableInfo(string _tableid, string _goods_id, double _qty, bool _isUpd)
        {
            
            tblGoods _goods = BOtblGoods.SelectByID(_goods_id);
            DateTime _cur_date = MyVariable.m_global_cur_date;
            string _cur_time = DateTime.Now.ToLongTimeString().ToString();
            int _isInStore = (_goods.Isok) ? 1 : 0;
            double _discount_month_percent = 0;
            double _rtprice = _goods.Rtprice;
     
            // The monthly discount percent applies only when the current date falls within
            // Dis_frmdate to Dis_todate inclusive; otherwise it stays 0.
            if (_cur_date >= MyConvert.CVDateTime(_goods.Dis_frmdate) && _cur_date <= MyConvert.CVDateTime(_goods.Dis_todate))
            {
                _discount_month_percent = _goods.Dis_percent;
            }
            tblTableInfo _info = new tblTableInfo();
            _info.Id = _tableid;
            _info.Goods_id = _goods.Goods_id;
            _info.Full_name = _goods.Full_name;
            _info.Barcode = _goods.Barcode;
            _info.Piceunit = _goods.Piceunit;
            
            _info.Qty = _qty;
            _info.Rtprice = _goods.Rtprice;
            _info.Dis_percent = _discount_month_percent;
            _info.Dis_amt = 0;
            // Amount and Pay_amt are both the undiscounted qty × rtprice; for example, 2 × 15000
            // gives 30000. The discount is stored only as a percent, and Dis_amt is 0.
            _info.Amount = _qty * _rtprice;
            _info.Pay_amt = _qty * _rtprice;
            _info.Timeinput = DateTime.Now.ToLongTimeString();
            _info.Isok = _goods.Isok;
          
            _info.Qtytmp = 0;     
            _info.Qtypay = 0;
            _info.IsPay = false;
            _info.Pay = false;
            _info.Cook = false;
            _info.Have = false;
            BOtblTableInfo.InsertOrUpdate(_info);
        }

        
    }
}
