using System;
using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Voucher numbers. Each kind has its letter (K stock, P retail sale, W wholesale, D sales
    /// order, H purchase order, R wholesale return, F offline sale, A cash) and a counter row in
    /// tblTransnum. A number is the letter, the working date as yyMMdd and the day's sequence in
    /// four digits: the third retail sale of 14 Dec 2026 is P2612140003. Gen_TransNum only reads
    /// the next number; UpdTransNum takes it once the voucher is saved.
    /// </summary>
    public class cStockLib
    {
        private static int NextSeq(string _type, DateTime _date)
        {
            DataTable dt = cSystemLib.ExecuteQuery("select last_num, last_date from tblTransnum where trans_type = @trans_type", "@trans_type", _type);
            if (dt.Rows.Count == 0) return 1;
            // The sequence starts again at 1 on a new working day.
            object _last = dt.Rows[0]["last_date"];
            DateTime _lastDate = _last is DateTime ? (DateTime)_last : MyConvert.CVDateTime(_last);
            if (_lastDate.Date != _date.Date) return 1;
            return MyConvert.CVInt32(dt.Rows[0]["last_num"]) + 1;
        }

        public static string Gen_TransNum(string _type)
        {
            DateTime _date = MyVariable.m_global_cur_date;
            return _type + _date.ToString("yyMMdd") + string.Format("{0:0000}", NextSeq(_type, _date));
        }

        public static void UpdTransNum(string _type)
        {
            DateTime _date = MyVariable.m_global_cur_date.Date;
            int _seq = NextSeq(_type, _date);
            if (!cSystemLib.ExecuteCommand("update tblTransnum set last_num = @last_num, last_date = @last_date where trans_type = @trans_type", "UpdTransNum",
                "@last_num", _seq, "@last_date", _date, "@trans_type", _type))
                cSystemLib.ExecuteCommand("insert into tblTransnum(trans_type,last_num,last_date) values(@trans_type,@last_num,@last_date)", "UpdTransNum",
                    "@trans_type", _type, "@last_num", _seq, "@last_date", _date);
        }
    }
}
