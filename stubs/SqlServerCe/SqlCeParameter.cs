// Stand-in for System.Data.SqlServerCe.SqlCeParameter and its collection (SQL Server Compact): values handed to SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter
    {
        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
            // Only byte[] and DateTime values choose their own type here, and every other value,
            // int and decimal included, is typed NVarChar, whereas SQL Server Compact infers the
            // matching SqlDbType from the value's type.
            SqlDbType = value is byte[] ? SqlDbType.Image : value is DateTime ? SqlDbType.DateTime : SqlDbType.NVarChar;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType, int size = 0)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        public string ParameterName { get; set; }
        public SqlDbType SqlDbType { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }

        /// <summary>The value as SQLite stores it: dates as text, bits as 0/1, money as real numbers.</summary>
        internal object Stored()
        {
            object v = Value;
            if (v == null || v is DBNull) return DBNull.Value;
            switch (SqlDbType)
            {
                case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.Date: case SqlDbType.DateTime2:
                    return SqlDialect.ToStored(v);
                case SqlDbType.Bit:
                    if (v is string)
                    {
                        string s = ((string)v).Trim();
                        return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
                    }
                    return Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1L : 0L;
            }
            if (v is DateTime) return SqlDialect.ToStored(v);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is char) return v.ToString();
            if (v is string && (SqlDbType == SqlDbType.Decimal || SqlDbType == SqlDbType.Money || SqlDbType == SqlDbType.Float || SqlDbType == SqlDbType.Real))
            {
                double d;
                if (double.TryParse((string)v, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d;
            }
            return v;
        }
    }

    public class SqlCeParameterCollection : List<SqlCeParameter>
    {
        public SqlCeParameter Add(string parameterName, SqlDbType dbType)
        {
            return Add(new SqlCeParameter(parameterName, dbType));
        }

        public SqlCeParameter Add(string parameterName, SqlDbType dbType, int size)
        {
            return Add(new SqlCeParameter(parameterName, dbType, size));
        }

        public SqlCeParameter Add(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public new SqlCeParameter Add(SqlCeParameter parameter)
        {
            base.Add(parameter);
            return parameter;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }
    }
}
