// Stand-in part (SQL Server / SQL Server Compact on SQLite): the type SQL Server gives each column of a result, from the SELECT's expressions and the tables' declared types; shared by the database stand-ins.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    internal static partial class SqlDialect
    {
        /// <summary>
        /// The CLR type of a declared column type; null for none. The schema's float columns hold the
        /// project's money and quantities, which SQL Server gives as decimal.
        /// </summary>
        public static Type DeclaredType(string declared)
        {
            string t = (declared ?? "").Trim().ToLowerInvariant();
            if (t.Length == 0) return null;
            // Every declared type that contains "date" gives DateTime here, so datetimeoffset does
            // too, unlike SQL Server, which reads a datetimeoffset column as DateTimeOffset.
            if (t.Contains("date")) return typeof(DateTime);
            if (t.StartsWith("bit")) return typeof(bool);
            if (t.StartsWith("smallint")) return typeof(short);
            if (t.StartsWith("tinyint")) return typeof(byte);
            if (t.StartsWith("bigint")) return typeof(long);
            if (t.StartsWith("int")) return typeof(int);
            // A real column also gives decimal here, unlike SQL Server, which reads real as
            // Single.
            if (t.StartsWith("float") || t.StartsWith("real") || t.StartsWith("numeric") || t.StartsWith("decimal") || t.StartsWith("money") || t.StartsWith("smallmoney")) return typeof(decimal);
            if (t.Contains("image") || t.Contains("binary") || t.Contains("blob")) return typeof(byte[]);
            // Every type not matched above gives string here, so uniqueidentifier, time and
            // timestamp or rowversion columns come back as string, unlike SQL Server, which gives
            // Guid, TimeSpan and byte[] for them.
            return typeof(string);
        }

        // SQL Server's data type precedence, lowest first: an operation on two types gives the higher.
        static readonly Type[] Precedence = { typeof(byte[]), typeof(string), typeof(bool), typeof(byte), typeof(short), typeof(int), typeof(long), typeof(decimal), typeof(double), typeof(DateTime) };

        static Type Wider(Type a, Type b)
        {
            if (a == null || b == null) return null;                 // unknown stays unknown
            if (a == typeof(DBNull)) return b;                         // a NULL literal has no type of its own
            if (b == typeof(DBNull)) return a;
            return Array.IndexOf(Precedence, a) >= Array.IndexOf(Precedence, b) ? a : b;
        }

        class Source { public string Alias, Table; public List<Tok> Select; }

        /// <summary>
        /// The types that SQL Server gives the columns (names) of the index-th result set of sql
        /// (SQLite's text, after Translate): a column its declared type, arithmetic and CASE the type
        /// of highest precedence among their operands, SUM/AVG int for whole numbers and the operand's
        /// type otherwise, MIN/MAX the operand's, COUNT int, CAST its target. declared(table, column)
        /// gives a table column's declared type, or null. Null where a column can't be told.
        /// </summary>
        public static Type[] ResultTypes(string sql, int index, IList<string> names, Func<string, string, string> declared)
        {
            var types = new Type[names.Count];
            var t = Tokenize(sql ?? "").FindAll(x => x.Kind != K.Ws);
            int n = -1;
            foreach (var statement in Split(t, ";"))
            {
                if (statement.Count == 0 || !statement[0].Is("SELECT") || ++n != index) continue;
                bool first = true;
                foreach (var branch in Split(statement, "UNION", "EXCEPT", "INTERSECT"))
                {
                    var b = branch.Count > 0 && branch[0].Is("ALL") ? branch.GetRange(1, branch.Count - 1) : branch;
                    Type[] these = SelectTypes(b, names, new List<Source>(), declared, false);
                    for (int i = 0; i < types.Length; i++) types[i] = first ? these[i] : Wider(types[i], these[i]);
                    first = false;
                }
                break;
            }
            for (int i = 0; i < types.Length; i++) if (types[i] == typeof(DBNull)) types[i] = typeof(int);   // SELECT NULL is int
            return types;
        }

        /// <summary>The token list cut at the given words (or ";") outside parentheses.</summary>
        static List<List<Tok>> Split(List<Tok> t, params string[] at)
        {
            var parts = new List<List<Tok>>();
            int depth = 0, s = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && Array.Exists(at, w => t[i].Is(w))) { parts.Add(t.GetRange(s, i - s)); s = i + 1; }
            }
            parts.Add(t.GetRange(s, t.Count - s));
            return parts;
        }

        static readonly string[] ClauseEnds = { "FROM", "WHERE", "GROUP", "HAVING", "ORDER", "LIMIT" };
        static readonly string[] NotAlias = { "ON", "WHERE", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "JOIN", "NATURAL", "GROUP", "HAVING", "ORDER", "LIMIT", "USING", "WITH", "END" };

        /// <summary>The types of one SELECT's columns, matched to names by position or (byName, or beside a *) by name.</summary>
        static Type[] SelectTypes(List<Tok> t, IList<string> names, List<Source> outer, Func<string, string, string> declared, bool byName)
        {
            var types = new Type[names.Count];
            int i = 1;
            while (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            int end = i, depth = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Is("(")) depth++;
                else if (t[end].Is(")")) depth--;
                else if (depth == 0 && Array.Exists(ClauseEnds, w => t[end].Is(w))) break;
            }
            var scope = new List<Source>();
            if (end < t.Count && t[end].Is("FROM")) scope.AddRange(Sources(t, end + 1));
            scope.AddRange(outer);
            var items = SplitArgs(t, i, end);
            bool star = items.Exists(it => it.Count > 0 && it[it.Count - 1].Is("*") && (it.Count == 1 || it[it.Count - 2].Is(".")));
            for (int c = 0; c < names.Count; c++)
            {
                List<Tok> item = null;
                if (!star && !byName && items.Count == names.Count) item = items[c];
                else item = items.Find(it => string.Equals(ItemName(it), names[c], StringComparison.OrdinalIgnoreCase));
                if (item != null) types[c] = TypeOf(Expression(item), scope, declared);
            }
            return types;
        }

        /// <summary>The tables and subqueries that a FROM clause names, with their aliases.</summary>
        static List<Source> Sources(List<Tok> t, int from)
        {
            var list = new List<Source>();
            bool expect = true;
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (depth == 0 && Array.Exists(ClauseEnds, w => t[i].Is(w))) break;
                if (expect)
                {
                    expect = false;
                    var s = new Source();
                    if (t[i].Is("("))
                    {
                        int close = Close(t, i);
                        if (close < 0) break;
                        s.Select = t.GetRange(i + 1, close - i - 1);
                        i = close;
                    }
                    else if (t[i].Kind == K.Word || t[i].Kind == K.Bracket)
                    {
                        while (At(t, i + 1, ".") && i + 2 < t.Count) i += 2;   // schema.table
                        s.Table = t[i].Name;
                    }
                    else { i--; continue; }
                    if (At(t, i + 1, "AS")) i++;
                    if (i + 1 < t.Count && (t[i + 1].Kind == K.Word || t[i + 1].Kind == K.Bracket) && !Array.Exists(NotAlias, w => t[i + 1].Is(w))) s.Alias = t[++i].Name;
                    list.Add(s);
                    continue;
                }
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && (t[i].Is("JOIN") || t[i].Is(","))) expect = true;
            }
            return list;
        }

        /// <summary>An item of a select list without its alias.</summary>
        static List<Tok> Expression(List<Tok> item)
        {
            int n = item.Count;
            if (n >= 3 && item[n - 2].Is("AS")) return item.GetRange(0, n - 2);
            if (n >= 2 && (item[n - 1].Kind == K.Word || item[n - 1].Kind == K.Bracket) && !item[n - 1].Is("END")
                && (item[n - 2].Kind != K.Op || item[n - 2].Is(")")) && !item[n - 2].Is(".")) return item.GetRange(0, n - 1);
            return item;
        }

        /// <summary>The name a select item gives its column: its alias, or the column it names.</summary>
        static string ItemName(List<Tok> item)
        {
            var e = Expression(item);
            if (e.Count < item.Count) return item[item.Count - 1].Kind == K.Str ? item[item.Count - 1].Value : item[item.Count - 1].Name;
            return e.Count > 0 && (e[e.Count - 1].Kind == K.Word || e[e.Count - 1].Kind == K.Bracket) ? e[e.Count - 1].Name : null;
        }

        static readonly string[] Arithmetic = { "+", "-", "*", "/", "%", "||", "&", "|" };

        /// <summary>The type of an expression; typeof(DBNull) for NULL, null for what it can't tell.</summary>
        static Type TypeOf(List<Tok> e, List<Source> scope, Func<string, string, string> declared)
        {
            if (e.Count == 0) return null;
            // operands at depth 0 (parentheses and CASE ... END)
            var operands = new List<List<Tok>>();
            bool text = false;
            int depth = 0, s = 0;
            for (int i = 0; i < e.Count; i++)
            {
                if (e[i].Is("(") || e[i].Is("CASE")) depth++;
                else if (e[i].Is(")") || e[i].Is("END")) depth--;
                else if (depth == 0 && i > s && Array.Exists(Arithmetic, o => e[i].Is(o)) && !Array.Exists(Arithmetic, o => e[i - 1].Is(o)))
                {
                    operands.Add(e.GetRange(s, i - s));
                    text |= e[i].Is("||");
                    s = i + 1;
                }
            }
            if (operands.Count > 0)
            {
                operands.Add(e.GetRange(s, e.Count - s));
                Type r = typeof(DBNull);
                foreach (var o in operands) r = Wider(r, TypeOf(o, scope, declared));
                return text && r != null ? typeof(string) : r;
            }
            var k = e[0];
            int last = e.Count - 1;
            if (k.Is("-") || k.Is("+")) return TypeOf(e.GetRange(1, last), scope, declared);
            if (last == 0)
            {
                if (k.Kind == K.Num)
                {
                    // A literal with an exponent, such as 1e3, gives decimal here, unlike SQL
                    // Server, which types it as float, that is double.
                    if (k.Text.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0) return typeof(decimal);
                    long v;
                    // A whole-number literal above int.MaxValue, such as 3000000000, gives long
                    // here, unlike SQL Server, which types it as numeric, that is decimal.
                    return long.TryParse(k.Text, out v) && (v > int.MaxValue) ? typeof(long) : typeof(int);
                }
                if (k.Kind == K.Str) return typeof(string);
                if (k.Is("NULL")) return typeof(DBNull);
            }
            if (k.Is("(") && Close(e, 0) == last)
            {
                var inner = e.GetRange(1, last - 1);
                if (inner.Count > 0 && inner[0].Is("SELECT")) return SelectTypes(Split(inner, "UNION")[0], new[] { "" }, scope, declared, false)[0];
                return TypeOf(inner, scope, declared);
            }
            if (k.Is("CASE") && e[last].Is("END")) return CaseType(e, scope, declared);
            if (k.Kind == K.Word && At(e, 1, "(") && Close(e, 1) == last) return Call(k.Text.ToLowerInvariant(), e, scope, declared);
            if ((k.Kind == K.Word || k.Kind == K.Bracket) && (last == 0 || (last == 2 && e[1].Is(".") && e[2].Kind != K.Op)))
                return Column(last == 0 ? null : k.Name, e[last].Name, scope, declared);
            return null;
        }

        /// <summary>CASE: the type of highest precedence among its THEN and ELSE results.</summary>
        static Type CaseType(List<Tok> e, List<Source> scope, Func<string, string, string> declared)
        {
            Type r = typeof(DBNull);
            int depth = 0, start = -1;
            for (int i = 1; i < e.Count; i++)
            {
                bool cut = depth == 0 && (e[i].Is("WHEN") || e[i].Is("ELSE") || i == e.Count - 1);
                if (cut && start >= 0) { r = Wider(r, TypeOf(e.GetRange(start, i - start), scope, declared)); start = -1; }
                if (depth == 0 && (e[i].Is("THEN") || e[i].Is("ELSE"))) start = i + 1;
                if (e[i].Is("(") || e[i].Is("CASE")) depth++;
                else if (e[i].Is(")") || e[i].Is("END")) depth--;
            }
            return r;
        }

        static Type Call(string fn, List<Tok> e, List<Source> scope, Func<string, string, string> declared)
        {
            if (fn == "cast")
            {
                var parts = Split(e.GetRange(2, e.Count - 3), "AS");
                return parts.Count == 2 && parts[1].Count > 0 ? DeclaredType(parts[1][0].Name) : null;
            }
            var args = SplitArgs(e, 2, e.Count - 1);
            if (args[0].Count > 1 && args[0][0].Is("DISTINCT")) args[0].RemoveAt(0);
            Func<int, Type> arg = a => a < args.Count ? TypeOf(args[a], scope, declared) : null;
            switch (fn)
            {
                case "count": return typeof(int);
                case "count_big": return typeof(long);
                case "sum": case "avg":
                    {
                        Type a = arg(0);
                        // SUM or AVG of a bit operand gives int here, unlike SQL Server, which
                        // rejects bit as the operand of these aggregates.
                        return a == typeof(bool) || a == typeof(byte) || a == typeof(short) ? typeof(int) : a == typeof(string) ? null : a;
                    }
                case "min": case "max": case "abs": case "round": case "ceiling": case "floor": case "sign":
                    return arg(0);
                case "ifnull": case "isnull": case "nullif":
                    { Type a = arg(0); return a == typeof(DBNull) ? arg(1) : a; }
                case "coalesce":
                    { Type r = typeof(DBNull); for (int a = 0; a < args.Count; a++) r = Wider(r, arg(a)); return r; }
                case "ce_datetime": case "ce_date": case "getdate": case "dateadd": return typeof(DateTime);
                case "datediff": case "datepart": case "year": case "month": case "day": case "len": case "length": case "charindex": case "instr":
                    return typeof(int);
                case "substring": case "substr": case "left": case "right": case "upper": case "lower": case "ltrim": case "rtrim": case "trim":
                case "replace": case "str": case "replicate": case "space":
                    return typeof(string);
            }
            return null;
        }

        /// <summary>A column by its (alias or table) qualifier and name: its declared type, or its type in a subquery.</summary>
        static Type Column(string qualifier, string name, List<Source> scope, Func<string, string, string> declared)
        {
            foreach (var s in scope)
            {
                if (qualifier != null && !string.Equals(qualifier, s.Alias ?? s.Table, StringComparison.OrdinalIgnoreCase)) continue;
                if (s.Table != null)
                {
                    string d = declared(s.Table, name);
                    if (d != null) return DeclaredType(d);
                }
                else if (s.Select != null && s.Select.Count > 0 && s.Select[0].Is("SELECT"))
                {
                    Type r = SelectTypes(Split(s.Select, "UNION")[0], new[] { name }, new List<Source>(), declared, true)[0];
                    if (r != null || qualifier != null) return r;
                }
            }
            return null;
        }
    }

    /// <summary>The declared column types of a SQLite database, as SqlDialect.ResultTypes asks for them.</summary>
    internal static class SqliteColumns
    {
        public static Func<string, string, string> Of(SqliteConnection db)
        {
            var tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            return (table, column) =>
            {
                Dictionary<string, string> columns;
                if (!tables.TryGetValue(table, out columns))
                {
                    columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    using (var cmd = new SqliteCommand("SELECT name, type FROM pragma_table_info(@t)", db))
                    {
                        cmd.Parameters.Add(new SqliteParameter("@t", table));
                        using (var r = cmd.ExecuteReader())
                            while (r.Read()) columns[r.GetString(0)] = r.IsDBNull(1) ? "" : r.GetString(1);
                    }
                    tables[table] = columns;
                }
                string type;
                return columns.TryGetValue(column, out type) ? type : null;
            };
        }
    }
}
