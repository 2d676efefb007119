/*
 * Looks up users in tblUser for login checks, combo boxes and per-branch lists. BEtblUser names
 * the table and its columns. BOtblUser builds the queries, always limited to active rows with
 * status = 1, and fills a DevExpress combo with "ID | full_name" items that
 * cControlUI.setcomboboxid can select by id.
 */
using System;
using System.Windows.Forms;
using JaldeZa;
using System.Data;
using DevExpress.XtraEditors;

using System.Data.SqlClient;
using System.Data.SqlServerCe;


namespace JaldeZa
{
    class BEtblUser
    {
        public const string ID = "ID";
        public const string name = "name";
        public const string full_name = "full_name";
        public const string passw = "passw";
        public const string mright = "mright";
        public const string groups = "groups";
        public const string branch_id = "branch_id";
        public const string Status = "Status";
        public const string adbranch = "adbranch";
        public const string accting = "accting"; 
        public const string isHide = "isHide";
        public const string tblName  = "tblUser";
        public const string NullValuePrompt = "Chọn nhân viên";
        
    }

	class BOtblUser
    {
        /// <summary>
        /// Checks a login by returning the active row whose name and passw both equal the given
        /// text, or an empty table if none match. Both values are quoted with single quotes
        /// doubled, and null is sent as empty.
        /// </summary>
        public static DataTable Select(string username, string password)
		{
			string _cmdText = "SELECT [id],[name],[full_name],[passw],[mright] ,[groups],[branch_id],[Status] ,[adbranch],[accting],[isHide] FROM tblUser "+
													"WHERE name ='" + (username ?? "").Replace("'", "''") + "' and passw ='" + (password ?? "").Replace("'", "''") + "' and status = 1";
            return DataAccess.MyExecuteDataTable(_cmdText);
		}
        /// <summary>
        /// Clears the combo, then adds an optional prompt item first and one item per active user,
        /// leaving out one fixed account name. The SQL fragment returned by BOPermit.tblUserPer is
        /// appended raw to the WHERE clause. If no users are found, the method returns before
        /// anything is selected. Otherwise it selects _selectedValue by id, or the prompt when no
        /// value is given.
        /// </summary>
        public static void AddComboBoxEdit(ComboBoxEdit cbo, String _NullValuePrompt, String _selectedValue)
        {
            try
            {
                cbo.Properties.Items.Clear();
                if (!String.IsNullOrEmpty(_NullValuePrompt)) cbo.Properties.Items.Add(_NullValuePrompt);
                String qhp_01 = BOPermit.tblUserPer();
                DataTable dt = DataAccess.MyExecuteDataTable("SELECT [id],[name],[full_name],[passw],[mright] ,[groups],[branch_id],[Status] ,[adbranch],[accting] FROM tblUser where status = 1 and name <> 'LORVEVIK'" + qhp_01);
                if (dt.Rows.Count == 0) return;
                DevExpress.XtraEditors.Repository.RepositoryItemComboBox _cmb = cbo.Properties;
                foreach (DataRow dr in dt.Rows)
                {

                    _cmb.Items.Add(dr[BEtblUser.ID] + " | " + dr[BEtblUser.full_name]);
                }
                if (cbo.Properties.Items.Count > 0 && !String.IsNullOrEmpty(_selectedValue))
                {
                    cbo.SelectedItem = cControlUI.setcomboboxid(cbo, _selectedValue);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_NullValuePrompt))
                    {
                        cbo.SelectedItem = _NullValuePrompt;
                    }
                    
                }

            }
            catch (Exception ct)
            {
                XtraMessageBox.Show(ct.Message, "Add combobox tblUser");
            }
        }

        /// <summary>
        /// Returns the active users of one branch, including their passw column. The branch id is
        /// quoted with single quotes doubled, and null is treated as empty.
        /// </summary>
        public static DataTable GetUserByBranch(String _branch_id)
        {
                String sSql = @"SELECT [id],[name],[full_name],[passw],[mright] ,[groups],[branch_id],[Status] ,[adbranch],[accting] 
                                FROM tblUser 
                                where status = 1 and branch_id ='"+(_branch_id ?? "").Replace("'", "''")+"'";
                 return  DataAccess.MyExecuteDataTable(sSql);
           
        }


    }
}
