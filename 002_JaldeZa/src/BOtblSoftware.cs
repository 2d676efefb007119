/*
 * Reads and updates rows of tblSoftware through DataAccess, building each SQL statement as text.
 * GetByIDSetParam copies the row whose active flag is 1 into the static BESoftConf properties. Any
 * Update that changes the active row must therefore be followed by GetByIDSetParam before the new
 * settings take effect. Update clears active on every row before writing the chosen one, so only
 * that row can end up active.
 */
using System;
using System.Data;

namespace JaldeZa {
    class BOtblSoftware {
        public static DataTable GetByID(string id) {
            // A null id is treated as an empty string, and each single quote is doubled so the
            // value cannot end the SQL literal early; for example a'b becomes a''b.
            string str = "SELECT [id],[fullname],[software],[isWeight],[istem],[isSize],[deci]   ,[isUnit],[isTimeout],[isdeci],[isService] ,[isWs],[isSeri]  ,[active] ,[status]  FROM tblSoftware where id ='" + (id ?? "").Replace("'", "''") + "'";
            return DataAccess.MyExecuteDataTable(str);
        }
        public static DataTable GetAll(string _cond) {
            // _cond is appended as given, so it must carry its own keyword, such as a WHERE or
            // ORDER BY clause; a null _cond adds nothing because string concatenation treats null
            // as empty.
            string str = "SELECT [id],[fullname],[software],[isWeight],[istem],[isSize],[deci]   ,[isUnit],[isTimeout],[isdeci],[isService] ,[isWs],[isSeri]  ,[active] ,[status]  FROM tblSoftware " + _cond ?? "";
            return DataAccess.MyExecuteDataTable(str);
        }
        public static bool Update(string id,int isWeight ,int istem,int isSize,int deci ,int isUnit ,int isTimeout ,int isdeci ,int isService ,int isWs ,int isSeri,int active ) {
            // Runs as a separate statement before the row update; if the second statement fails,
            // no row is left active.
            DataAccess.MyExecuteNonQuery("update tblSoftware set active = 0");
            // The integer flags are concatenated as plain numbers, and the T-SQL UPDATE ... FROM
            // form limits the change to the row with the quoted id.
            string str = "update tblSoftware SET [isWeight] ="
                + isWeight + ",[istem] =" + istem + ",[isSize] =" + isSize
                + ",[deci] =" + deci + "   ,[isUnit] =" + isUnit + ",[isTimeout] =" + isTimeout
                + ",[isdeci] =" + isdeci + ",[isService]  =" + isService + ",[isWs] =" + isWs
                + ",[isSeri]  =" + isSeri + " ,[active]  =" + active + "  FROM tblSoftware WHERE id ='" + (id ?? "").Replace("'", "''") +"'";
            return DataAccess.MyExecuteNonQuery(str);
        }
        public static void GetByIDSetParam() {
            string str = "SELECT [id],[fullname],[software],[isWeight],[istem],[isSize],[deci]   ,[isUnit],[isTimeout],[isdeci],[isService] ,[isWs],[isSeri]  ,[active] ,[status]  FROM tblSoftware where  active = 1";
            DataTable dt = DataAccess.MyExecuteDataTable(str);
            // With no active row the method returns without touching BESoftConf, which keeps its
            // earlier or default values; with several active rows only the first one returned is
            // used.
            if (dt.Rows.Count > 0) {
                DataRow dr = dt.Rows[0];
                // id, fullname, isSeri and status are selected but not copied, since BESoftConf
                // has no properties for them.
                BESoftConf.Active = MyConvert.CVBoolean(dr["active"]);
                BESoftConf.Deci = MyConvert.CVInt32(dr["deci"]);
                BESoftConf.Isdeci = MyConvert.CVBoolean(dr["isdeci"]);
                BESoftConf.IsService = MyConvert.CVBoolean(dr["isService"]);
                BESoftConf.IsSize = MyConvert.CVBoolean(dr["isSize"]);
                BESoftConf.Istem = MyConvert.CVBoolean(dr["istem"]);
                BESoftConf.IsTimeout = MyConvert.CVBoolean(dr["isTimeout"]);
                BESoftConf.IsUnit = MyConvert.CVBoolean(dr["isUnit"]);
                BESoftConf.IsWeight = MyConvert.CVBoolean(dr["isWeight"]);
                BESoftConf.IsWs = MyConvert.CVBoolean(dr["isWs"]);
                BESoftConf.Software = MyConvert.CVString(dr["software"]);
            }
        }

    }
}
