using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;

namespace JaldeZa
{
    /// <summary>
    /// The program's general toolbox: connection strings and config.ini, system variables, the
    /// admin and trial checks, MDI child forms, message boxes, lookups on the shop database,
    /// numbering, date ranges and text helpers. Database lookups go through DataAccess, so they
    /// use the local file when MyVariable.m_globle_offline is set and the shop server otherwise.
    /// </summary>
    public class cSystemLib
    {
        #region Connection, config.ini
        /// <summary>
        /// Shop server connection string; Program sets it from sqlConn(). It is not the vendor
        /// server of csSQL.strSQLconn.
        /// </summary>
        public static string strSQLconn = string.Empty;
        /// <summary>
        /// Local database connection string; Program sets it from sqlCeConn().
        /// </summary>
        public static string strSQLCeconn = string.Empty;
        /// <summary>
        /// Label-printer settings of the Tem4 sheet, one KEY=value line each (TOP_4, LEFT_4...).
        /// </summary>
        public static string _config4 = Path.Combine(Application.StartupPath, "config4.ini");

        /// <summary>
        /// Trial copies may hold this many transaction lines; past it, no voucher is saved.
        /// </summary>
        private const int TrialLimit = 1000;

        private static string ConfigFile()
        {
            return Path.Combine(Application.StartupPath, "config.ini");
        }

        /// <summary>
        /// Value of KEY in config.ini. Every line is written encrypted by cSecurity.EncryptMd5 as
        /// "KEY=value" (FrmOfflineToOnline), so each one is decrypted before it is split. A missing
        /// file or key gives "".
        /// </summary>
        public static string ReadIni(string _key)
        {
            try
            {
                if (!File.Exists(ConfigFile())) return string.Empty;
                foreach (string line in File.ReadAllLines(ConfigFile()))
                {
                    if (string.IsNullOrEmpty(line.Trim())) continue;
                    string text = cSecurity.DecryptMd5(line.Trim(), cSecurity.passEncrypt);
                    int pos = text.IndexOf('=');
                    if (pos <= 0) continue;
                    if (string.Equals(text.Substring(0, pos).Trim(), _key, StringComparison.OrdinalIgnoreCase))
                        return text.Substring(pos + 1).Trim();
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// True means offline: config.ini is missing or names no server, so the local database
        /// file is used.
        /// </summary>
        public static bool ReadSystem()
        {
            if (!File.Exists(ConfigFile())) return true;
            return string.IsNullOrEmpty(ReadIni("SERVER"));
        }

        /// <summary>
        /// Path of the local database: FILEDB in config.ini, else Data\MellaVex.sdf beside the
        /// program.
        /// </summary>
        public static string ReadIniFileDB()
        {
            string _file = ReadIni("FILEDB");
            if (string.IsNullOrEmpty(_file))
                _file = Path.Combine(Path.Combine(Application.StartupPath, "Data"), "MellaVex.sdf");
            return _file;
        }

        /// <summary>
        /// Shop server connection string built from the four keys FrmOfflineToOnline writes.
        /// </summary>
        public static string sqlConn()
        {
            return "Data Source=" + ReadIni("SERVER") + ";Initial Catalog=" + ReadIni("NAMEDB")
                + ";Persist Security Info=True;User ID=" + ReadIni("USERDB") + ";Password=" + ReadIni("PASSDB");
        }

        /// <summary>
        /// Local database connection string. A missing file is created and filled from
        /// Data\schema.sql, then Data\seed.sql, whose statements are separated by lines that hold
        /// only GO.
        /// </summary>
        public static string sqlCeConn()
        {
            string _file = ReadIniFileDB();
            string _conn = "Data Source=" + _file;
            if (!File.Exists(_file))
            {
                string _dir = Path.GetDirectoryName(_file);
                if (!string.IsNullOrEmpty(_dir) && !Directory.Exists(_dir)) Directory.CreateDirectory(_dir);
                new SqlCeEngine(_conn).CreateDatabase();
                string _data = Path.Combine(Application.StartupPath, "Data");
                RunScript(_conn, Path.Combine(_data, "schema.sql"));
                RunScript(_conn, Path.Combine(_data, "seed.sql"));
            }
            return _conn;
        }

        internal static void RunScript(string _conn, string _file)
        {
            if (!File.Exists(_file)) return;
            using (SqlCeConnection connection = new SqlCeConnection(_conn))
            {
                connection.Open();
                StringBuilder statement = new StringBuilder();
                foreach (string line in File.ReadAllLines(_file))
                {
                    if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        RunStatement(connection, statement.ToString());
                        statement.Length = 0;
                    }
                    else
                        statement.AppendLine(line);
                }
                RunStatement(connection, statement.ToString());
                connection.Close();
            }
        }

        private static void RunStatement(SqlCeConnection connection, string sql)
        {
            if (string.IsNullOrEmpty(sql.Trim())) return;
            SqlCeCommand cmd = new SqlCeCommand(sql, connection);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Value of KEY in a label-printer file of KEY=value lines (not encrypted). A missing file
        /// or key gives "".
        /// </summary>
        public static string Readlabelinf(string _key, string _file)
        {
            try
            {
                if (!File.Exists(_file)) return string.Empty;
                foreach (string line in File.ReadAllLines(_file))
                {
                    int pos = line.IndexOf('=');
                    if (pos <= 0) continue;
                    if (string.Equals(line.Substring(0, pos).Trim(), _key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(pos + 1).Trim();
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion

        #region Database helpers
        /// <summary>
        /// Runs a SELECT on the current database with name/value pairs as parameters, e.g.
        /// ExecuteQuery("select ... where id = @id", "@id", _id).
        /// </summary>
        internal static DataTable ExecuteQuery(string sql, params object[] parameters)
        {
            return ExecuteQuery(MyVariable.m_globle_offline, sql, parameters);
        }

        private static DataTable ExecuteQuery(bool _offline, string sql, object[] parameters)
        {
            DataTable table = new DataTable("Table1");
            if (_offline)
            {
                using (SqlCeConnection connection = new SqlCeConnection(strSQLCeconn))
                {
                    SqlCeCommand command = new SqlCeCommand(sql);
                    for (int i = 0; i < parameters.Length; i += 2)
                        command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                    SqlCeDataReader reader = DataAccess.MyExcuteReader_Ce(command, connection);
                    if (reader != null) table.Load(reader);
                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(strSQLconn))
                {
                    SqlCommand command = new SqlCommand(sql);
                    for (int i = 0; i < parameters.Length; i += 2)
                        command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                    SqlDataReader reader = DataAccess.MyExcuteReader(command, connection);
                    if (reader != null) table.Load(reader);
                }
            }
            return table;
        }

        internal static object ExecuteScalar(string sql, params object[] parameters)
        {
            DataTable table = ExecuteQuery(sql, parameters);
            if (table.Rows.Count == 0 || table.Columns.Count == 0) return null;
            return table.Rows[0][0];
        }

        /// <summary>
        /// Runs a statement with parameters; true when exactly one row was affected.
        /// </summary>
        internal static bool ExecuteCommand(string sql, string _msg, params object[] parameters)
        {
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand command = new SqlCeCommand(sql);
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
                return DataAccess.MyExcuteCommand_Ce(command, _msg);
            }
            SqlCommand command2 = new SqlCommand(sql);
            for (int i = 0; i < parameters.Length; i += 2)
                command2.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return DataAccess.MyExcuteCommand(command2, _msg);
        }
        #endregion

        #region System variables (tblSysvar)
        /// <summary>
        /// m_value of a system variable. Rows of m_type N come back as a number, so MyConvert
        /// reads "1" as true and "100000" as 100000; other rows come back as trimmed text. A
        /// missing row gives "".
        /// </summary>
        public static object SysVarValue(string _code)
        {
            try
            {
                DataTable table = ExecuteQuery("select m_value, m_type from tblSysvar where m_code = @m_code", "@m_code", _code);
                if (table.Rows.Count == 0) return string.Empty;
                string _value = MyConvert.CVString(table.Rows[0]["m_value"]).Trim();
                if (MyConvert.CVString(table.Rows[0]["m_type"]).Trim().ToUpper() == "N")
                    return MyConvert.CVDecimal(_value);
                return _value;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// m_value of a system variable as stored, trimmed; "" when missing.
        /// </summary>
        public static string GetSysVar(string _code)
        {
            return MyConvert.CVString(ExecuteScalar("select m_value from tblSysvar where m_code = @m_code", "@m_code", _code)).Trim();
        }

        public static void UpdSysVar(string _code, int _value)
        {
            UpdSysVar(_code, _value.ToString(), "N");
        }

        public static void UpdSysVar(string _code, string _value)
        {
            UpdSysVar(_code, _value, "C");
        }

        private static void UpdSysVar(string _code, string _value, string _type)
        {
            if (!ExecuteCommand("update tblSysvar set m_value = @m_value where m_code = @m_code", "UpdSysVar", "@m_value", _value, "@m_code", _code))
                ExecuteCommand("insert into tblSysvar(m_code,m_type,m_value,description,type) values(@m_code,@m_type,@m_value,@m_code,'S')", "UpdSysVar",
                    "@m_code", _code, "@m_type", _type, "@m_value", _value);
        }

        /// <summary>
        /// Working date: today when it moves on by itself, otherwise the date kept in tblDate
        /// (moved on by the end-of-day close).
        /// </summary>
        public static DateTime GetWrkDate(bool _auto)
        {
            if (_auto) return DateTime.Today;
            object _date = ExecuteScalar("select org_date from tblDate");
            if (_date == null || _date == DBNull.Value) return DateTime.Today;
            return _date is DateTime ? ((DateTime)_date).Date : MyConvert.CVDateTime(_date);
        }
        #endregion

        #region User, licence
        /// <summary>
        /// True when the signed-in user is an administrator (set at sign-in).
        /// </summary>
        public static bool IsAdminUser()
        {
            return MyVariable.m_isAdministrator;
        }

        /// <summary>
        /// Numeric id of a user name. The name comes back as stored; an unknown name gives the
        /// signed-in user's id.
        /// </summary>
        public static int GetUserID(ref string _username)
        {
            DataTable table = ExecuteQuery("select id, name from tblUser where name = @name", "@name", _username ?? "");
            if (table.Rows.Count == 0) return MyVariable.m_global_userID;
            _username = MyConvert.CVString(table.Rows[0]["name"]).Trim();
            return MyConvert.CVInt32(table.Rows[0]["id"]);
        }

        /// <summary>
        /// Whether a voucher may be saved: always for a licensed copy, for a trial copy only while
        /// it holds fewer transaction lines than the trial limit.
        /// </summary>
        public static bool CheckTrial()
        {
            if (LicKeys.Keys_lic) return true;
            if (CheckTrial1000()) return true;
            NewMsgBox("Phần mềm dùng thử đã hết giới hạn " + TrialLimit + " giao dịch. Vui lòng đăng ký bản quyền.", 1);
            return false;
        }

        /// <summary>
        /// True while tblTransaction holds fewer lines than the trial limit.
        /// </summary>
        public static bool CheckTrial1000()
        {
            object _count = ExecuteScalar("select count(*) from tblTransaction");
            return MyConvert.CVInt32(_count) < TrialLimit;
        }

        public static void ApplicationExit()
        {
            Application.Exit();
            Environment.Exit(0);
        }
        #endregion

        #region Forms
        /// <summary>
        /// Shows a form inside the main window. When a form of the same type is open there already,
        /// that one is brought forward and the new one is dropped. The stock and the cash report are
        /// two screens of FrmReports, told apart by their titles.
        /// </summary>
        public static void LoadChidForm(Form _child, Form _parent)
        {
            foreach (Form _open in _parent.MdiChildren)
            {
                if (_open.GetType() == _child.GetType() && (!(_child is FrmReports) || _open.Text == _child.Text))
                {
                    if (_open.WindowState == FormWindowState.Minimized) _open.WindowState = FormWindowState.Normal;
                    _open.Activate();
                    _child.Dispose();
                    return;
                }
            }
            cControlUI.LoadChidForm(_child, _parent);
        }

        /// <summary>
        /// Shows one more copy of a form inside the main window (sale screens).
        /// </summary>
        public static void LoadMulChidForm(Form _child, Form _parent)
        {
            cControlUI.LoadChidForm(_child, _parent);
        }

        /// <summary>
        /// Opens a voucher editor from a list: any open editor of the same type is closed first,
        /// and the new one is shown in the main window that holds the list.
        /// </summary>
        public static void LoadChidFormClose(Form _child, Form _parnet)
        {
            Form _main = _parnet.IsMdiContainer ? _parnet : (_parnet.MdiParent ?? _parnet);
            foreach (Form _open in _main.MdiChildren)
            {
                if (_open.GetType() == _child.GetType()) _open.Close();
            }
            cControlUI.LoadChidForm(_child, _main);
        }

        /// <summary>
        /// Opens the lookup list on a SELECT; the first column of the picked row comes back in
        /// FrmBrowse.strReturn.
        /// </summary>
        public static void BrowseSearchData(string _sql)
        {
            BrowseSearchData(_sql, null);
        }

        /// <summary>
        /// Same, with the named column shown as an amount (thousands separated).
        /// </summary>
        public static void BrowseSearchData(string _sql, string _moneyColumn)
        {
            DataTable dt = DataAccess.MyExecuteDataTable(_sql);
            if (dt == null) return;
            if (!string.IsNullOrEmpty(_moneyColumn) && dt.Columns.Contains(_moneyColumn))
            {
                DataColumn _text = dt.Columns.Add(_moneyColumn + "_", typeof(string));
                foreach (DataRow r in dt.Rows) r[_text] = string.Format("{0:n0}", r[_moneyColumn]);
                int _ordinal = dt.Columns[_moneyColumn].Ordinal;
                dt.Columns.Remove(_moneyColumn);
                _text.ColumnName = _moneyColumn;
                _text.SetOrdinal(_ordinal);
            }
            using (FrmBrowse frm = new FrmBrowse())
            {
                frm.grd_Look.DataSource = dt;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Goods lookup: code and name of the picked row come back in FrmBrowseGoods.strReturn and
        /// strReturn1.
        /// </summary>
        public static void BrowseSearchDataGoods(string _sql)
        {
            FrmBrowseGoods.strReturn = string.Empty;
            FrmBrowseGoods.strReturn1 = string.Empty;
            DataTable dt = DataAccess.MyExecuteDataTable(_sql);
            if (dt == null) return;
            using (FrmBrowseGoods frm = new FrmBrowseGoods())
            {
                frm.grd_Look.DataSource = dt;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// A new instance of the report class of that name in this program (the names stored in
        /// the branch settings, e.g. HoaDon80). An unknown name throws, which the print code shows.
        /// </summary>
        public static XtraReport GetXtraReportByName(string _name)
        {
            string _class = (_name ?? string.Empty).Trim();
            Type[] types;
            try
            {
                types = typeof(cSystemLib).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }
            foreach (Type t in types)
            {
                if (t != null && string.Equals(t.Name, _class, StringComparison.OrdinalIgnoreCase)
                    && typeof(XtraReport).IsAssignableFrom(t) && !t.IsAbstract)
                    return (XtraReport)Activator.CreateInstance(t);
            }
            throw new ArgumentException("Không tìm thấy mẫu in " + _class);
        }

        /// <summary>
        /// Marks receipts printed by an unlicensed copy as trial prints.
        /// </summary>
        public static void Watermark(XtraReport _report)
        {
            if (LicKeys.Keys_lic) return;
            _report.Watermark.Text = "PHẦN MỀM DÙNG THỬ";
        }

        /// <summary>
        /// Puts the branch logo (tblBranch.logo) into the picture box; without a logo it stays empty.
        /// </summary>
        public static void BindLogoImage(XRPictureBox _picture)
        {
            if (MyBranch.FillLogo == null || MyBranch.FillLogo.Length == 0) return;
            try
            {
                using (MemoryStream ms = new MemoryStream(MyBranch.FillLogo))
                    _picture.Image = new Bitmap(Image.FromStream(ms));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Message boxes
        /// <summary>
        /// Answer of the numbered message boxes: 1 for OK, -1 for Cancel. It compares with ints
        /// and, as 1 = DialogResult.OK, with DialogResult.
        /// </summary>
        public struct MsgCode
        {
            private readonly int code;
            public MsgCode(int _code) { code = _code; }
            public static implicit operator int(MsgCode m) { return m.code; }
            public static implicit operator DialogResult(MsgCode m) { return m.code == 1 ? DialogResult.OK : DialogResult.Cancel; }
        }

        private const string Caption = "Thông báo";

        /// <summary>
        /// Type 1: a notice with OK. Type 2: a question with OK and Cancel.
        /// </summary>
        public static MsgCode NewMsgBox(string _msg, int _type)
        {
            return NewMsgBox(_msg, Caption, _type);
        }

        public static MsgCode NewMsgBox(string _msg, string _caption, int _type)
        {
            if (string.IsNullOrEmpty(_caption)) _caption = Caption;
            if (_type == 2)
                return new MsgCode(XtraMessageBox.Show(_msg, _caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK ? 1 : -1);
            XtraMessageBox.Show(_msg, _caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return new MsgCode(1);
        }

        public static DialogResult NewMsgBox(string _msg, MessageBoxButtons _buttons)
        {
            return NewMsgBox(_msg, Caption, _buttons);
        }

        /// <summary>
        /// AbortRetryIgnore has the value 2, the number of the OK/Cancel question: the callers that
        /// pass it go on only on OK, so it is shown as OK/Cancel.
        /// </summary>
        public static DialogResult NewMsgBox(string _msg, string _caption, MessageBoxButtons _buttons)
        {
            if (string.IsNullOrEmpty(_caption)) _caption = Caption;
            if (_buttons == MessageBoxButtons.AbortRetryIgnore) _buttons = MessageBoxButtons.OKCancel;
            return XtraMessageBox.Show(_msg, _caption, _buttons, MessageBoxIcon.Question);
        }

        public static System.Windows.MessageBoxResult NewMsgBox(string _msg, string _caption, System.Windows.MessageBoxResult _default)
        {
            return NewMsgBox(_msg, _caption, MessageBoxButtons.OKCancel) == DialogResult.OK
                ? System.Windows.MessageBoxResult.OK : System.Windows.MessageBoxResult.Cancel;
        }

        public static MsgBoxResult NewMsgBox(string _msg, MsgBoxStyle _style)
        {
            if ((_style & MsgBoxStyle.OkCancel) == MsgBoxStyle.OkCancel)
                return NewMsgBox(_msg, MessageBoxButtons.OKCancel) == DialogResult.OK ? MsgBoxResult.Ok : MsgBoxResult.Cancel;
            NewMsgBox(_msg, 1);
            return MsgBoxResult.Ok;
        }
        #endregion

        #region Lookups on the shop database
        /// <summary>
        /// True when a row of the table has that value in that field, with the extra condition
        /// (" and ..." / " or ...") added as given.
        /// </summary>
        public static bool isExists(string _tblname, string _chkField, string _input, string _cond)
        {
            return isExists(_tblname, _chkField, _input, _cond, MyVariable.m_globle_offline);
        }

        public static bool isExists(string _tblname, string _chkField, string _input)
        {
            return isExists(_tblname, _chkField, _input, "");
        }

        /// <summary>
        /// Same check on the database chosen by the flag: the local file when true.
        /// </summary>
        public static bool isExists(string _tblname, string _chkField, string _input, string _cond, bool _offline)
        {
            DataTable table = ExecuteQuery(_offline, "select count(*) from " + _tblname + " where " + _chkField + " = @value " + (_cond ?? ""), new object[] { "@value", _input ?? "" });
            return table.Rows.Count > 0 && MyConvert.CVInt32(table.Rows[0][0]) > 0;
        }

        /// <summary>
        /// First value of _field in the rows of _tbl whose _fieldid equals _id (plus the extra
        /// condition), trimmed; "" when there is none.
        /// </summary>
        public static string GetInfofromId(string _field, string _tbl, string _fieldid, string _id, string _cond)
        {
            try
            {
                return MyConvert.CVString(ExecuteScalar("SELECT " + _field + " FROM " + _tbl + " WHERE " + _fieldid + " = @value " + (_cond ?? ""), "@value", _id ?? "")).Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string GetInfofromId(string _field, string _tbl, string _fieldid, string _id)
        {
            return GetInfofromId(_field, _tbl, _fieldid, _id, "");
        }

        /// <summary>
        /// The combo item "id | value" of the row with that id, as cControlUI.ComboAddItem writes
        /// its items; "" when there is no such row.
        /// </summary>
        public static object GetFullValue(string _field, string _id, string _tbl)
        {
            string _value = GetInfofromId(_field, _tbl, "id", _id, "");
            if (string.IsNullOrEmpty(_value) && !isExists(_tbl, "id", _id)) return string.Empty;
            return (_id ?? "").Trim() + " | " + _value;
        }

        private const string EndQty = "select sum(imp_qty + resale_qty - exp_qty - sale_qty) from tblStockInfo where goods_id = @goods_id";

        /// <summary>
        /// Quantity on hand of a goods item in all stores.
        /// </summary>
        public static double GetExists(string _goods_id)
        {
            return MyConvert.CVDouble(ExecuteScalar(EndQty, "@goods_id", _goods_id));
        }

        /// <summary>
        /// Quantity on hand of a goods item in one store and size.
        /// </summary>
        public static double GetExists(string _store_id, string _goods_id, string _sizes)
        {
            return MyConvert.CVDouble(ExecuteScalar(EndQty + " and id = @id and sizes = @sizes", "@goods_id", _goods_id, "@id", _store_id, "@sizes", _sizes));
        }

        /// <summary>
        /// Quantity on hand of a goods item in one store, size and batch (timeout).
        /// </summary>
        public static double GetExists(string _store_id, string _goods_id, string _sizes, string _timeout)
        {
            return MyConvert.CVDouble(ExecuteScalar(EndQty + " and id = @id and sizes = @sizes and timeout = @timeout",
                "@goods_id", _goods_id, "@id", _store_id, "@sizes", _sizes, "@timeout", _timeout));
        }

        /// <summary>
        /// Quantity on hand of a goods item in one store, all sizes and batches.
        /// </summary>
        public static double GetExistsByTran(string _store_id, string _goods_id)
        {
            return MyConvert.CVDouble(ExecuteScalar(EndQty + " and id = @id", "@goods_id", _goods_id, "@id", _store_id));
        }

        public static double GetExistsByTranSize(string _store_id, string _goods_id, string _sizes)
        {
            return GetExists(_store_id, _goods_id, _sizes);
        }
        #endregion

        #region Numbering
        /// <summary>
        /// Next numeric code of a table: highest value of the field plus one, in the format given,
        /// e.g. "{0:000000}" after 41 gives "000042". Any failure gives "".
        /// </summary>
        public static string GENNUM_BY_TABLE_RECNUM(string _tblname, string _id, string _format)
        {
            try
            {
                object _max = ExecuteScalar("select max(" + _id + ") from " + _tblname);
                int digit = string.IsNullOrEmpty(MyConvert.CVString(_max).Trim()) ? 0 : Convert.ToInt32(MyConvert.CVString(_max).Trim());
                return string.Format(_format, digit + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Next code of the ids that start with the prefix (K customers, N suppliers): "K00012"
        /// is followed by "K00013".
        /// </summary>
        public static string GENNUM_BY_TABLE_RECNUM(string _tblname, string _id, string _prefix, string _format)
        {
            try
            {
                object _max = ExecuteScalar("select max(" + _id + ") from " + _tblname + " where " + _id + " like @prefix", "@prefix", _prefix + "%");
                string _last = MyConvert.CVString(_max).Trim();
                int digit = _last.Length > _prefix.Length ? Convert.ToInt32(_last.Substring(_prefix.Length)) : 0;
                return _prefix + string.Format(_format, digit + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Dates
        /// <summary>
        /// Time of day for tran_time, e.g. "14:05:09".
        /// </summary>
        public static string gettime()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }

        public static DateTime FirstDayOfMonth(DateTime date)
        {
            return off_home.FirstDayOfMonth(date);
        }

        public static DateTime LastDayOfMonth(DateTime date)
        {
            return off_home.LastDayOfMonth(date);
        }

        /// <summary>
        /// First day of the month before the date's month.
        /// </summary>
        public static DateTime FirstDayOfMonth_1(DateTime date)
        {
            return off_home.FirstDayOfMonth(date).AddMonths(-1);
        }

        public static DateTime LastDayOfMonth_1(DateTime date)
        {
            return off_home.FirstDayOfMonth(date).AddDays(-1);
        }

        /// <summary>
        /// The day on or before the date that falls on the given weekday.
        /// </summary>
        public static DateTime GetFirstDateOfWeek(DateTime date, DayOfWeek _first)
        {
            int diff = ((int)date.DayOfWeek - (int)_first + 7) % 7;
            return date.Date.AddDays(-diff);
        }

        /// <summary>
        /// The day on or after the date that falls on the given weekday.
        /// </summary>
        public static DateTime GetLastDateOfWeek(DateTime date, DayOfWeek _last)
        {
            int diff = ((int)_last - (int)date.DayOfWeek + 7) % 7;
            return date.Date.AddDays(diff);
        }

        /// <summary>
        /// First day of the date's quarter (quý): 1 Jan, 1 Apr, 1 Jul or 1 Oct.
        /// </summary>
        public static DateTime FirstDayOfQuy(DateTime date)
        {
            return new DateTime(date.Year, (date.Month - 1) / 3 * 3 + 1, 1);
        }

        public static DateTime LastDayOfQuy(DateTime date)
        {
            return FirstDayOfQuy(date).AddMonths(3).AddDays(-1);
        }

        public static DateTime FirstDayOfYear(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        public static DateTime LastDayOfYear(DateTime date)
        {
            return new DateTime(date.Year, 12, 31);
        }
        #endregion

        #region Text
        private const string SignChars = "àáạảãâầấậẩẫăằắặẳẵèéẹẻẽêềếệểễìíịỉĩòóọỏõôồốộổỗơờớợởỡùúụủũưừứựửữỳýỵỷỹđ"
                                       + "ÀÁẠẢÃÂẦẤẬẨẪĂẰẮẶẲẴÈÉẸẺẼÊỀẾỆỂỄÌÍỊỈĨÒÓỌỎÕÔỒỐỘỔỖƠỜỚỢỞỠÙÚỤỦŨƯỪỨỰỬỮỲÝỴỶỸĐ";
        private const string PlainChars = "aaaaaaaaaaaaaaaaaeeeeeeeeeeeiiiiiooooooooooooooooouuuuuuuuuuuyyyyyd"
                                        + "AAAAAAAAAAAAAAAAAEEEEEEEEEEEIIIIIOOOOOOOOOOOOOOOOOUUUUUUUUUUUYYYYYD";

        /// <summary>
        /// Vietnamese text without its accents: "Cà phê sữa" gives "Ca phe sua".
        /// </summary>
        public static string RemoveSign4VietnameseString(string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            StringBuilder sb = new StringBuilder(str.Normalize(NormalizationForm.FormC));
            for (int i = 0; i < sb.Length; i++)
            {
                int pos = SignChars.IndexOf(sb[i]);
                if (pos >= 0) sb[i] = PlainChars[pos];
            }
            return sb.ToString();
        }

        /// <summary>
        /// Keeps letters, digits, blanks and - _ . of a code or name; drops the rest, such as the
        /// "|" that separates code and name in lists.
        /// </summary>
        public static string RemoveSpecalChar(string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
                if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.') sb.Append(c);
            return sb.ToString();
        }

        /// <summary>
        /// Drops from a name or phone number the characters that break SQL text and list items:
        /// ' " | ; \ and control characters.
        /// </summary>
        public static string RemoveSpecalCharSpe(string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
                if ("'\"|;\\".IndexOf(c) < 0 && !char.IsControl(c)) sb.Append(c);
            return sb.ToString();
        }

        public static string ReadMoney(string _money)
        {
            return MyConvert.ReadMoney(_money);
        }
        #endregion
    }
}
