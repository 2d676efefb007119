/*
 * Builds a fund ledger report. When the report prints, its BeforePrint handler queries tblAccTrans
 * twice: once for the balance before the period and once for the period's vouchers. It then turns
 * the rows into a table with a running balance and merges it into the bound data set. The
 * constructors only parse the code lists and fix which columns identify the account; everything
 * else happens at print time, so each print re-reads the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Sổ chi tiết quỹ: the money in and out of one fund (tblAccTrans.corracc_id) between
    /// MyVariable.m_frdate and m_todate, after the balance carried from before the period, with the
    /// balance after each voucher. The code lists come as codes joined by "','" (e.g. "73','23"):
    /// imp_report is money in, exp_report money out, begin_report the codes the opening balance
    /// counts. ChiTietCongNo_NCC prints a supplier's debt the same way.
    /// </summary>
    public partial class ChiTietQuy : XtraReport
    {
        private readonly string accId;
        /// <summary>
        /// idColumn and nameColumn go into the SQL text as column names, not as parameters, so they
        /// must name columns of tblAccTrans.
        /// </summary>
        private readonly string idColumn;
        private readonly string nameColumn;
        private readonly string[] beginCodes;
        private readonly string[] inCodes;
        private readonly string[] outCodes;

        /// <summary>
        /// The public form always reads the fund columns corracc_id and corracc_name.
        /// </summary>
        public ChiTietQuy(string txt_impid, string begin_report, string imp_report, string exp_report)
            : this(txt_impid, "corracc_id", "corracc_name", begin_report, imp_report, exp_report)
        {
        }

        /// <summary>
        /// _idColumn picks the account's rows; amounts of _inCodes raise the balance, those of
        /// _outCodes lower it.
        /// </summary>
        protected ChiTietQuy(string _id, string _idColumn, string _nameColumn, string _beginCodes, string _inCodes, string _outCodes)
        {
            InitializeComponent();
            accId = _id ?? "";
            idColumn = _idColumn;
            nameColumn = _nameColumn;
            beginCodes = Codes(_beginCodes);
            inCodes = Codes(_inCodes);
            outCodes = Codes(_outCodes);
        }

        /// <summary>"81' , '80','83" gives 81, 80, 83.</summary>
        private static string[] Codes(string _list)
        {
            List<string> codes = new List<string>();
            foreach (string part in (_list ?? "").Split(','))
            {
                // Trimming quotes as well as spaces lets the "','" joined form split on commas
                // alone; null or blank input gives an empty array.
                string code = part.Trim(' ', '\'');
                if (code.Length > 0) codes.Add(code);
            }
            return codes.ToArray();
        }

        /// <summary>"@p0,@p1" for the codes, their values added to _params.</summary>
        private static string InList(string _prefix, string[] _codes, List<object> _params)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < _codes.Length; i++)
            {
                names.Add(_prefix + i);
                // Parameters go into _params as a name followed by its value, the same layout as
                // the "@id", accId pair in GetLedger.
                _params.Add(_prefix + i);
                _params.Add(_codes[i]);
            }
            // With no codes the list is "''", so the IN clause still parses.
            return names.Count == 0 ? "''" : string.Join(",", names.ToArray());
        }

        /// <summary>The balance before the period and the period's rows with the running balance.</summary>
        private DataTable GetLedger(out double _begin)
        {
            DateTime _from = MyVariable.m_frdate.Date, _to = MyVariable.m_todate.Date;
            List<object> p = new List<object> { "@id", accId, "@fromdate", _from };
            string _in = InList("@i", inCodes, p), _out = InList("@o", outCodes, p), _all = InList("@b", beginCodes, p);
            // A code in both inCodes and outCodes counts only as money in, since out_amt excludes
            // the codes of _in; only rows whose code is in beginCodes count at all.
            DataTable dtBegin = cSystemLib.ExecuteQuery("SELECT SUM(CASE WHEN A.trans_code IN (" + _in + ") THEN A.amount ELSE 0 END) AS in_amt, "
                + "SUM(CASE WHEN A.trans_code IN (" + _out + ") AND A.trans_code NOT IN (" + _in + ") THEN A.amount ELSE 0 END) AS out_amt "
                + "FROM tblAccTrans AS A WHERE A." + idColumn + " = @id AND A.status = 1 AND A.tran_date < @fromdate AND A.trans_code IN (" + _all + ")", p.ToArray());
            // Example: 500 in and 200 out before the period give an opening balance of 300; no row
            // gives 0.
            _begin = dtBegin.Rows.Count == 0 ? 0 : MyConvert.CVDouble(dtBegin.Rows[0]["in_amt"]) - MyConvert.CVDouble(dtBegin.Rows[0]["out_amt"]);

            // A fresh parameter list for the period query, which adds @todate and needs no @b
            // codes.
            p = new List<object> { "@id", accId, "@fromdate", _from, "@todate", _to };
            _in = InList("@i", inCodes, p);
            _out = InList("@o", outCodes, p);
            DataTable dt = cSystemLib.ExecuteQuery("SELECT A.tran_date, A.trans_num, A.trans_name, A.remark, A." + nameColumn + " AS acc_name, "
                + "CASE WHEN A.trans_code IN (" + _in + ") THEN A.amount ELSE 0 END AS in_amt, "
                + "CASE WHEN A.trans_code IN (" + _out + ") AND A.trans_code NOT IN (" + _in + ") THEN A.amount ELSE 0 END AS out_amt "
                + "FROM tblAccTrans AS A WHERE A." + idColumn + " = @id AND A.status = 1 AND A.tran_date >= @fromdate AND A.tran_date <= @todate "
                + "AND (A.trans_code IN (" + _in + ") OR A.trans_code IN (" + _out + ")) ORDER BY A.tran_date, A.trans_num", p.ToArray());

            // Named "Table1" to match the report's DataMember, so the merged table is what the
            // detail band binds to.
            DataTable ledger = new DataTable("Table1");
            ledger.Columns.Add("tran_date", typeof(DateTime));
            ledger.Columns.Add("trans_num", typeof(string));
            ledger.Columns.Add("description", typeof(string));
            ledger.Columns.Add("acc_name", typeof(string));
            ledger.Columns.Add("in_amt", typeof(double));
            ledger.Columns.Add("out_amt", typeof(double));
            ledger.Columns.Add("end_amt", typeof(double));
            // Running balance: from 300, a row with 100 in gives 400, and the next with 50 out
            // gives 350. Rows come sorted by date, then voucher number, so the balance follows
            // that order.
            double _end = _begin;
            foreach (DataRow r in dt.Rows)
            {
                double _inAmt = MyConvert.CVDouble(r["in_amt"]), _outAmt = MyConvert.CVDouble(r["out_amt"]);
                _end += _inAmt - _outAmt;
                string _desc = MyConvert.CVString(r["trans_name"]).Trim();
                string _remark = MyConvert.CVString(r["remark"]).Trim();
                // "Thu tiền" with remark "HĐ 12" becomes "Thu tiền - HĐ 12"; an empty name leaves
                // just the remark.
                if (_remark.Length > 0) _desc = _desc.Length > 0 ? _desc + " - " + _remark : _remark;
                ledger.Rows.Add(MyConvert.CVDateTime(r["tran_date"]), MyConvert.CVString(r["trans_num"]).Trim(), _desc,
                    MyConvert.CVString(r["acc_name"]).Trim(), _inAmt, _outAmt, _end);
            }
            return ledger;
        }

        private void Ledger_BeforePrint(object sender, PrintEventArgs e)
        {
            cSystemLib.Watermark(this);
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, new XRLabel());
            double _begin;
            DataTable dt = GetLedger(out _begin);
            // Clearing first keeps rows from an earlier print from piling up when the table is
            // merged again.
            dataSet1.Clear();
            dataSet1.Merge(dt);
            // The account name comes from the first row, so with no rows in the period only the id
            // shows.
            Lbl_Name.Text = accId + (dt.Rows.Count > 0 ? " - " + dt.Rows[0]["acc_name"] : "");
            Lbl_Interval.Text = "Từ ngày: " + MyConvert.CVVietDate(MyVariable.m_frdate) + " đến ngày: " + MyConvert.CVVietDate(MyVariable.m_todate);
            // The label prefix follows the last header cell's text.
            Lbl_Begin.Text = Lbl_Head5.Text + " đầu kỳ: " + string.Format("{0:n0}", _begin);
            // With no rows, the closing balance equals the opening one.
            double _end = dt.Rows.Count > 0 ? (double)dt.Rows[dt.Rows.Count - 1]["end_amt"] : _begin;
            Lbl_End.Text = Lbl_Head5.Text + " cuối kỳ: " + string.Format("{0:n0}", _end);
        }
    }
}
