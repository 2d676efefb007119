using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace JaldeZa
{
    /// <summary>
    /// Runs one statement of the master-data lists and editors with its values bound as
    /// parameters, on the local file when offline and on the shop server otherwise.
    /// </summary>
    class BOListData
    {
        /// <summary>
        /// The values come in name, value pairs: Exec("delete from tblMadein where id = @id",
        /// "@id", "0001"). A null value is sent as NULL.
        /// </summary>
        public static bool Exec(string _sql, params object[] _nameValues)
        {
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(_sql);
                for (int i = 0; i + 1 < _nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)_nameValues[i], _nameValues[i + 1] ?? DBNull.Value);
                return DataAccess.MyExcuteCommand_Ce(cmd, "Lỗi cập nhật dữ liệu");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(_sql);
                for (int i = 0; i + 1 < _nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)_nameValues[i], _nameValues[i + 1] ?? DBNull.Value);
                return DataAccess.MyExcuteCommand(cmd, "Lỗi cập nhật dữ liệu");
            }
        }
    }
}
