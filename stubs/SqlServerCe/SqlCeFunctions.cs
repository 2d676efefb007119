// Stand-in part (SQL Server Compact): registers on SQLite the SQL Server functions the project's SQL calls (see SqlDialect).
using System;
using Mono.Data.Sqlite;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    static class SqlCeFunctions
    {
        static bool done;

        internal static void Register()
        {
            if (done) return;
            done = true;
            // SQL Server Compact has GETDATE, DATEADD, DATEDIFF, DATEPART and LEN built in, while
            // SQLite has none of them, so in this stub each one is a user function registered
            // through Mono.Data.Sqlite and worked out by SqlDialect. The done flag makes the
            // registration happen once per process.
            foreach (var t in new[] { typeof(CeDateTime), typeof(CeDate), typeof(GetDate), typeof(DateDiff), typeof(DateAdd), typeof(DatePart),
                                      typeof(Year), typeof(Month), typeof(Day), typeof(Len) })
                SqliteFunction.RegisterFunction(t);
        }

        static string S(object o) { return o == null || o is DBNull ? null : Convert.ToString(o); }

        [SqliteFunction(Name = "ce_datetime", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CeDateTime : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.CeDateTime(a[0]); } }

        [SqliteFunction(Name = "ce_date", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CeDate : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.CeDate(a[0]); } }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        class GetDate : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.GetDate(); } }

        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateDiff : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DateDiff(S(a[0]), a[1], a[2]); } }

        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateAdd : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DateAdd(S(a[0]), a[1], a[2]); } }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        class DatePart : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DatePart(S(a[0]), a[1]); } }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Year : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DatePart("year", a[0]); } }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Month : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DatePart("month", a[0]); } }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Day : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.DatePart("day", a[0]); } }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Len : SqliteFunction { public override object Invoke(object[] a) { return SqlDialect.Len(a[0]); } }
    }
}
