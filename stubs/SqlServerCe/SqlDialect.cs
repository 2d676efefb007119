// Stand-in part (SQL Server / SQL Server Compact on SQLite): turns the project's SQL Server dialect into SQLite's; shared by the database stand-ins, so it uses no ADO type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlStandIn
{
    /// <summary>A value the SQL gives that SQL Server would refuse to convert.</summary>
    internal class SqlDialectException : Exception
    {
        public SqlDialectException(string message) : base(message) { }
    }

    /// <summary>
    /// Rewrites one command text from the SQL Server dialect into SQLite's, and holds the SQL
    /// Server functions the stand-ins register on SQLite. Dates are stored as text
    /// "yyyy-MM-dd HH:mm:ss" (sortable); date literals that meet a date column are rewritten to it.
    /// </summary>
    internal static partial class SqlDialect
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        enum K { Ws, Word, Str, Bracket, Num, Param, Op }

        class Tok
        {
            public K Kind; public string Text;
            public bool Date;                       // a string literal that must be read as a date
            public Tok(K k, string t) { Kind = k; Text = t; }
            public string Name { get { return Kind == K.Bracket ? Text.Substring(1, Text.Length - 2) : Text; } }
            public bool Is(string word) { return (Kind == K.Word || Kind == K.Op) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public string Value { get { return Text.Substring(1, Text.Length - 2).Replace("''", "'"); } }
        }

        static readonly string[] DateFormats = {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy/M/d", "yyyy/M/d H:mm:ss",
            "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss.FFFFFFF",
            "M-d-yyyy", "M-d-yyyy H:mm:ss", "M.d.yyyy" };

        /// <summary>Reads a date as SQL Server (US English) reads text: month first. Null when it can't.</summary>
        public static DateTime? ParseDate(string text)
        {
            if (text == null) return null;
            string s = text.Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            DateTime d;
            // Only these fixed layouts are read, so text that SQL Server also accepts, such as a
            // date written with a month name, gives null here and then the conversion error in
            // ToStored or CeDateTime.
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        /// <summary>The stored form of a date value, or the error SQL Server gives for text it can't read.</summary>
        public static string ToStored(object value)
        {
            // Fractions of a second are dropped, so a time of 03:04:05.678 is stored as 03:04:05,
            // while SQL Server's datetime keeps them to about three milliseconds.
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            DateTime? d = ParseDate(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (d == null) throw ConversionError(Convert.ToString(value, CultureInfo.InvariantCulture));
            return d.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        static SqlDialectException ConversionError(string text)
        {
            return new SqlDialectException("The conversion of the nvarchar value '" + text + "' to datetime failed: the value is not a valid date.");
        }

        // ---------------------------------------------------------------- tokens

        static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; list.Add(new Tok(K.Ws, sql.Substring(start, i - start))); }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; list.Add(new Tok(K.Ws, " ")); }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; list.Add(new Tok(K.Ws, " ")); }
                else if (c == '\'')
                {
                    i++;
                    while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n);
                    list.Add(new Tok(K.Str, sql.Substring(start, i - start)));
                }
                else if (c == '#' && i + 1 < n && char.IsDigit(sql[i + 1]) && sql.IndexOf('#', i + 1) > 0)
                {   // #date# (Access style): a date literal
                    int e = sql.IndexOf('#', i + 1);
                    list.Add(new Tok(K.Str, "'" + sql.Substring(i + 1, e - i - 1) + "'") { Date = true });
                    i = e + 1;
                }
                else if (c == '[') { int e = sql.IndexOf(']', i); i = e < 0 ? n : e + 1; list.Add(new Tok(K.Bracket, sql.Substring(start, i - start))); }
                else if (c == '"') { int e = sql.IndexOf('"', i + 1); i = e < 0 ? n : e + 1; list.Add(new Tok(K.Bracket, "[" + sql.Substring(start + 1, Math.Max(0, i - start - 2)) + "]")); }
                else if (c == '@') { i++; while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@')) i++; list.Add(new Tok(K.Param, sql.Substring(start, i - start))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Tok(K.Num, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    string w = sql.Substring(start, i - start);
                    if ((w == "N" || w == "n") && i < n && sql[i] == '\'') continue;   // N'...' is a plain literal here
                    list.Add(new Tok(K.Word, w));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") { i += 2; list.Add(new Tok(K.Op, two)); }
                    else { i++; list.Add(new Tok(K.Op, c.ToString())); }
                }
            }
            return list;
        }

        static string Join(List<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks) sb.Append(t.Text);
            return sb.ToString();
        }

        static int Next(List<Tok> t, int i) { i++; while (i < t.Count && t[i].Kind == K.Ws) i++; return i; }
        static int Prev(List<Tok> t, int i) { i--; while (i >= 0 && t[i].Kind == K.Ws) i--; return i; }
        static bool At(List<Tok> t, int i, string word) { return i >= 0 && i < t.Count && t[i].Is(word); }

        /// <summary>Index of the parenthesis closing the one at open, or -1.</summary>
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return -1;
        }

        static List<Tok> Range(List<Tok> t, int from, int to) { return t.GetRange(from, Math.Max(0, to - from)); }

        /// <summary>Splits the tokens between two indexes at the commas of depth 0.</summary>
        static List<List<Tok>> SplitArgs(List<Tok> t, int from, int to)
        {
            var args = new List<List<Tok>>();
            int depth = 0, s = from;
            for (int i = from; i < to; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Is(",")) { args.Add(Range(t, s, i)); s = i + 1; }
            }
            args.Add(Range(t, s, to));
            return args;
        }

        // ---------------------------------------------------------------- statements

        /// <summary>
        /// Splits "IF [NOT] EXISTS(...) statement [ELSE statement]" into its test (a SELECT giving 1
        /// or 0) and its branches; SQLite has no IF. False when the text is no such batch.
        /// </summary>
        public static bool TrySplitIf(string sql, out string test, out string then, out string otherwise)
        {
            test = then = otherwise = null;
            var t = Tokenize(sql);
            int i = Next(t, -1);
            if (!At(t, i, "IF")) return false;
            int c = Next(t, i);
            if (At(t, c, "NOT")) c = Next(t, c);
            if (!At(t, c, "EXISTS")) return false;
            int open = Next(t, c);
            int close = At(t, open, "(") ? Close(t, open) : -1;
            if (close < 0) return false;
            test = "SELECT CASE WHEN " + Join(Range(t, Next(t, i), close + 1)) + " THEN 1 ELSE 0 END";
            int depth = 0, els = -1;
            for (int k = close + 1; k < t.Count; k++)
            {
                if (t[k].Is("(")) depth++;
                else if (t[k].Is(")")) depth--;
                else if (depth == 0 && t[k].Is("ELSE")) { els = k; break; }
            }
            then = Unwrap(Join(Range(t, close + 1, els < 0 ? t.Count : els)));
            otherwise = els < 0 ? null : Unwrap(Join(Range(t, els + 1, t.Count)));
            return true;
        }

        static string Unwrap(string stmt)
        {
            string s = stmt.Trim();
            if (s.StartsWith("BEGIN", StringComparison.OrdinalIgnoreCase) && s.EndsWith("END", StringComparison.OrdinalIgnoreCase) && s.Length >= 8)
                s = s.Substring(5, s.Length - 8).Trim();
            return s;
        }

        /// <summary>True when the command changes the schema (then cached column types are stale).</summary>
        public static bool IsDdl(string sql)
        {
            var t = Tokenize(sql);
            int i = Next(t, -1);
            return At(t, i, "CREATE") || At(t, i, "ALTER") || At(t, i, "DROP");
        }

        /// <summary>
        /// Rewrites one command text. dateColumns holds the names (any case) of the date columns of
        /// the database, so that the date literals set or compared to them are stored in one form.
        /// </summary>
        public static string Translate(string sql, ICollection<string> dateColumns)
        {
            var t = Tokenize(sql);
            Statement(t);
            MarkInsertDates(t, dateColumns);
            var o = Rewrite(t, dateColumns);
            Concat(o);
            return Join(o);
        }

        /// <summary>Statement-level forms: SELECT … INTO, DELETE without FROM, DDL types, dbo., INFORMATION_SCHEMA.</summary>
        static void Statement(List<Tok> t)
        {
            int first = Next(t, -1);
            if (At(t, first, "DELETE") && !At(t, Next(t, first), "FROM"))
                t.Insert(first + 1, new Tok(K.Word, " FROM"));
            if (At(t, first, "INSERT"))
            {
                if (!At(t, Next(t, first), "INTO")) t.Insert(first + 1, new Tok(K.Word, " INTO"));
                int open = t.FindIndex(first, x => x.Is("(") || x.Is("VALUES") || x.Is("SELECT"));
                int close = open >= 0 && t[open].Is("(") ? Close(t, open) : -1;
                for (int i = close - 1; i > open; i--)   // SQL Server ignores a qualifier in the column list (A.online)
                    if (t[i].Is(".") && i > 0 && (t[i - 1].Kind == K.Word || t[i - 1].Kind == K.Bracket)) { t.RemoveRange(i - 1, 2); i--; }
            }
            if (At(t, first, "SELECT"))
            {
                int depth = 0;
                for (int i = first; i < t.Count; i++)
                {
                    if (t[i].Is("(")) depth++;
                    else if (t[i].Is(")")) depth--;
                    else if (depth == 0 && t[i].Is("FROM")) break;
                    else if (depth == 0 && t[i].Is("INTO"))
                    {
                        int name = Next(t, i);
                        var target = t[name];
                        t.RemoveRange(i, name - i + 1);
                        t.Insert(first, new Tok(K.Word, "CREATE TABLE " + target.Text + " AS "));
                        break;
                    }
                }
            }
            bool ddl = At(t, first, "CREATE") || At(t, first, "ALTER");
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("dbo") && At(t, i + 1, ".")) { t.RemoveRange(i, 2); i--; continue; }
                if (t[i].Is("INFORMATION_SCHEMA") && At(t, i + 1, ".") && i + 2 < t.Count)
                {
                    string view = t[i + 2].Name.ToUpperInvariant();
                    string sub = view == "COLUMNS"
                        ? "(SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.type AS DATA_TYPE FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table')"
                        : "(SELECT name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')";
                    t.RemoveRange(i, 3);
                    t.Insert(i, new Tok(K.Word, sub));
                    continue;
                }
                if (!ddl) continue;
                var k = t[i];
                if (k.Kind != K.Word && k.Kind != K.Bracket) continue;
                string type = k.Name.ToLowerInvariant();
                int prev = Prev(t, i);
                bool afterName = prev >= 0 && (t[prev].Kind == K.Bracket || t[prev].Kind == K.Word) && !t[prev].Is("TABLE") && !t[prev].Is("ADD") && !t[prev].Is("COLUMN");
                if (!afterName) continue;
                int after = Next(t, i);
                int end = i;
                if (At(t, after, "(")) end = Close(t, after);
                if (end < 0) end = i;
                if (type == "numeric" || type == "decimal" || type == "money" || type == "smallmoney" || type == "real" || type == "float")
                {   // REAL keeps 100.0 a real number, so "/" doesn't truncate
                    // Money, decimal and numeric columns become float, so their precision and
                    // scale are dropped and values lose the exact decimal form that SQL Server
                    // keeps.
                    t.RemoveRange(i, end - i + 1);
                    t.Insert(i, new Tok(K.Word, "float"));
                }
                else if (type == "nvarchar" || type == "varchar" || type == "nchar" || type == "char" || type == "ntext" || type == "text")
                {   // SQL Server compares text without regard to case
                    k.Kind = K.Word; k.Text = type;
                    // SQLite's NOCASE folds only ASCII letters, so accented or other non-ASCII
                    // text still compares with regard to case, unlike SQL Server's
                    // case-insensitive collations.
                    t.Insert(end + 1, new Tok(K.Word, " COLLATE NOCASE"));
                    i = end + 1;
                }
                else if (k.Kind == K.Bracket && (type == "int" || type == "smallint" || type == "bit" || type == "datetime" || type == "image" || type == "bigint" || type == "tinyint"))
                {
                    k.Kind = K.Word; k.Text = type;
                }
            }
        }

        /// <summary>INSERT INTO t(cols) VALUES(...): marks the literals given to date columns.</summary>
        static void MarkInsertDates(List<Tok> t, ICollection<string> dateColumns)
        {
            int i = Next(t, -1);
            if (!At(t, i, "INSERT")) return;
            int open = -1;
            for (int k = i; k < t.Count; k++) if (t[k].Is("(")) { open = k; break; } else if (t[k].Is("VALUES") || t[k].Is("SELECT")) return;
            if (open < 0) return;
            int close = Close(t, open);
            if (close < 0) return;
            var cols = SplitArgs(t, open + 1, close);
            int v = Next(t, close);
            if (!At(t, v, "VALUES")) return;
            int p = Next(t, v);
            while (At(t, p, "("))
            {
                int e = Close(t, p);
                if (e < 0) return;
                var vals = SplitArgs(t, p + 1, e);
                for (int c = 0; c < cols.Count && c < vals.Count; c++)
                {
                    var col = cols[c].Find(x => x.Kind != K.Ws);
                    var val = vals[c].FindAll(x => x.Kind != K.Ws);
                    if (col != null && val.Count == 1 && val[0].Kind == K.Str && Contains(dateColumns, col.Name)) val[0].Date = true;
                }
                p = Next(t, e);
                if (At(t, p, ",")) p = Next(t, p); else break;
            }
        }

        static bool Contains(ICollection<string> set, string name) { return set != null && set.Contains(name.ToLowerInvariant()); }

        static bool IsCompare(Tok k) { return k.Kind == K.Op && (k.Text == "=" || k.Text == "<" || k.Text == ">" || k.Text == "<=" || k.Text == ">=" || k.Text == "<>" || k.Text == "!="); }

        /// <summary>The token walk: functions, TOP, date literals. Returns new tokens.</summary>
        static List<Tok> Rewrite(List<Tok> t, ICollection<string> dateColumns)
        {
            var o = new List<Tok>();
            var tops = new List<KeyValuePair<int, string>>();   // (depth of the SELECT, n) waiting for the end of its scope
            int depth = 0;
            bool betweenDate = false;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Is("(")) depth++;
                if (k.Is(")") || k.Is(";"))
                {   // the end of a SELECT's scope: its TOP becomes LIMIT here
                    for (int q = tops.Count - 1; q >= 0 && tops[q].Key >= depth; q--)
                    { o.Add(new Tok(K.Word, " LIMIT " + tops[q].Value + " ")); tops.RemoveAt(q); }
                    if (k.Is(")")) depth--;
                }
                if (k.Kind == K.Word)
                {
                    int nx = Next(t, i);
                    bool call = At(t, nx, "(");
                    string w = k.Text.ToUpperInvariant();
                    if (w == "TOP" && (o.Count > 0) && (LastWord(o, "SELECT") || LastWord(o, "DISTINCT")))
                    {
                        string n; int end;
                        if (call) { end = Close(t, nx); n = Join(Range(t, nx + 1, end)); }
                        else { end = nx; n = t[nx].Text; }
                        // PERCENT is dropped and n still becomes LIMIT n, so TOP 10 PERCENT
                        // returns ten rows here rather than a tenth of the result as in SQL
                        // Server.
                        if (At(t, Next(t, end), "PERCENT")) end = Next(t, end);
                        tops.Add(new KeyValuePair<int, string>(depth, n.Trim()));
                        i = end;
                        continue;
                    }
                    if (call && w == "ISNULL") { o.Add(new Tok(K.Word, "IFNULL")); continue; }
                    // TRY_CONVERT is rewritten exactly like CONVERT, so a date it cannot read
                    // raises the conversion error from ce_datetime instead of giving NULL as SQL
                    // Server does.
                    if (call && (w == "CONVERT" || w == "CAST" || w == "TRY_CONVERT"))
                    {
                        int close = Close(t, nx);
                        if (close > 0) { o.AddRange(Cast(t, w, nx, close, dateColumns)); i = close; continue; }
                    }
                    if (call && (w == "DATEDIFF" || w == "DATEADD" || w == "DATEPART" || w == "DATENAME"))
                    {   // the date part is a bare word in SQL Server; the registered functions take text
                        o.Add(k); o.Add(t[nx]);
                        int part = Next(t, nx);
                        o.Add(new Tok(K.Str, "'" + t[part].Name.ToLowerInvariant() + "'"));
                        i = part;
                        continue;
                    }
                }
                if (k.Kind == K.Str)
                {
                    bool date = k.Date;
                    int p = o.Count - 1; while (p >= 0 && o[p].Kind == K.Ws) p--;
                    int pp = p - 1; while (pp >= 0 && o[pp].Kind == K.Ws) pp--;
                    if (p >= 0 && pp >= 0)
                    {
                        if ((IsCompare(o[p]) || o[p].Is("BETWEEN")) && IsDateOperand(o, pp, dateColumns)) { date = true; betweenDate = o[p].Is("BETWEEN"); }
                        else if (o[p].Is("AND") && betweenDate && o[pp].Kind == K.Str) { date = true; betweenDate = false; }
                    }
                    int n1 = Next(t, i), n2 = Next(t, n1);
                    while (n2 < t.Count && At(t, Next(t, n2), ".")) n2 = Next(t, Next(t, n2));   // A.dis_todate
                    if (n1 < t.Count && n2 < t.Count && IsCompare(t[n1]) && (t[n2].Kind == K.Word || t[n2].Kind == K.Bracket) && !At(t, Next(t, n2), "(")
                        && Contains(dateColumns, t[n2].Name)) date = true;
                    if (date) k = new Tok(K.Str, "'" + ToStored(k.Value) + "'");
                }
                if (k.Kind == K.Num && k.Text.Length > 1 && k.Text[0] == '0' && k.Text.TrimStart('0', '1', '2', '3', '4', '5', '6', '7', '8', '9').Length == 0)
                    k = new Tok(K.Str, "'" + k.Text + "'");   // trans_code in (00,12): SQL Server reads the text code as a number, SQLite the number as text without its zero
                o.Add(k);
            }
            for (int q = tops.Count - 1; q >= 0; q--) o.Add(new Tok(K.Word, " LIMIT " + tops[q].Value));
            return o;
        }

        static bool LastWord(List<Tok> o, string word)
        {
            int p = o.Count - 1; while (p >= 0 && o[p].Kind == K.Ws) p--;
            return p >= 0 && o[p].Is(word);
        }

        static bool IsDateOperand(List<Tok> o, int i, ICollection<string> dateColumns)
        {
            if (o[i].Kind == K.Word || o[i].Kind == K.Bracket) return Contains(dateColumns, o[i].Name);
            return o[i].Text == ")" && o[i].Date;   // a converted date expression (see Cast)
        }

        /// <summary>CONVERT(type, x[, style]) and CAST(x AS type).</summary>
        static List<Tok> Cast(List<Tok> t, string fn, int open, int close, ICollection<string> dateColumns)
        {
            List<Tok> type, expr;
            if (fn == "CAST")
            {
                int depth = 0, asAt = -1;
                for (int i = open + 1; i < close; i++)
                {
                    if (t[i].Is("(")) depth++; else if (t[i].Is(")")) depth--;
                    else if (depth == 0 && t[i].Is("AS")) asAt = i;
                }
                if (asAt < 0) return Range(t, open - 1, close + 1);
                expr = Range(t, open + 1, asAt);
                type = Range(t, asAt + 1, close);
            }
            else
            {
                var args = SplitArgs(t, open + 1, close);
                if (args.Count < 2) return Range(t, open - 1, close + 1);
                type = args[0];
                // A third argument, the style, is never read, so CONVERT(varchar, d, 103) yields
                // the stored text form instead of the layout that style selects in SQL Server.
                expr = args[1];
            }
            var name = type.Find(x => x.Kind != K.Ws);
            string ty = name == null ? "" : name.Name.ToLowerInvariant();
            var inner = Rewrite(expr, dateColumns);
            var o = new List<Tok>();
            string sqlite = null;
            if (ty == "datetime" || ty == "smalldatetime" || ty == "datetime2" || ty == "date")
            {
                var lit = inner.FindAll(x => x.Kind != K.Ws);
                if (lit.Count == 1 && lit[0].Kind == K.Str) lit[0].Text = "'" + ToStored(lit[0].Value) + "'";
                o.Add(new Tok(K.Word, ty == "date" ? "ce_date" : "ce_datetime"));
                o.Add(new Tok(K.Op, "("));
                o.AddRange(inner);
                o.Add(new Tok(K.Op, ")") { Date = true });
                return o;
            }
            // Any length is dropped with the type, so CAST(x AS nvarchar(3)) keeps the whole text
            // here where SQL Server cuts it to three characters.
            if (ty.Contains("char") || ty.Contains("text")) sqlite = "TEXT";
            else if (ty.Contains("int") || ty == "bit") sqlite = "INTEGER";
            else sqlite = "REAL";
            o.Add(new Tok(K.Word, "CAST"));
            o.Add(new Tok(K.Op, "("));
            o.AddRange(inner);
            o.Add(new Tok(K.Word, " AS " + sqlite));
            o.Add(new Tok(K.Op, ")"));
            return o;
        }

        /// <summary>"+" beside a text literal joins strings in SQL Server; SQLite needs "||".</summary>
        static void Concat(List<Tok> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (!o[i].Is("+")) continue;
                int p = Prev(o, i), n = Next(o, i);
                // Only a quoted literal that does not parse as a number switches "+" to "||", so
                // two text columns joined with "+" are added as numbers by SQLite, where SQL
                // Server joins the strings.
                if ((p >= 0 && IsText(o[p])) || (n < o.Count && IsText(o[n]))) o[i] = new Tok(K.Op, "||");
            }
        }

        static bool IsText(Tok k)
        {
            double d;
            return k.Kind == K.Str && !double.TryParse(k.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        // ---------------------------------------------------------------- functions registered on SQLite

        static DateTime? AsDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime) return (DateTime)v;
            return ParseDate(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        static object Stored(DateTime? d) { return d == null ? null : (object)d.Value.ToString(DateFormat, CultureInfo.InvariantCulture); }

        /// <summary>CONVERT(datetime, x).</summary>
        public static object CeDateTime(object v)
        {
            if (v == null || v is DBNull) return null;
            var d = AsDate(v);
            if (d == null) throw ConversionError(Convert.ToString(v, CultureInfo.InvariantCulture));
            return Stored(d);
        }

        /// <summary>CONVERT(date, x): the day at midnight, in the stored form.</summary>
        public static object CeDate(object v)
        {
            if (v == null || v is DBNull) return null;
            var d = AsDate(v);
            if (d == null) throw ConversionError(Convert.ToString(v, CultureInfo.InvariantCulture));
            return Stored(d.Value.Date);
        }

        /// <summary>
        /// The stored form has whole seconds, so this value has no milliseconds, while SQL Server's
        /// GETDATE keeps fractions of a second.
        /// </summary>
        public static object GetDate() { return Stored(DateTime.Now); }

        /// <summary>DATEDIFF(part, a, b): the number of part boundaries crossed from a to b.</summary>
        public static object DateDiff(string part, object a, object b)
        {
            var x = AsDate(a); var y = AsDate(b);
            if (x == null || y == null) return null;
            DateTime s = x.Value, e = y.Value;
            switch (Part(part))
            {
                case "year": return (long)(e.Year - s.Year);
                case "quarter": return (long)((e.Year - s.Year) * 4 + (e.Month - 1) / 3 - (s.Month - 1) / 3);
                case "month": return (long)((e.Year - s.Year) * 12 + e.Month - s.Month);
                case "week": return (long)Math.Floor((e.Date.AddDays(-(int)e.DayOfWeek) - s.Date.AddDays(-(int)s.DayOfWeek)).TotalDays / 7);
                case "hour": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerHour) - Trunc(s, TimeSpan.TicksPerHour)).TotalHours);
                case "minute": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerMinute) - Trunc(s, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "second": return (long)Math.Floor((Trunc(e, TimeSpan.TicksPerSecond) - Trunc(s, TimeSpan.TicksPerSecond)).TotalSeconds);
                default: return (long)(e.Date - s.Date).TotalDays;
            }
        }

        static DateTime Trunc(DateTime d, long ticks) { return new DateTime(d.Ticks - d.Ticks % ticks); }

        /// <summary>DATEADD(part, n, d).</summary>
        public static object DateAdd(string part, object n, object d)
        {
            var x = AsDate(d);
            if (x == null || n == null || n is DBNull) return null;
            double v = Convert.ToDouble(n, CultureInfo.InvariantCulture);
            DateTime r;
            switch (Part(part))
            {
                case "year": r = x.Value.AddYears((int)v); break;
                case "quarter": r = x.Value.AddMonths((int)v * 3); break;
                case "month": r = x.Value.AddMonths((int)v); break;
                case "week": r = x.Value.AddDays((int)v * 7); break;
                case "hour": r = x.Value.AddHours((int)v); break;
                case "minute": r = x.Value.AddMinutes((int)v); break;
                case "second": r = x.Value.AddSeconds((int)v); break;
                default: r = x.Value.AddDays((int)v); break;
            }
            return Stored(r);
        }

        /// <summary>DATEPART(part, d), also YEAR/MONTH/DAY(d).</summary>
        public static object DatePart(string part, object d)
        {
            var x = AsDate(d);
            if (x == null) return null;
            switch (Part(part))
            {
                case "year": return (long)x.Value.Year;
                case "quarter": return (long)((x.Value.Month - 1) / 3 + 1);
                case "month": return (long)x.Value.Month;
                case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x.Value, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": return (long)x.Value.DayOfWeek + 1;
                case "dayofyear": return (long)x.Value.DayOfYear;
                case "hour": return (long)x.Value.Hour;
                case "minute": return (long)x.Value.Minute;
                case "second": return (long)x.Value.Second;
                default: return (long)x.Value.Day;
            }
        }

        static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                // Every part not listed, millisecond included, is treated as day, so DATEDIFF(ms,
                // a, b) counts days here, while SQL Server counts milliseconds and rejects an
                // unknown part with an error.
                default: return "day";
            }
        }

        /// <summary>LEN(s): the length without trailing blanks.</summary>
        public static object Len(object s)
        {
            if (s == null || s is DBNull) return null;
            return (long)Convert.ToString(s, CultureInfo.InvariantCulture).TrimEnd(' ').Length;
        }
    }
}
